// Plain stand-in for the Unity engine; Destroy takes effect at EndFrame, the frame's end.
using System;
using System.Collections.Generic;

namespace UnityEngine;

public class Object
{
    private static readonly List<Object> destroyed = [];

    /// <summary>
    /// Only queues; EndFrame merely unparents GameObjects, whereas Unity actually destroys objects.
    /// </summary>
    public static void Destroy(Object target) => destroyed.Add(target);

    public static void EndFrame()
    {
        destroyed.ForEach(target => (target as GameObject)?.transform.SetParent(null));
        destroyed.Clear();
    }
}

public class GameObject : Object
{
    public Transform transform => field ??= new() { gameObject = this };
    public bool activeSelf { get; private set; } = true;
    public void SetActive(bool value) => activeSelf = value;
}

public class Transform
{
    private readonly List<Transform> children = [];
    private Transform parent;

    public GameObject gameObject { get; init; }
    public int childCount => children.Count;
    public Transform GetChild(int index) => children[index];

    public void SetParent(Transform parent)
    {
        this.parent?.children.Remove(this);
        (this.parent = parent)?.children.Add(this);
    }
}

public class MonoBehaviour : Object
{
    public GameObject gameObject { get; } = new();
    public Transform transform => gameObject.transform;
}

public class SerializeFieldAttribute : Attribute;

public class TooltipAttribute(string tooltip) : Attribute;

public static class Application
{
    public static event Action quitting;
    public static void Quit() => quitting?.Invoke();
}

public class AsyncOperation
{
    /// <summary>
    /// Always true, unlike Unity, where it stays false until loading ends.
    /// </summary>
    public bool isDone => true;
}
