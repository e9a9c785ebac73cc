// Plain stand-in for the Unity engine: the types the scripts use, and a frame loop that the host drives.
using System.Reflection;

namespace UnityEngine;

public class ScriptableObject { }

public class Component
{
    public GameObject gameObject { get; internal set; }
    public T GetComponent<T>() => gameObject.GetComponent<T>();
}

public class MonoBehaviour : Component
{
    internal static List<MonoBehaviour> behaviours = new();
    Dictionary<string, float> invoked = new(); // method name -> seconds left

    /// <summary>
    /// A second Invoke of the same name replaces the first; Unity would run both.
    /// </summary>
    public void Invoke(string methodName, float time) => invoked[methodName] = time;

    public static void Frame(float deltaTime)
    {
        Time.deltaTime = deltaTime;
        // Updates behaviours on inactive objects too, unlike Unity, which skips them.
        foreach (MonoBehaviour behaviour in behaviours.ToList())
        {
            behaviour.Call("Update");
            foreach (string method in behaviour.invoked.Keys.ToList())
            {
                if ((behaviour.invoked[method] -= deltaTime) <= 0)
                {
                    behaviour.invoked.Remove(method);
                    behaviour.Call(method);
                }
            }
        }
    }

    internal void Call(string method) =>
        GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null);
}

public class GameObject
{
    List<Component> components = new();

    public bool activeSelf { get; private set; } = true;
    public void SetActive(bool value) => activeSelf = value;
    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

    public T AddComponent<T>() where T : Component, new()
    {
        T component = new T { gameObject = this };
        components.Add(component);
        if (component is MonoBehaviour behaviour)
        {
            MonoBehaviour.behaviours.Add(behaviour);
            // Start runs here at once; Unity defers it until just before the first Update.
            behaviour.Call("Awake");
            behaviour.Call("OnEnable");
            behaviour.Call("Start");
        }
        return component;
    }
}

public class RectTransform : Component { public Rect rect; public Vector2 anchoredPosition; }
public class ParticleSystem : Component { public bool loop = true; }
public struct Rect { public Vector2 position; }
public struct Color { }

public struct Vector2
{
    public float x, y;
    public Vector2(float x, float y) { this.x = x; this.y = y; }
    public static Vector2 operator +(Vector2 a, Vector2 b) => new(a.x + b.x, a.y + b.y);
}

public static class Time { public static float deltaTime, timeScale = 1; }
public class HeaderAttribute : Attribute { public HeaderAttribute(string header) { } }
public class SerializeField : Attribute { }
