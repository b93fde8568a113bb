// Stand-in for the Unity engine: only what these scripts use, no rotation; Destroy acts at once.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine;

public class Object { protected static List<Component> live = new(); public static void Destroy(Object o) => live.Remove(o as Component); }
public class GameObject : Object
{
    public Transform transform;
    public GameObject() => transform = AddComponent<Transform>();
    public T AddComponent<T>() where T : Component, new() { T c = new() { gameObject = this }; live.Add(c); return c; }
}
public class Component : Object
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public T[] GetComponentsInChildren<T>() => live.Where(c => c.transform.IsChildOf(transform)).OfType<T>().ToArray();
}
public class MonoBehaviour : Component { }
public class Transform : Component
{
    /// <summary>
    /// Assigning parent here only stores the reference and leaves localPosition unchanged, unlike
    /// Unity, where the parent setter keeps the world position by adjusting it.
    /// </summary>
    public Transform parent;
    public Vector3 localPosition, localScale = new(1, 1, 1);
    public bool IsChildOf(Transform p) => this == p || parent != null && parent.IsChildOf(p);
    public Vector3 TransformPoint(Vector3 v) { v = new(v.x * localScale.x + localPosition.x, v.y * localScale.y + localPosition.y, v.z * localScale.z + localPosition.z); return parent?.TransformPoint(v) ?? v; }
}
public class MeshFilter : Component { public Mesh sharedMesh; }
public class Mesh { public Bounds bounds; }
public struct Bounds { public Vector3 min, max; }
public record struct Vector3(float x, float y, float z);
public static class Mathf { public static float Min(float a, float b) => Math.Min(a, b); public static float Max(float a, float b) => Math.Max(a, b); }
public class SerializeField : Attribute { }
public class HideInInspector : Attribute { }
