// A plain stand-in for the Unity engine: only what the scripts and the start call.
using System;
using System.Collections.Generic;
using System.Numerics;
using System.Reflection;

namespace UnityEngine;

public class Object
{
    public string name;
    public static List<Object> scene = new();
    public static Object Instantiate(Object original)
    {
        var clone = (Object)original.MemberwiseClone();
        clone.name = original.name + "(Clone)";
        scene.Add(clone);
        return clone;
    }
    /// <summary>
    /// Removal is immediate here, while Unity's Destroy takes effect only after the current frame's
    /// update loop.
    /// </summary>
    public static void Destroy(Object obj) => scene.Remove(obj);
}
public class GameObject : Object { }
public class Component : Object
{
    public Transform transform = new();
    /// <summary>
    /// A method the component lacks is silently skipped here, whereas Unity by default logs an
    /// error when no receiver is found.
    /// </summary>
    public void SendMessage(string methodName, object value = null) =>
        GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)
            ?.Invoke(this, BindingFlags.DoNotWrapExceptions, null, value == null ? null : new[] { value }, null);
}
public class MonoBehaviour : Component { }
public class Camera : Component { public static Camera main = new(); }
public class Transform
{
    public Vector3 position;
    public Quaternion rotation = Quaternion.Identity;
    public void Translate(Vector3 translation, Transform relativeTo)
    {
        var v = System.Numerics.Vector3.Transform(new(translation.x, translation.y, translation.z), relativeTo.rotation);
        position = new Vector3(position.x + v.X, position.y + v.Y, position.z + v.Z);
    }
    public void Rotate(Vector3 eulers)
    {
        var radians = eulers * (MathF.PI / 180);
        rotation *= Quaternion.CreateFromYawPitchRoll(radians.y, radians.x, radians.z);
    }
}
public struct Vector3
{
    public float x, y, z;
    public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
    public static Vector3 up => new(0, 1, 0);
    public static Vector3 down => new(0, -1, 0);
    public static Vector3 forward => new(0, 0, 1);
    public static Vector3 back => new(0, 0, -1);
    public static Vector3 left => new(-1, 0, 0);
    public static Vector3 right => new(1, 0, 0);
    public static Vector3 operator *(Vector3 a, float d) => new(a.x * d, a.y * d, a.z * d);
    public override string ToString() => $"({x:F2}, {y:F2}, {z:F2})";
}
public struct Vector2 { public float x, y; }
public static class Time { public static float deltaTime; }
public enum TouchPhase { Began, Moved }
public struct Touch { public TouchPhase phase; public Vector2 deltaPosition; }
public static class Input
{
    public static List<Touch> touches = new();
    public static int touchCount => touches.Count;
    public static Touch GetTouch(int index) => touches[index];
}
public static class Resources
{
    public static Object Load(string path) =>
        System.IO.File.Exists(AppContext.BaseDirectory + "Resources/" + path + ".prefab") ? new GameObject { name = path } : null;
}
