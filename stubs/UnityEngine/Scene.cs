// A plain stand-in for Unity's engine, written from the scripts' calls: objects, components and the frame loop.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		/// <summary>
		/// Only null counts as false here, while Unity also treats destroyed objects as false.
		/// </summary>
		public static implicit operator bool(Object o) { return !ReferenceEquals(o, null); }
	}

	public sealed class GameObject : Object
	{
		public string name;
		internal bool visible;
		internal readonly List<Component> components = new List<Component>();
		public Transform transform { get; private set; }
		public bool activeSelf { get; private set; } = true;
		public bool activeInHierarchy { get { return activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); } }

		public GameObject(string name)
		{
			this.name = name;
			transform = (Transform)AddComponent(typeof(Transform));
			Engine.objects.Add(this);
		}

		/// <summary>
		/// Sends no OnEnable or OnDisable here, unlike Unity.
		/// </summary>
		public void SetActive(bool value) { activeSelf = value; }

		/// <summary>
		/// Sends no Awake here, unlike Unity, which calls it at once on an active object.
		/// </summary>
		public Component AddComponent(Type type)
		{
			var component = (Component)Activator.CreateInstance(type);
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public Component GetComponent(string type) { return components.Find(c => c.GetType().Name == type); }

		public static GameObject Find(string name) { return Engine.Find(name, false); }
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public Animation animation { get { return gameObject.components.OfType<Animation>().FirstOrDefault(); } }
		public string name { get { return gameObject.name; } }
	}

	public class Transform : Component
	{
		/// <summary>
		/// Position is a single stored value, so moving a parent leaves its children in place here,
		/// unlike Unity's world position.
		/// </summary>
		public Vector3 position { get; set; }
		public Transform parent { get; set; }
	}

	public class MonoBehaviour : Component
	{
		internal bool started;
	}

	// The host's side: the scene, the frame loop and whether the scripts have quit.
	public static class Engine
	{
		internal static readonly List<GameObject> objects = new List<GameObject>();
		public static bool quit;

		public static void Clear()
		{
			objects.Clear();
			quit = false;
			Input.EndFrame();
		}

		// The first object whose name and parents' names end with the path's parts.
		public static GameObject Find(string path, bool inactiveToo)
		{
			string[] parts = path.Trim('/').Split('/');
			return objects.FirstOrDefault(o => (inactiveToo || o.activeInHierarchy) && Matches(o.transform, parts, parts.Length - 1));
		}

		static bool Matches(Transform t, string[] parts, int i)
		{
			return i < 0 || t != null && t.gameObject.name == parts[i] && Matches(t.parent, parts, i - 1);
		}

		public static void Frame()
		{
			var behaviours = objects.SelectMany(o => o.components).OfType<MonoBehaviour>().ToList();
			foreach (var b in behaviours.Where(b => !b.started && b.gameObject.activeInHierarchy))
			{
				b.started = true;
				Send(b, "Start");
			}
			foreach (var b in behaviours.Where(b => b.started && b.gameObject.activeInHierarchy))
				Send(b, "Update");
			foreach (var b in behaviours.Where(b => b.started && b.gameObject.activeInHierarchy))
			{
				GUI.area = default(Rect);
				Send(b, "OnGUI");
			}
			var camera = Camera.main;
			foreach (var o in objects.ToList())
			{
				if (camera == null || !o.activeInHierarchy || o.visible == camera.InView(o.transform.position))
					continue;
				o.visible = !o.visible;
				foreach (var b in o.components.OfType<MonoBehaviour>().ToList())
					Send(b, o.visible ? "OnBecameVisible" : "OnBecameInvisible");
			}
			Input.EndFrame();
		}

		static void Send(MonoBehaviour b, string message)
		{
			var method = b.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
			if (method != null)
				method.Invoke(b, null);
		}
	}
}
