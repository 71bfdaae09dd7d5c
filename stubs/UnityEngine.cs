// A plain stand-in for the Unity engine, which does not run here: only the members that the game's
// scripts call, plus what example/ needs to set a scene up. Its answers are computed from the scene.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public struct Vector3
	{
		public float x, y;
		public Vector3(float x, float y) { this.x = x; this.y = y; }
	}

	public struct Rect
	{
		public float x, y, width, height;
		public Rect(float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }
	}

	public struct Ray { public Vector3 origin; }

	public struct RaycastHit { public Collider collider; }

	public enum KeyCode { None, C, Return }

	public class Transform { public Vector3 position; }

	public class Component
	{
		public GameObject gameObject;
		public bool enabled = true;
		public Transform transform => gameObject.transform;
	}

	public class Renderer : Component { }

	public class Collider : Component { }

	public class MonoBehaviour : Component
	{
		/// <summary>
		/// Removes the object at once, unlike Unity, which delays destruction until after the
		/// current Update loop.
		/// </summary>
		public static void Destroy(GameObject target) => GameObject.all.Remove(target);
	}

	public class GameObject
	{
		public static List<GameObject> all = new List<GameObject>();
		public string name;
		public Transform transform = new Transform();
		Component[] components;

		public GameObject(string name, Vector3 position, params Component[] parts)
		{
			this.name = name;
			transform.position = position;
			components = parts;
			foreach (var part in parts)
				part.gameObject = this;
			all.Add(this);
		}

		public T GetComponent<T>() where T : Component => (T)Array.Find(components, c => c is T);
	}

	// One screen pixel is one world unit, the middle of the screen at the camera; a collider is a
	// square of 100 by 100 units around its object.
	public class Camera : Component
	{
		public Ray ScreenPointToRay(Vector3 pixel) => new Ray { origin = new Vector3(transform.position.x + pixel.x - Screen.width / 2, transform.position.y + pixel.y - Screen.height / 2) };
	}

	public static class Physics
	{
		public static bool Raycast(Ray ray, out RaycastHit hit)
		{
			var target = GameObject.all.Find(g => g.GetComponent<Collider>() != null && Math.Abs(g.transform.position.x - ray.origin.x) <= 50 && Math.Abs(g.transform.position.y - ray.origin.y) <= 50);
			hit = new RaycastHit { collider = target?.GetComponent<Collider>() };
			return target != null;
		}
	}

	public class AudioClip { public string name; }

	public static class AudioSource
	{
		public static void PlayClipAtPoint(AudioClip clip, Vector3 position) => Console.WriteLine("play " + clip.name);
	}

	public static class Input
	{
		public static KeyCode keyUp;
		public static bool mouseUp;
		public static Vector3 mousePosition;
		public static bool GetKeyUp(KeyCode key) => key == keyUp;
		public static bool GetMouseButtonUp(int button) => button == 0 && mouseUp;
	}

	public static class Time { public static float deltaTime; }

	public static class Screen { public static int width = 800, height = 600; }

	public static class Application
	{
		public static int level = -1;
		/// <summary>
		/// Only records the index, whereas Unity loads the scene itself; Program.Frame does the
		/// reload here.
		/// </summary>
		public static void LoadLevel(int index) => level = index;
	}

	public class GUIStyle { public int fontSize; }

	public class GUISkin { public GUIStyle label = new GUIStyle(); }

	public static class GUI
	{
		public static GUISkin skin = new GUISkin();

		public static bool Button(Rect r, string text)
		{
			// Prints the label instead of drawing a button as Unity does.
			Console.WriteLine("[" + text + "]");
			float x = Input.mousePosition.x, y = Screen.height - Input.mousePosition.y;
			return Input.GetMouseButtonUp(0) && x >= r.x && x < r.x + r.width && y >= r.y && y < r.y + r.height;
		}

		public static void Label(Rect r, string text) => Console.WriteLine(text);
	}
}
