// A stand-in for the Unity engine: it draws nothing, and prints what the screen would show as a line.
using System.Reflection;

namespace UnityEngine;

public record struct Vector2(float x, float y);
public record struct Vector3(float x, float y, float z = 0);
public record struct Ray(Vector3 origin);
public record struct RaycastHit(Collider collider);
public record struct LayerMask(int value);
public record struct Rect(float x, float y, float width, float height);
public struct Touch { }
public record struct Bounds(Vector3 center, Vector3 extents)
{
	/// <summary>
	/// Only x and y are compared and z is ignored, unlike Unity's Bounds, which checks all three
	/// axes.
	/// </summary>
	public bool Contains(Vector3 point) { return Math.Abs(point.x - center.x) <= extents.x && Math.Abs(point.y - center.y) <= extents.y; }
}
public class Object { public string name; }
public class Texture2D : Object { }
public class Component : Object
{
	public GameObject gameObject;
	public Renderer renderer { get { return gameObject.GetComponent<Renderer>(); } }
}
public class Renderer : Component { public Bounds bounds; }
public class Collider : Component { public Bounds bounds; }
public class MonoBehaviour : Component
{
	public void Invoke(string methodName, float time) { FrameLoop.invokes.Add((FrameLoop.time + time, () => Receive(methodName))); }
	public void Receive(string methodName) { GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null); }
}
public class GameObject : Object
{
	public static List<GameObject> all = new();
	public List<Component> components = new();
	public bool activeSelf = true;
	public int layer;
	public GameObject(string name) { this.name = name; all.Add(this); }
	public static GameObject Find(string name) { return all.Find(o => o.activeSelf && o.name == name); }
	public void SetActive(bool value) { activeSelf = value; Console.WriteLine(name + (value ? " shown" : " hidden")); }
	public T GetComponent<T>() { return components.OfType<T>().FirstOrDefault(); }
	public T AddComponent<T>() where T : Component, new()
	{
		T component = new T { gameObject = this, name = name };
		components.Add(component);
		return component;
	}
}
public class Camera : Component
{
	public static Camera main;
	public float orthographicSize { set { Console.WriteLine("camera size " + value); } }
	public Ray ScreenPointToRay(Vector3 position) { return new Ray(position); }
}
public static class Physics
{
	public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance, LayerMask layerMask)
	{
		// The ray has no direction and maxDistance is ignored: the first active collider on a
		// masked layer that contains the point counts as hit, unlike Unity, which casts along the
		// ray and reports the nearest hit.
		hitInfo = new RaycastHit(GameObject.all.Where(o => o.activeSelf && (layerMask.value >> o.layer & 1) == 1).SelectMany(o => o.components).OfType<Collider>().FirstOrDefault(c => c.bounds.Contains(ray.origin)));
		return hitInfo.collider != null;
	}
}
public static class Input
{
	public static Vector3 mousePosition;
	public static bool fire1Held, fire1HeldBefore;
	/// <summary>
	/// The button name is ignored in this stub; Unity reads the named input button.
	/// </summary>
	public static bool GetButton(string buttonName) { return fire1Held; }
	public static bool GetButtonDown(string buttonName) { return fire1Held && !fire1HeldBefore; }
}
public static class Screen
{
	public static int width, height;
	public static bool showCursor = true;
}
public class Event
{
	public static Event current = new();
	public Vector2 mousePosition { get { return new Vector2(Input.mousePosition.x, Screen.height - Input.mousePosition.y); } }
}
public static class GUI
{
	public static void DrawTexture(Rect position, Texture2D image) { Console.WriteLine(image.name + " drawn at " + position.x + "," + position.y); }
}
public static class Debug
{
	public static void Log(object message) { Console.WriteLine(message); }
}
public static class Application
{
	public static void LoadLevel(int index) { Console.WriteLine("level " + index + " loaded"); }
	public static void OpenURL(string url) { Console.WriteLine("opened " + url); }
}
public static class FrameLoop
{
	public static float time;
	public static List<(float time, Action call)> invokes = new();
	public static void NewScene()
	{
		GameObject.all.Clear();
		invokes.Clear();
		time = 0;
		Input.fire1HeldBefore = false;
		Screen.showCursor = true;
	}
	public static void Send(string message)
	{
		foreach (MonoBehaviour behaviour in GameObject.all.Where(o => o.activeSelf).SelectMany(o => o.components).OfType<MonoBehaviour>())
			behaviour.Receive(message);
	}
	public static void Play(float seconds)
	{
		time += seconds;
		foreach (var due in invokes.Where(i => i.time <= time).OrderBy(i => i.time).ToList())
		{
			invokes.Remove(due);
			due.call();
		}
		Send("Update");
		Send("OnGUI");
		Input.fire1HeldBefore = Input.fire1Held;
	}
}
