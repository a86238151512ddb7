// Stand-in for the Unity engine: the members that the project calls.
using System.Reflection;

namespace UnityEngine;

public class Object
{
    public string name;
}

public class Component : Object
{
    public GameObject gameObject;
}

public class MonoBehaviour : Component
{
}

public class GameObject : Object
{
    public bool activeSelf = true;
    List<Component> components = new();

    public GameObject(string name)
    {
        this.name = name;
    }

    public void SetActive(bool value)
    {
        activeSelf = value;
    }

    public T AddComponent<T>() where T : Component, new()
    {
        T component = new T { name = name, gameObject = this };
        components.Add(component);
        return component;
    }

    public void SendMessage(string methodName)
    {
        foreach (Component component in components)
        {
            if (activeSelf)
            {
                // Only non-public methods are called here, unlike Unity, which calls public ones
                // too and by default reports a message that no component receives.
                component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(component, null);
            }
        }
    }
}

public struct Vector3
{
    public float x, y;
}

public struct Ray
{
    public Vector3 origin;
}

public struct RaycastHit
{
    public Collider collider;
}

public class Collider : Component
{
    public Vector3 min, max;

    public Collider()
    {
        Physics.colliders.Add(this);
    }
}

public static class Physics
{
    public static List<Collider> colliders = new();

    public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance)
    {
        Vector3 p = ray.origin;
        hitInfo = new RaycastHit { collider = colliders.Find(c => p.x >= c.min.x && p.x <= c.max.x
            && p.y >= c.min.y && p.y <= c.max.y) };
        return hitInfo.collider != null;
    }
}

public class Camera : Component
{
    public Ray ScreenPointToRay(Vector3 position)
    {
        // The screen point passes through unchanged, unlike Unity, which projects it from the
        // camera into the world.
        return new Ray { origin = position };
    }
}

public class Texture : Object
{
}

public class Material
{
    public Texture mainTexture;
}

public class Renderer : Component
{
    public Material material = new();
}

public class AudioSource : Component
{
    public void Play()
    {
        Console.WriteLine(name + " plays");
    }
}

public enum KeyCode
{
    Mouse0
}

public static class Input
{
    public static KeyCode? keyDown, keyUp;
    public static Vector3 mousePosition;

    public static bool GetKeyDown(KeyCode key)
    {
        return keyDown == key;
    }

    public static bool GetKeyUp(KeyCode key)
    {
        return keyUp == key;
    }
}

public static class Application
{
    public static void Quit()
    {
        Console.WriteLine("Application quits");
        Environment.Exit(0);
    }
}

public static class Debug
{
    public static void Log(object message)
    {
        Console.WriteLine(message);
    }
}
