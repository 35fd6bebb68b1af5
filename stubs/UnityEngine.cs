// Stands in for Unity: what the game calls, and the frame loop.
global using Vector2 = UnityEngine.Vector3;
using System.Reflection;

namespace UnityEngine;

public struct Vector3(float x, float y, float z = 0)
{
	public float x = x, y = y, z = z;
	public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
	public static Vector3 operator *(Vector3 a, float f) => new(a.x * f, a.y * f, a.z * f);
	public override string ToString() => $"({x:0.###}, {y:0.###}, {z:0.###})";
}

public struct Quaternion;

public enum Color { white, blue }

public class Transform
{
	public Vector3 position, localScale;
	public Quaternion rotation;
}

public class GameObject
{
	public Transform transform = new();
	public string tag = "Untagged";
	internal List<Component> components = [];
	internal float destroyAt = float.MaxValue;

	public GameObject() => Engine.scene.Add(this);
	public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
	/// <summary>
	/// Unlike Unity, this stub also accepts a ready instance to attach.
	/// </summary>
	public T AddComponent<T>(T component = null) where T : Component, new()
	{
		components.Add(component ??= new T());
		component.gameObject = this;
		Engine.Send([component], "Awake");
		return component;
	}
}

public class Component
{
	public GameObject gameObject;
	public Transform transform => gameObject.transform;
	public T GetComponent<T>() => gameObject.GetComponent<T>();
	public static void Destroy(GameObject obj, float seconds = 0) => obj.destroyAt = Engine.time + seconds;
	/// <summary>
	/// Does nothing in this stub; Unity keeps the object across scene loads.
	/// </summary>
	public static void DontDestroyOnLoad(GameObject obj) { }
	public static GameObject Instantiate(GameObject prefab, Vector3 position, Quaternion rotation)
	{
		var copy = new GameObject { tag = prefab.tag, transform = { position = position, localScale = prefab.transform.localScale } };
		prefab.components.ForEach(c => copy.AddComponent((Component)c.MemberwiseClone()));
		return copy;
	}
}

public class MonoBehaviour : Component;

public class Collider2D : Component { public float radius; }

public class SpriteRenderer : Component { public Color color; }

public class Rigidbody2D : Component
{
	public Vector2 position => transform.position;
	public void MovePosition(Vector2 target) => transform.position = target;
}

public class Camera : Component
{
	public static Camera main;
	/// <summary>
	/// Just adds the pixel to the camera position, unlike Unity, which projects through the camera.
	/// </summary>
	public Vector3 ScreenToWorldPoint(Vector3 pixel) => transform.position + pixel;
}

public static class Input
{
	static float[] now = new float[5], before = now;
	public static void Set(float[] frame) => (before, now) = (now, frame);
	public static Vector3 mousePosition => new(now[2], now[3]);
	public static float GetAxis(string axis) => now[axis == "Horizontal" ? 0 : 1];
	/// <summary>
	/// The button argument of these three methods is ignored in this stub; Unity tells buttons
	/// apart.
	/// </summary>
	public static bool GetMouseButtonDown(int button) => now[4] > before[4];
	public static bool GetMouseButton(int button) => now[4] == 1;
	public static bool GetMouseButtonUp(int button) => now[4] < before[4];
}

public static class Time { public const float fixedDeltaTime = 0.02f, deltaTime = fixedDeltaTime; }

public static class Debug { public static void Log(object message) => Console.WriteLine(message); }

public static class Engine
{
	public static List<GameObject> scene = [];
	internal static float time;
	static HashSet<Component> started = [];
	static HashSet<(Collider2D, Collider2D)> touching = [];

	/// <summary>
	/// Only non-public methods are found, while Unity also calls public message methods.
	/// </summary>
	internal static void Send(IEnumerable<Component> components, string message, params object[] args) =>
		components.ToList().ForEach(c => c.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(c, args));

	public static void Frame()
	{
		var components = scene.SelectMany(o => o.components).ToList();
		Send(components.Where(started.Add), "Start");
		Send(components, "FixedUpdate");
		var colliders = components.OfType<Collider2D>();
		var now = (from a in colliders let p = a.transform.position from b in colliders let q = b.transform.position where a != b && float.Hypot(p.x - q.x, p.y - q.y) < a.radius + b.radius select (a, b)).ToHashSet();
		foreach (var (a, b) in now.Except(touching)) Send(a.gameObject.components, "OnTriggerEnter2D", b);
		foreach (var (a, b) in touching.Except(now)) Send(a.gameObject.components, "OnTriggerExit2D", b);
		touching = now;
		Send(components, "Update");
		time += Time.deltaTime;
		scene.RemoveAll(o => o.destroyAt <= time);
	}
}
