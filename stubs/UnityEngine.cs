// Stand-in for the Unity engine.
namespace UnityEngine;

public class Object
{
    public string name { get; set; }
}

public class GameObject : Object
{
    private readonly List<Component> _components = new();

    public GameObject(string name)
    {
        this.name = name;
        transform = AddComponent<Transform>();
    }

    public Transform transform { get; }

    /// <summary>
    /// This stub never calls Awake, unlike Unity, which calls Awake on a MonoBehaviour added to an
    /// active object.
    /// </summary>
    public T AddComponent<T>() where T : Component, new()
    {
        T component = new T { gameObject = this };
        _components.Add(component);
        return component;
    }

    public T GetComponent<T>() => _components.OfType<T>().FirstOrDefault();
}

public class Component : Object
{
    public GameObject gameObject { get; internal set; }
    public Transform transform => gameObject.transform;
    public T GetComponent<T>() => gameObject.GetComponent<T>();
}

public class MonoBehaviour : Component;

public class Transform : Component
{
    private readonly List<Transform> _children = new();

    public Vector3 localPosition { get; set; }

    public Transform Find(string name) => _children.Find(child => child.gameObject.name == name);

    public void SetParent(Transform parent) => parent._children.Add(this);
}

public record struct Vector3(float x, float y, float z);

public class Texture2D : Object;

public static class Debug
{
    public static void Log(object message) => Console.WriteLine(message);
}
