/*
 * Toggles a model loaded from Resources: Start spawns the "EasyAR" prefab, and each show_model
 * call alternately destroys the current instance or instantiates the named one.
 */
using UnityEngine;

public class showmodel : MonoBehaviour {

    public GameObject model;
    private bool show = true;
    // Use this for initialization
    void Start ()
    {
        model = Instantiate(Resources.Load("EasyAR")) as GameObject;
    }

    public void show_model(string modelname)
    {
        if (show)
        {
            show = false;
            Destroy(model);
        }
        else
        {
            show = true;
            model = Instantiate(Resources.Load(modelname)) as GameObject;
        }
    }

    // Update is called once per frame
    void Update () {
	
	}
}
