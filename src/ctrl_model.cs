/*
 * Moves and turns the attached object from UI input: model_move stores a movement state parsed
 * from a string, and Update reads it each frame. While that state is anything but Static, the
 * object slides relative to the main camera. Otherwise a one-finger drag spins it.
 * move_model_height sets its vertical position directly.
 */
using UnityEngine;

public class ctrl_model : MonoBehaviour
{
    public enum status { Static, Up, Down, Forward, Back, Left, Right }

    Touch oldTouch1;
    Touch oldTouch2;

    status btn_status;

    // Use this for initialization
    void Start()
    {
    }

    public void model_move(string move_status)//按下按钮,改变物体运动状态
    {
        // Enum.Parse throws on a name that matches no member. The state persists until the next
        // call, so passing "Static" is what stops motion and re-enables touch rotation.
        btn_status = (status)System.Enum.Parse(typeof(status), move_status);
    }

    public void move_model_height(string height)//改变机器人高度
    {
        Vector3 position = transform.position;
        // Height maps linearly below -2, e.g. "10" gives -2 - 1 = -3; float.Parse throws on
        // non-numeric text.
        transform.position = new Vector3(position.x, -2 - float.Parse(height) * 0.1f, position.z);
    }

    // 移动
    void move()
    {
        // Scaling by frame time gives one unit per second along the camera's axes at any frame
        // rate.
        float trans = Time.deltaTime;
        switch (btn_status)
        {
            case status.Up:
                transform.Translate(Vector3.down * trans, Camera.main.transform);
                break;
            case status.Down:
                transform.Translate(Vector3.up * trans, Camera.main.transform);
                break;
            case status.Forward:
                transform.Translate(Vector3.forward * trans, Camera.main.transform);
                break;
            case status.Back:
                transform.Translate(Vector3.back * trans, Camera.main.transform);
                break;
            case status.Left:
                transform.Translate(Vector3.left * trans, Camera.main.transform);
                break;
            case status.Right:
                transform.Translate(Vector3.right * trans, Camera.main.transform);
                break;
            default:
                break;
        }
    }

    // Update is called once per frame
    void Update()
    {
        if (status.Static != btn_status)
        {
            // 如果移动，首先移动
            move();
        }
        else if (Input.touchCount > 0)
        {
            if (Input.touchCount == 1)
            {
                if (Input.GetTouch(0).phase == TouchPhase.Moved)
                {
                    Touch oneTouch = Input.GetTouch(0);
                    // Horizontal finger travel in pixels becomes degrees of turn about the
                    // vertical axis.
                    transform.Rotate(Vector3.down * oneTouch.deltaPosition.x);
                }
            }
        }

    }
}
