// A stand-in for the Unity engine, which is not rebuilt.
global using Vector2 = System.Numerics.Vector2;
global using Vector3 = System.Numerics.Vector3;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public struct Quaternion { public static Quaternion identity; }
public enum KeyCode { Space }
public class AudioClip { }
public class Transform { public Vector3 position; }
public record Collision2D(GameObject gameObject);
public static class Mathf { public static int FloorToInt(float f) => (int)MathF.Floor(f); }
public static class Time { public static float deltaTime; }
public static class Input { public static KeyCode? held; public static bool GetKey(KeyCode key) => held == key; }
public static class Application
{
    public static Dictionary<string, Func<List<GameObject>>> scenes = [];
    public static List<GameObject> scene = [];
    public static void LoadLevel(string name) => scene = scenes[name]();
}
public class GameObject
{
    public string name, tag;
    public Transform transform = new();
    public MonoBehaviour[] components;
    public GameObject(string name, string tag, Vector3 position, params MonoBehaviour[] components)
    {
        (this.name, this.tag, transform.position) = (name, tag, position);
        foreach (var component in this.components = components) component.gameObject = this;
    }
    public static GameObject Find(string name) => Application.scene.Find(gameObject => gameObject.name == name);
    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
}
public class MonoBehaviour
{
    bool started;
    Action invokes;
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public T GetComponent<T>() => gameObject.GetComponent<T>();
    public void InvokeRepeating(string method, float time, float repeatRate)
    {
        double wait = time;
        invokes += () => { if ((wait -= Time.deltaTime) <= 0) { Call(method); wait += repeatRate; } };
    }
    public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation)
    {
        Application.scene.Add(new(original.name, original.tag, position, [.. original.components.Select(component => (MonoBehaviour)component.MemberwiseClone())]));
        return Application.scene[^1];
    }
    internal void Call(string method, params object[] arguments) => GetType().GetTypeInfo().GetDeclaredMethod(method)?.Invoke(this, arguments);
    internal virtual void Step() { if (!started) Call("Start"); started = true; Call("Update"); invokes?.Invoke(); }
}
public class TextMesh : MonoBehaviour { public string text = ""; }
/// <summary>
/// Play has an empty body here and makes no sound, while Unity's AudioSource.Play plays its clip.
/// </summary>
public class AudioSource : MonoBehaviour { public AudioClip clip; public void Play() { } }
public class Rigidbody2D : MonoBehaviour
{
    public Vector2 velocity;
    HashSet<GameObject> contacts = [];
    internal override void Step()
    {
        velocity.Y -= 9.81f * Time.deltaTime;
        transform.position += new Vector3(velocity * Time.deltaTime, 0);
        foreach (var other in Application.scene.Where(other => other != gameObject))
        {
            var offset = transform.position - other.transform.position;
            // Unlike Unity, which needs Collider2D components to collide, this stub treats any
            // other scene object within one unit on both axes as touching, and sends
            // OnCollisionEnter2D once per new contact.
            if (Math.Abs(offset.X) > 1 || Math.Abs(offset.Y) > 1) { contacts.Remove(other); continue; }
            if (offset.Y > 0 && velocity.Y < 0) (transform.position.Y, velocity.Y) = (other.transform.position.Y + 1, 0);
            if (contacts.Add(other)) foreach (var script in gameObject.components) script.Call("OnCollisionEnter2D", new Collision2D(other));
        }
    }
}
