// Stand-in for the Unity engine.
global using Vector3 = System.Numerics.Vector3;
using System.Collections.Generic;
using static System.Reflection.BindingFlags;

namespace UnityEngine;

static class VectorExtensions
{
    extension(Vector3 v)
    { public Vector3 normalized => Vector3.Normalize(v); }
}

public class GameObject(string n) : List<Component>
{
    public string name = n, tag;
    public bool activeSelf;
    public Transform transform => field ??= AddComponent<Transform>();
    public T AddComponent<T>() where T : Component, new()
    {
        var c = new T { gameObject = this };
        Add(c);
        return c;
    }
    public void SetActive(bool b)
    {
        if (activeSelf == b)
        { return; }
        activeSelf = b;
        // Unlike Unity, which runs Awake and Start only once per component, this stub sends Awake,
        // OnEnable and Start on every activation.
        foreach (var m in b ? ["Awake", "OnEnable", "Start"] : new[] { "OnDisable" })
        { SendMessage(m); }
    }
    /// <summary>
    /// Unhandled messages are dropped silently here; Unity's SendMessage by default logs an error.
    /// </summary>
    public void SendMessage(string m, params object[] a)
    {
        foreach (var c in ToArray())
        { c.Call(m, a); }
    }
}

public class Component
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public string name => gameObject.name;
    public bool CompareTag(string t)
    { return gameObject.tag == t; }
    public T GetComponent<T>() where T : class
    { return gameObject.Find(c => c is T) as T; }
    public T GetComponentInParent<T>() where T : class
    { return GetComponent<T>() ?? transform.parent?.GetComponentInParent<T>(); }
    internal void Call(string m, params object[] a)
    { GetType().GetMethod(m, Instance | Public | NonPublic)?.Invoke(this, a); }
}

public class Transform : Component
{
    public Transform parent;
    public Vector3 position;
}

public class Collider : Component
{ public bool isTrigger; }

public class Rigidbody : Component
{ public Vector3 velocity; }

public class MonoBehaviour : Component
{
    static float now;
    static List<(float at, MonoBehaviour b, string m)> due = [];
    public void Invoke(string m, float s)
    { due.Add((now + s, this, m)); }
    public void CancelInvoke(string m)
    { due.RemoveAll(d => d.b == this && d.m == m); }
    public static void Pass(float s)
    {
        now += s;
        foreach (var d in due.FindAll(d => d.at <= now))
        {
            if (due.Remove(d))
            { d.b.Call(d.m); }
        }
    }
}
