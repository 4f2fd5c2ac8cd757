// Stand-in for the Unity engine (a host, not rebuilt): only what src/ calls, on flat ground at y = 0.
namespace UnityEngine;

public class SerializeField : Attribute { }

public struct LayerMask { }

public record struct Vector3(float x, float y, float z)
{
    public static Vector3 up => new(0, 1, 0);
    public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
    public static Vector3 operator *(Vector3 a, float f) => new(a.x * f, a.y * f, a.z * f);
}

public class Component
{
    public Transform transform;
    public List<Component> gameObject = new();
    /// <summary>
    /// Throws when no component matches, unlike Unity, which returns null.
    /// </summary>
    public T GetComponent<T>() => gameObject.OfType<T>().First();
}

public class MonoBehaviour : Component { }

public class Transform : Component
{
    public Vector3 position, eulerAngles;
    float yaw => eulerAngles.y * MathF.PI / 180;
    public Vector3 forward => new(MathF.Sin(yaw), 0, MathF.Cos(yaw));
    public Vector3 right => new(MathF.Cos(yaw), 0, -MathF.Sin(yaw));
    public void Rotate(Vector3 angles) => eulerAngles += angles;
}

public class CharacterController : Component
{
    public void Move(Vector3 motion)
    {
        var p = transform.position + motion;
        transform.position = p with { y = MathF.Max(p.y, 0) };
    }
}

public static class Physics
{
    /// <summary>
    /// Ignores the mask and checks only height above flat ground at y = 0, unlike Unity, which
    /// tests colliders.
    /// </summary>
    public static bool CheckSphere(Vector3 position, float radius, LayerMask mask) => position.y <= radius;
}

public static class Input
{
    public static string[] held = { };
    public static float GetAxis(string name) => float.Parse(held.FirstOrDefault(h => h.StartsWith(name + "="))?[(name.Length + 1)..] ?? "0");
    public static bool GetButtonDown(string name) => held.Contains(name);
}

public static class Time
{
    public const float deltaTime = 0.02f;
}

public static class Mathf
{
    public static float Sqrt(float f) => MathF.Sqrt(f);
}
