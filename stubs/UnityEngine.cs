// Stand-in for the Unity engine: only what src/ uses, with no physics.
global using Vector3 = System.Numerics.Vector3;
using System.Reflection;

namespace UnityEngine;

public static class Vector3Extensions
{
    extension(Vector3 v)
    {
        public static Vector3 up => Vector3.UnitY;
        public float y => v.Y;
    }
}

// The body is never parented or turned.
public class Transform
{
    public Vector3 position;
    public Vector3 localPosition { get => position; set => position = value; }
    public Vector3 forward => Vector3.UnitZ;
    public Vector3 right => Vector3.UnitX;
    public Vector3 up => Vector3.UnitY;
}

public class GameObject : List<MonoBehaviour>
{
    public readonly Transform transform = new();
    public new void Add(MonoBehaviour component)
    {
        component.gameObject = this;
        base.Add(component);
    }
    public void SendMessage(string name)
    {
        foreach (var c in this)
            c.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(c, null);
    }
}

public class MonoBehaviour
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    /// <summary>
    /// A missing component throws here, unlike Unity, which returns null.
    /// </summary>
    public T GetComponent<T>() => gameObject.OfType<T>().First();
}

public class Rigidbody : MonoBehaviour
{
    public Vector3 force;
    public void MovePosition(Vector3 p) => transform.position = p;
    /// <summary>
    /// Force only adds up in a field; unlike Unity, nothing moves the body.
    /// </summary>
    public void AddForce(Vector3 f) => force += f;
}

public struct RaycastHit;

public static class Input
{
    public static float[] axes;
    public static float GetAxis(string name) => axes[Array.IndexOf(["Horizontal", "Vertical", "Jump"], name)];
}

public static class Physics
{
    // The world is one floor, the plane y = 0.
    public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hit, float maxDistance)
    {
        hit = default;
        return origin.Y >= 0 && -direction.Y * maxDistance >= origin.Y * direction.Length();
    }
}
