// Stand-in for the Unity engine: only what the scripts and the example call.
global using Vector3 = System.Numerics.Vector3;
using System.Reflection;

namespace UnityEngine;

public static class Vector3Extensions
{
    extension(Vector3)
    {
        public static Vector3 MoveTowards(Vector3 current, Vector3 target, float maxDistanceDelta) =>
            Vector3.Distance(current, target) <= maxDistanceDelta ? target : current + Vector3.Normalize(target - current) * maxDistanceDelta;
    }
}

/// <summary>
/// In this stub callers assign deltaTime, unlike Unity, where it is read-only and the engine sets
/// it each frame.
/// </summary>
public static class Time { public static float deltaTime; }

public static class Debug { public static void Log(object message) => Console.WriteLine(message); }

public static class Resources
{
    public static object Load(string path) =>
        File.Exists($"{AppContext.BaseDirectory}Resources/{path}.wav") ? new AudioClip() : null;
}

public class GameObject
{
    readonly List<Component> components = new();
    public string tag;
    public GameObject() => AddComponent<Transform>();
    public Transform transform => GetComponent<Transform>();
    public bool CompareTag(string tag) => this.tag == tag;

    public T AddComponent<T>() where T : Component, new()
    {
        components.Add(new T { gameObject = this });
        return (T)components[^1];
    }

    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

    public void SendMessage(string methodName, params object[] args)
    {
        foreach (Component component in components)
            component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, args);
    }
}

public class Component
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public T GetComponent<T>() => gameObject.GetComponent<T>();
}

public class Transform : Component { public Vector3 position; }

public class MonoBehaviour : Component { public static void print(object message) => Debug.Log(message); }

public class Collider2D : Component { }

public class AudioClip { }

public class AudioSource : Component
{
    public AudioClip clip;
    public bool isPlaying;
    /// <summary>
    /// Play here only sets isPlaying when a clip is assigned, while Unity plays audio and keeps
    /// isPlaying read-only.
    /// </summary>
    public void Play() => isPlaying = clip != null;
}
