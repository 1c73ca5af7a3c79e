// A stand-in for Unity, only what src/Assets calls. Each component is a GameObject of its own,
// and it turns about x alone, the one axis the scripts use.
using System.Collections;
using System.Reflection;

namespace UnityEngine;

public struct Quaternion { }
public enum Space { Self }
public class Collider : GameObject { }
public class WaitForSeconds(float seconds) { public float seconds = seconds; }
public static class Time { public static float deltaTime = 0.02f; }
public static class Input { public static float axis; public static float GetAxis(string axisName) => axis; }
public static class Debug { public static void Log(object message) => Console.WriteLine(message); }

public record struct Vector3(float x, float y, float z)
{
    public static Vector3 right = new(1, 0, 0);
    public static Vector3 operator *(Vector3 v, float f) => new(v.x * f, v.y * f, v.z * f);
}

public class GameObject
{
    public static List<GameObject> instantiated = [];
    public GameObject[] components;
    public Vector3 position;
    public Quaternion rotation;
    public GameObject transform => this;
    public T GetComponent<T>() => (components ?? [this]).OfType<T>().FirstOrDefault();
    /// <summary>
    /// Finds only non-public instance methods and throws when none matches; Unity also calls public
    /// ones and logs an error instead.
    /// </summary>
    public object SendMessage(string methodName, params object[] args) =>
        GetType().GetMethod(methodName, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this, args);
    public void Translate(Vector3 v, Space space) => position = new(position.x + v.x, position.y + v.y, position.z + v.z);
    public void RotateAround(Vector3 point, Vector3 axis, float angle)
    {
        var (sin, cos) = MathF.SinCos(angle * MathF.PI / 180);
        float y = position.y - point.y, z = position.z - point.z;
        position = new(position.x, point.y + y * cos - z * sin, point.z + y * sin + z * cos);
    }
    public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation)
    {
        // Shallow: the copy shares the original's components array, unlike Unity's full clone.
        var copy = (GameObject)original.MemberwiseClone();
        copy.position = position;
        instantiated.Add(copy);
        return copy;
    }
}

public class MonoBehaviour : GameObject
{
    public static List<IEnumerator> routines = [];
    public void StartCoroutine(string methodName)
    {
        var routine = (IEnumerator)SendMessage(methodName);
        if (routine.MoveNext()) routines.Add(routine);
    }
}
