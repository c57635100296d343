// A plain stand-in for Unity's scenes: the objects in play, and a frame.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
namespace UnityEngine.SceneManagement;

public static class SceneManager
{
    public static List<GameObject> objects = new();
    public static Dictionary<string, Action> scenes = new();

    public static void LoadScene(string name)
    {
        objects.Clear();
        scenes[name]();
    }

    public static void Add(GameObject obj)
    {
        objects.Add(obj);
        Send(obj, "Start");
    }

    public static void Frame()
    {
        objects.ToList().ForEach(o => Send(o, "Update"));
        var boxes = objects.SelectMany(o => o.components.OfType<Collider>()).ToList();
        foreach (var a in boxes)
        {
            foreach (var b in boxes.Where(b => b != a && Touch(a.transform, b.transform)))
            {
                // This is sent on every frame the boxes overlap, unlike Unity, which sends
                // OnTriggerEnter only on the frame contact begins.
                Send(a.gameObject, "OnTriggerEnter", b);
            }
        }
    }

    static bool Touch(Transform a, Transform b) =>
        Math.Max(Math.Abs(a.position.x - b.position.x), Math.Abs(a.position.y - b.position.y)) * 2 < a.localScale.x + b.localScale.x;

    static void Send(GameObject obj, string message, params object[] args) =>
        Array.ForEach(obj.components, c => c.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(c, args));
}
