// A plain stand-in for Unity's engine, written from the scripts' calls: vectors, input, the camera and ray casts.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public struct Vector2
	{
		public float x, y;
		public Vector2(float x, float y) { this.x = x; this.y = y; }
		public static float Distance(Vector2 a, Vector2 b) { return (float)Math.Sqrt((a.x - b.x) * (a.x - b.x) + (a.y - b.y) * (a.y - b.y)); }
	}

	public struct Vector3
	{
		public float x, y, z;
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		/// <summary>
		/// Any index other than 0 or 1 gives z here, unlike Unity, which throws for indices outside
		/// 0–2.
		/// </summary>
		public float this[int i] { get { return i == 0 ? x : i == 1 ? y : z; } }
	}

	public struct Ray
	{
		public Vector3 origin, direction;
		/// <summary>
		/// The direction is kept as given here, unlike Unity, whose Ray normalizes it.
		/// </summary>
		public Ray(Vector3 origin, Vector3 direction) { this.origin = origin; this.direction = direction; }
	}

	public struct RaycastHit
	{
		public Transform transform;
		public Vector3 point;
	}

	public static class Screen
	{
		/// <summary>
		/// Fixed at 1024×768 here, unlike Unity, which reports the real window size.
		/// </summary>
		public static int width { get { return 1024; } }
		public static int height { get { return 768; } }
	}

	public enum TouchPhase { Began, Moved, Stationary, Ended }

	public struct Touch
	{
		public TouchPhase phase;
		public Vector2 position, deltaPosition;
	}

	public static class Input
	{
		static bool pressed;
		static readonly List<Touch> touches = new List<Touch>();

		public static Vector3 mousePosition { get; private set; }
		public static int touchCount { get { return touches.Count; } }
		public static bool GetMouseButtonDown(int button) { return button == 0 && pressed; }
		public static Touch GetTouch(int index) { return touches[index]; }

		// The host's side: input for the next frame only.
		public static void Press(float x, float y)
		{
			mousePosition = new Vector3(x, y, 0);
			pressed = true;
		}

		public static void AddTouch(Touch touch) { touches.Add(touch); }

		internal static void EndFrame()
		{
			pressed = false;
			touches.Clear();
		}
	}

	// Looks straight down (-y), 60° vertical field of view; screen right is +x, screen up is +z.
	public class Camera : Component
	{
		static readonly float tan = (float)Math.Tan(Math.PI / 6);

		/// <summary>
		/// Takes the first Camera on any object here, unlike Unity, which looks for an enabled
		/// camera tagged MainCamera.
		/// </summary>
		public static Camera main { get { return Engine.objects.SelectMany(o => o.components).OfType<Camera>().FirstOrDefault(); } }

		public Ray ScreenPointToRay(Vector3 p)
		{
			float scale = tan / (Screen.height / 2f);
			return new Ray(transform.position, new Vector3((p.x - Screen.width / 2f) * scale, -1, (p.y - Screen.height / 2f) * scale));
		}

		internal bool InView(Vector3 p)
		{
			Vector3 c = transform.position;
			float depth = c.y - p.y;
			return depth > 0 && Math.Abs(p.x - c.x) <= depth * tan * Screen.width / Screen.height && Math.Abs(p.z - c.z) <= depth * tan;
		}
	}

	public static class Physics
	{
		// Every active object but the camera's own is a unit cube round its position.
		public static bool Raycast(Ray ray, out RaycastHit hit)
		{
			hit = default(RaycastHit);
			float nearest = float.PositiveInfinity;
			var camera = Camera.main;
			foreach (var o in Engine.objects)
			{
				if (!o.activeInHierarchy || camera != null && o == camera.gameObject)
					continue;
				float enter = 0, leave = float.PositiveInfinity;
				for (int i = 0; i < 3; i++)
				{
					float low = o.transform.position[i] - 0.5f - ray.origin[i], d = ray.direction[i];
					if (d == 0)
					{
						if (low > 0 || low + 1 < 0)
							enter = float.PositiveInfinity;
						continue;
					}
					enter = Math.Max(enter, Math.Min(low / d, (low + 1) / d));
					leave = Math.Min(leave, Math.Max(low / d, (low + 1) / d));
				}
				if (enter <= leave && enter < nearest)
				{
					nearest = enter;
					hit.transform = o.transform;
					hit.point = new Vector3(ray.origin.x + ray.direction.x * enter, ray.origin.y + ray.direction.y * enter, ray.origin.z + ray.direction.z * enter);
				}
			}
			return hit.transform != null;
		}
	}
}
