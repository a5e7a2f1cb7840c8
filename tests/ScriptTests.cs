/*
 * Tests ctrl_model and showmodel against the stubbed engine by calling their UI methods directly,
 * running frames, then checking transform position, rotation or Object.scene. Camera.main,
 * Input.touches, Time.deltaTime and Object.scene are static, so their values carry over between
 * tests in one run.
 */
using System;
using UnityEngine;
using Xunit;

public class ScriptTests
{
    ctrl_model ctrl = new();

    /// <summary>
    /// Sets deltaTime to 1/count, so count frames add up to one second, for example 60 frames of
    /// 1/60. Touches are cleared after each frame, so a swipe added before the call acts in the
    /// first frame only.
    /// </summary>
    void Frames(int count)
    {
        Time.deltaTime = 1f / count;
        for (int i = 0; i < count; i++, Input.touches.Clear()) ctrl.SendMessage("Update");
    }

    [Fact]
    public void DirectionButtonMovesAlongCameraUntilStatic()
    {
        Camera.main.transform.Rotate(Vector3.up * 90);
        ctrl.model_move("Forward");
        Frames(60);
        ctrl.model_move("Static");
        Frames(60);
        Assert.Equal(1, ctrl.transform.position.x, 3);
        Assert.Equal(0, ctrl.transform.position.z, 3);
        Assert.Throws<ArgumentException>(() => ctrl.model_move("up"));
    }

    [Fact]
    public void HeightSetsYAndRejectsText()
    {
        ctrl.move_model_height("10");
        Assert.Equal(-3, ctrl.transform.position.y, 3);
        Assert.Throws<FormatException>(() => ctrl.move_model_height("ten"));
    }

    [Fact]
    public void SwipeTurnsModelUnlessButtonHeld()
    {
        var swipe = new Touch { phase = TouchPhase.Moved, deltaPosition = new Vector2 { x = 90 } };
        Input.touches.Add(swipe);
        Frames(1);
        ctrl.model_move("Left");
        Input.touches.Add(swipe);
        Frames(1);
        // One turn of -90 degrees about y: sin(-45 degrees).
        Assert.Equal(-0.7071f, ctrl.transform.rotation.Y, 3);
    }

    [Fact]
    public void StartShowsEasyARAndShowModelToggles()
    {
        var show = new showmodel();
        show.SendMessage("Start");
        Assert.Equal("EasyAR(Clone)", Assert.Single(UnityEngine.Object.scene).name);
        show.show_model("EasyAR");
        Assert.Empty(UnityEngine.Object.scene);
        show.show_model("EasyAR");
        Assert.Equal("EasyAR(Clone)", Assert.Single(UnityEngine.Object.scene).name);
    }
}
