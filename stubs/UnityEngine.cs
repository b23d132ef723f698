// A stand-in for the Unity engine, with only what the scripts and example use: nothing is drawn or simulated.
using System.Reflection;

namespace UnityEngine;

public class Object
{
    /// <summary>
    /// Removes the component at once, unlike Unity, which destroys it after the current frame.
    /// </summary>
    public static void Destroy(Component component) => component?.gameObject.components.Remove(component);
}

public class GameObject
{
    public string tag;
    public Transform transform = new();
    public bool activeSelf = true;
    internal readonly List<Component> components;
    public GameObject(string tag, params Component[] components)
    {
        this.tag = tag;
        this.components = [.. components];
        foreach (var component in components)
            component.gameObject = this;
    }
    public void SetActive(bool value) => activeSelf = value;
    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
    public void SendMessage(string methodName, object value = null)
    {
        // Only non-public methods are looked up, unlike Unity, which calls public ones too.
        foreach (var component in components)
            component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic)
                ?.Invoke(component, value == null ? null : [value]);
    }
}

public class Component : Object
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public string tag => gameObject.tag;
    public T GetComponent<T>() => gameObject.GetComponent<T>();
}

public class MonoBehaviour : Component { }

public class Transform
{
    public Transform parent;
}

public class Collider : Component
{
    public bool enabled = true;
}

public class BoxCollider : Collider { }

public class Collision
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
}

public class Rigidbody : Component
{
    public bool isKinematic;
    public bool useGravity = true;
    public void AddForce(Vector3 force) { }
}

public struct Vector3
{
    public static Vector3 forward;
    /// <summary>
    /// Gives the vector back unscaled, unlike Unity, which multiplies it.
    /// </summary>
    public static Vector3 operator *(Vector3 vector, float scale) => vector;
}

public class Animator : Component
{
    public Dictionary<string, object> parameters = new();
    public void SetTrigger(string name) => parameters[name] = true;
    public void SetInteger(string name, int value) => parameters[name] = value;
    public void SetBool(string name, bool value) => parameters[name] = value;
}

public static class Debug
{
    public static void Log(object message) => Console.WriteLine(message);
}
