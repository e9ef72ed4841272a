// A plain stand-in for the Unity engine: just the members the scripts call.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
namespace UnityEngine;
public record struct Vector3(float x, float y, float z)
{
    public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
    public static Vector3 operator *(Vector3 a, float d) => new(a.x * d, a.y * d, a.z * d);
    public static float Distance(Vector3 a, Vector3 b) => System.Numerics.Vector3.Distance(new(a.x, a.y, a.z), new(b.x, b.y, b.z));
}
public struct Quaternion { public static Quaternion identity; }
public record struct Ray(Vector3 origin);
public record struct RaycastHit(Vector3 point);
public static class Debug { public static void Log(object message) => System.Console.WriteLine(message); }
public static class Input
{
    public static Vector3 mousePosition;
    public static bool clicked;
    /// <summary>
    /// Ignores the button and returns a flag that Play sets and Frame clears, where Unity tracks
    /// each button separately per frame.
    /// </summary>
    public static bool GetMouseButtonDown(int button) => clicked;
}
public static class Random
{
    public static int Range(int min, int max) => min < max ? System.Random.Shared.Next(min, max) : min - System.Random.Shared.Next(min - max);
    public static Vector3 insideUnitSphere => new(Half(), Half(), Half());
    static float Half() => System.Random.Shared.NextSingle() - 0.5f;
}
public static class Physics
{
    /// <summary>
    /// Always hits, at the ray origin dropped to y = 0, ignoring direction and colliders; Unity
    /// returns false when nothing is hit.
    /// </summary>
    public static bool Raycast(Ray ray, out RaycastHit hit) { hit = new(ray.origin with { y = 0 }); return true; }
}
public class Object
{
    public static List<GameObject> scene = new();
    static HashSet<(Collider, Collider)> touching = new();
    public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation)
    {
        var copy = new GameObject(original.tag);
        copy.transform.position = position;
        foreach (var component in original.components) copy.Add((Component)component.MemberwiseClone());
        foreach (var component in copy.components)
            foreach (var field in component.GetType().GetFields())
                if (original.components.IndexOf(field.GetValue(component) as Component) is int index and >= 0) field.SetValue(component, copy.components[index]);
        scene.Add(copy);
        return copy;
    }
    /// <summary>
    /// Removes at once, and only GameObjects; Unity delays destruction to the end of the frame and
    /// also destroys components.
    /// </summary>
    public static void Destroy(Object obj) => scene.Remove(obj as GameObject);
    public static void Frame()
    {
        foreach (var component in scene.ToArray().SelectMany(gameObject => gameObject.components))
        {
            if (!component.started) Call(component, "Start");
            component.started = true;
            Call(component, "Update");
        }
        Input.clicked = false;
        var colliders = scene.SelectMany(gameObject => gameObject.components).OfType<Collider>().ToArray();
        foreach (var collider in colliders)
            foreach (var other in colliders)
                if (collider == other || Vector3.Distance(collider.transform.position with { y = 0 }, other.transform.position with { y = 0 }) > 2) touching.Remove((collider, other));
                else if (touching.Add((collider, other)))
                    foreach (var component in collider.gameObject.components) Call(component, "OnTriggerEnter", other);
    }
    static void Call(Component component, string name, params object[] arguments) =>
        component.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(component, arguments);
}
public class GameObject : Object
{
    public string tag;
    public Transform transform;
    public List<Component> components = new();
    /// <summary>
    /// Unlike Unity, a new GameObject does not join the scene.
    /// </summary>
    public GameObject(string tag) { this.tag = tag; transform = new() { gameObject = this }; }
    public T Add<T>(T component) where T : Component { component.gameObject = this; components.Add(component); return component; }
    public static GameObject FindWithTag(string tag) => scene.Find(gameObject => gameObject.tag == tag);
}
public class Component : Object
{
    public GameObject gameObject;
    public bool started;
    public Transform transform => gameObject.transform;
    public string tag => gameObject.tag;
}
public class Transform : Component
{
    public Vector3 position;
    public Vector3 up => new(0, 1, 0);
}
public class Collider : Component {}
public class MonoBehaviour : Component {}
public class Camera : Component
{
    public Ray ScreenPointToRay(Vector3 position) => new(transform.position + new Vector3(position.x, 0, position.y));
}
