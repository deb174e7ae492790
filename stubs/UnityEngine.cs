// A plain stand-in for the Unity engine: only what Script_Thruster and the example use.
using System.Collections.Generic;
using System.Linq;
namespace UnityEngine;
public struct Vector3
{
    public float y;
    public static Vector3 up => new Vector3 { y = 1 };
    public static Vector3 operator *(Vector3 v, float f) => new Vector3 { y = v.y * f };
}
public class Component
{
    public Transform transform;
    /// <summary>
    /// A missing component throws here; Unity returns null.
    /// </summary>
    public T GetComponent<T>() => transform.components.OfType<T>().First();
}
public class Transform : Component
{
    public Transform parent;
    public string name;
    public Component[] components;
    List<Transform> children = new();
    public Transform(Transform parent, string name, params Component[] components)
    {
        this.parent = parent;
        this.name = name;
        this.components = components;
        transform = this;
        foreach (var component in components) component.transform = this;
        parent?.children.Add(this);
    }
    public Transform Find(string name) => children.Find(child => child.name == name);
}
public class MonoBehaviour : Component { }
public class Rigidbody : Component
{
    public Vector3 force;
    public void AddRelativeForce(Vector3 push) => force.y += push.y;
}
public class Light : Component { public float intensity; }
public class ParticleEmitter : Component
{
    public bool emit;
    public int particleCount;
}
public class AudioSource : Component
{
    public float volume;
    public bool loop, isPlaying;
    public void Play() => isPlaying = true;
    public void Stop() => isPlaying = false;
}
public class WaitForSeconds
{
    /// <summary>
    /// Seconds are ignored, so nothing waits; Unity pauses the coroutine that long.
    /// </summary>
    public WaitForSeconds(float seconds) { }
}
