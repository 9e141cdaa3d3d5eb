// Plain stand-in for the Unity engine, its Android bridge and the phone.
global using Vector3 = System.Numerics.Vector3;
global using Quaternion = System.Numerics.Quaternion;
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public static class Extensions {
    extension(Vector3) { public static Vector3 forward => Vector3.UnitZ; }
    extension(Quaternion) { public static Quaternion identity => Quaternion.Identity; }
}

public enum KeyCode { Escape }

public static class Input {
    public static KeyCode? key;
    public static Gyroscope gyro = new();
    public static bool GetKeyUp(KeyCode keyCode) => key == keyCode;
}

public class Gyroscope {
    public bool enabled;
    public float updateInterval;
    public Quaternion attitude = Quaternion.Identity;
}

public class Object {
    public string name;
    public static List<GameObject> scene = new();

    public static Object Instantiate(Object original, Vector3 position, Quaternion rotation) {
        var gameObj = new GameObject { name = original.name, transform = { position = position, rotation = rotation } };
        scene.Add(gameObj);
        return gameObj;
    }
}

public class GameObject : Object {
    public Transform transform = new();
    MeshRenderer renderer = new();
    public T GetComponent<T>() where T : class => renderer as T;
}

public class MonoBehaviour : Object {
    /// <summary>
    /// Every script here gets the main camera's transform, unlike Unity, which gives each object
    /// its own.
    /// </summary>
    public Transform transform => Camera.main.transform;

    public void SendMessage(string methodName) {
        GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, null);
    }
}

public class Transform {
    public Vector3 position;
    public Quaternion rotation = Quaternion.Identity;
    public void Rotate(Vector3 axis, float angle) => rotation *= Quaternion.CreateFromAxisAngle(axis, angle * MathF.PI / 180);
}

// A pinhole camera at the origin, 800 x 600 pixels and 60 degrees high.
public class Camera {
    public static Camera main = new();
    public Transform transform = new();

    public Vector3 ScreenToWorldPoint(Vector3 screen) {
        var scale = screen.Z * MathF.Tan(MathF.PI / 6) / 300;
        return Vector3.Transform(new Vector3((screen.X - 400) * scale, (screen.Y - 300) * scale, screen.Z), transform.rotation);
    }
}

public class Texture : Object { }
public class Material { public Texture mainTexture; }
public class MeshRenderer { public Material material = new(); }

public class WWW {
    public Texture texture;
    public WWW(string url) => texture = new Texture { name = url };
}

public static class Resources {
    /// <summary>
    /// Any path gives a new object named by it, unlike Unity, which gives null for a missing asset.
    /// </summary>
    public static Object Load(string path) => new GameObject { name = path };
}

public class AndroidJavaObject {
    public void Call(string methodName) => Console.WriteLine(methodName);
}

public class AndroidJavaClass {
    public AndroidJavaClass(string className) { }
    /// <summary>
    /// The field name is ignored and a new object returned.
    /// </summary>
    public T GetStatic<T>(string fieldName) where T : new() => new T();
}
