// Plays the engine's part: each input line, a UI event "METHOD ARG" or "swipe DX", then a second of
// frames and a line of the model.
using UnityEngine;

var ctrl = new ctrl_model();
Component[] scripts = { ctrl, new showmodel() };
foreach (var s in scripts) s.SendMessage("Start");
Time.deltaTime = 1 / 60f;
for (string line; (line = System.Console.ReadLine()) != null;)
{
    try
    {
        var words = line.Split(' ');
        if (words[0] == "swipe")
            Input.touches.Add(new Touch { phase = TouchPhase.Moved, deltaPosition = new Vector2 { x = float.Parse(words[1]) } });
        else
            foreach (var s in scripts) s.SendMessage(words[0], words[1]);
        for (int i = 0; i < 60; i++, Input.touches.Clear())
            foreach (var s in scripts) s.SendMessage("Update");
        System.Console.WriteLine($"{ctrl.transform.position} {ctrl.transform.rotation} [{string.Join(", ", Object.scene.ConvertAll(o => o.name))}]");
    }
    catch (System.Exception e) { System.Console.WriteLine(e.Message); }
}
