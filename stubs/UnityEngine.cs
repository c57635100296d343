// A plain stand-in for Unity's engine: the members the scripts call; turns are about z.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.SceneManagement;
namespace UnityEngine;

public enum Space { Self }

public record struct Vector3(float x, float y, float z)
{
    public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
}

public record struct Quaternion(float z);

public class GameObject
{
    public string tag;
    public Transform transform = new();
    public Component[] components;

    public GameObject(string tag, params Component[] components)
    {
        (this.tag, this.components) = (tag, components);
        Array.ForEach(components.Append(transform).ToArray(), c => c.gameObject = this);
    }
}

public class Component
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public string tag => gameObject.tag;
    public Component Copy() => (Component)MemberwiseClone();
}

public class Transform : Component
{
    public Vector3 position, localScale = new(1, 1, 1);
    public Quaternion rotation;
    public void Translate(float x, float y, float z) => position += new Vector3(x, y, z);
    public void Rotate(float x, float y, float z, Space relativeTo) => rotation.z += z;
}

public class Collider : Component { }

public class MonoBehaviour : Component
{
    public static void print(object message) => Console.WriteLine(message);
    /// <summary>
    /// Removes the object at once, unlike Unity, which destroys it after the current Update loop.
    /// </summary>
    public static void Destroy(GameObject obj) => SceneManager.objects.Remove(obj);

    /// <summary>
    /// Returns nothing, unlike Unity, which returns the copy.
    /// </summary>
    public static void Instantiate(Transform original, Vector3 position, Quaternion rotation)
    {
        var copy = new GameObject(original.tag, original.gameObject.components.Select(c => c.Copy()).ToArray());
        (copy.transform.position, copy.transform.rotation) = (position, rotation);
        SceneManager.Add(copy);
    }
}

public class Camera
{
    public static Camera main = new();
    public float orthographicSize = 5, aspect = 16f / 9;
}

public static class Random
{
    /// <summary>
    /// Never returns b, unlike Unity's float Range, which can return the maximum.
    /// </summary>
    public static float Range(float a, float b) => a + System.Random.Shared.NextSingle() * (b - a);
}

public static class Input
{
    public static Dictionary<string, float> axes = new();
    public static float GetAxis(string name) => axes.GetValueOrDefault(name);
}

public static class Time { public static float deltaTime; }
