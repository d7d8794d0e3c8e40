// Stands in for the Unity engine.
global using Color = System.Numerics.Vector3;
global using Mathf = System.Math;
global using Vector3 = System.Numerics.Vector3;
using System.Collections.Generic;

namespace UnityEngine;

public static class VectorExtensions {
extension(Vector3 v) {
public float x => v.X;
public float y => v.Y;
public float z => v.Z;
public float magnitude => v.Length();
public static Vector3 Project(Vector3 vector, Vector3 normal) => normal * Vector3.Dot(vector, normal) / normal.LengthSquared();
}
}

public enum KeyCode { R }

public static class Input {
public static Dictionary<string, float> axes = new();
public static KeyCode? keyDown;
public static int? mouseButtonDown;
public static float GetAxis(string axis) => axes.GetValueOrDefault(axis);
/// <summary>
/// The key and the button stay down until reset, unlike Unity, which reports them only in the frame
/// they were pressed.
/// </summary>
public static bool GetKeyDown(KeyCode key) => key == keyDown;
public static bool GetMouseButtonDown(int button) => button == mouseButtonDown;
}

public static class Application {
public static string loadedLevelName;
/// <summary>
/// Logs and records the name, whereas Unity loads the scene.
/// </summary>
public static void LoadLevel(string name) => Debug.Log("LOADED " + (loadedLevelName = name));
}

public static class Debug {
public static void Log(object message) => System.Console.WriteLine(message);
}

public static class Screen {
public static bool showCursor = true;
}

public static class RenderSettings {
public static Color ambientLight;
}

public class Rigidbody {
public Vector3 velocity, torque;
public void AddTorque(Vector3 added) => torque += added;
}

public class Transform {
public Vector3 up = Vector3.UnitY, right = Vector3.UnitX, forward = Vector3.UnitZ;
}

public class Component {
public string name;
public Transform transform = new();
public Rigidbody rigidbody = new();
}

public class Collider : Component { }

public class MonoBehaviour : Component { }

public class GameObject { }
