// Stands in for the Unity engine: UnityEngine.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public enum KeyCode { Space }
public struct Quaternion { }
public class Collision2D { }
public class Collider2D : Component { }
public class MonoBehaviour : Component { }
public class Rigidbody2D : Component { public Vector2 linearVelocity; }
public class Transform { public Vector3 position; public Quaternion rotation; }
public class ContextMenu : System.Attribute { public ContextMenu(string itemName) { } }
/// <summary>
/// Fixed at 0.02 s here; Unity's deltaTime varies per frame.
/// </summary>
public static class Time { public const float deltaTime = .02f; }
public static class Input { public static KeyCode? pressed; public static bool GetKeyDown(KeyCode key) => key == pressed; }
public static class Random { public static float Range(float min, float max) => min + System.Random.Shared.NextSingle() * (max - min); }

public record struct Vector2(float x, float y) { public static Vector2 up => new(0, 1); public static Vector2 operator *(Vector2 a, float f) => new(a.x * f, a.y * f); }

public record struct Vector3(float x, float y, float z)
{
    public static Vector3 left => new(-1, 0, 0);
    public static Vector3 operator *(Vector3 a, float f) => new(a.x * f, a.y * f, a.z * f);
    public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
}

public class Component
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    /// <summary>
    /// Removes at once; Unity destroys after the current Update loop.
    /// </summary>
    public static void Destroy(GameObject obj) => GameObject.scene.Remove(obj);
    /// <summary>
    /// Returns nothing, unlike Unity's Instantiate, which returns the clone.
    /// </summary>
    public static void Instantiate(GameObject original, Vector3 position, Quaternion rotation) => GameObject.scene.Add(
        new(original.tag, [.. original.components.Select(c => (Component)c.MemberwiseClone())]) { transform = { position = position, rotation = rotation } });
}

public class GameObject
{
    public static List<GameObject> scene = [];
    public string tag;
    public int layer;
    public bool activeSelf = true;
    public Transform transform = new();
    public Component[] components;
    public GameObject(string tag, params Component[] components) { this.tag = tag; foreach (var c in this.components = components) c.gameObject = this; }
    /// <summary>
    /// An undefined tag gives null here, unlike Unity, which throws.
    /// </summary>
    public static GameObject FindGameObjectWithTag(string tag) => scene.Find(o => o.activeSelf && o.tag == tag);
    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
    public void SetActive(bool value) => activeSelf = value;
    public void SendMessage(string methodName, params object[] args) =>
        System.Array.ForEach(components, c => c.GetType().GetMethod(methodName, BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(c, args));
}
