// A stand-in for the Unity engine: only what Exit and Gesture call and what the host sets.
namespace UnityEngine;
public enum KeyCode { None, Escape }
public record struct Vector2(float x, float y)
{
    public static Vector2 operator -(Vector2 a, Vector2 b) => new(a.x - b.x, a.y - b.y);
    public static float Distance(Vector2 a, Vector2 b) => float.Hypot(a.x - b.x, a.y - b.y);
}
public record struct Vector3(float x, float y, float z)
{
    public static Vector3 forward => new(0, 0, 1);
    public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
    public static Vector3 operator *(Vector3 a, float f) => new(a.x * f, a.y * f, a.z * f);
    public override string ToString() => $"({x:F1}, {y:F1}, {z:F1})";
}
public struct Touch { public Vector2 position, deltaPosition; }
public class Transform
{
    public Transform parent;
    /// <summary>
    /// Setting forward leaves right and up unchanged in this stub, unlike Unity, where all three
    /// follow the rotation.
    /// </summary>
    public Vector3 localPosition, right = new(1, 0, 0), up = new(0, 1, 0), forward = Vector3.forward;
    /// <summary>
    /// Only the parent's offset is applied; Unity also applies the parent's rotation and scale.
    /// </summary>
    public Vector3 position { get => localPosition + (parent?.position ?? default); set => localPosition = value + (parent?.position ?? default) * -1; }
    public Vector3 TransformDirection(Vector3 d) => right * d.x + up * d.y + forward * d.z;
    public void Translate(Vector3 v) => position += TransformDirection(v);
}
public class MonoBehaviour { public Transform transform = new(); }
public class Camera : MonoBehaviour { public static Camera main; }
public static class Input
{
    public static Touch[] touches = [];
    public static KeyCode key;
    public static int touchCount => touches.Length;
    public static Touch GetTouch(int i) => touches[i];
    public static bool GetKeyDown(KeyCode k) => k == key;
}
public static class Time { public static float deltaTime; }
public static class Mathf { public static float Clamp(float v, float min, float max) => System.Math.Clamp(v, min, max); }
public static class Application { public static bool isPlaying; public static void Quit() => isPlaying = false; }
