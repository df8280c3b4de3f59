// A plain stand-in for Unity's engine, written from the scripts' calls: the GUI, and effects printed one line each.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public static class Application
	{
		/// <summary>
		/// Only prints the name here, unlike Unity, which loads the named scene.
		/// </summary>
		public static void LoadLevel(string name) { Console.WriteLine("LoadLevel " + name); }
		public static void OpenURL(string url) { Console.WriteLine("OpenURL " + url); }

		public static void Quit()
		{
			Console.WriteLine("Quit");
			Engine.quit = true;
		}
	}

	public static class Debug
	{
		public static void LogError(object message) { Console.WriteLine("Error " + message); }
	}

	// Every clip is on one layer and plays until stopped: Play stops the others, Blend leaves them playing.
	public class Animation : Component
	{
		readonly List<string> playing = new List<string>();

		public void Play(string clip)
		{
			foreach (var other in playing.Where(c => c != clip))
				Console.WriteLine("Stop " + other);
			playing.RemoveAll(c => c != clip);
			Start("Play ", clip);
		}

		public void Blend(string clip) { Start("Blend ", clip); }

		void Start(string how, string clip)
		{
			if (!playing.Contains(clip))
				playing.Add(clip);
			Console.WriteLine(how + clip);
		}
	}

	// Blank placeholders.
	public class Font : Object { }
	public class Texture : Object { }
	public class Renderer : Component { }

	public class GUIStyle
	{
		public Font font;
		public int fontSize;
	}

	public class GUISkin : Object
	{
		public GUIStyle label = new GUIStyle(), button = new GUIStyle(), box = new GUIStyle();
	}

	public struct Rect
	{
		public float x, y, width, height;
		public Rect(float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }
	}

	// GUI y runs down from the top of the screen.
	public static class GUI
	{
		public static GUISkin skin = new GUISkin();
		internal static Rect area;

		/// <summary>
		/// Returns true on the frame of the press and draws nothing, unlike Unity, which draws the
		/// button and reports the click on release.
		/// </summary>
		public static bool Button(Rect r, Texture image)
		{
			float x = Input.mousePosition.x - area.x - r.x, y = Screen.height - Input.mousePosition.y - area.y - r.y;
			return Input.GetMouseButtonDown(0) && x >= 0 && x <= r.width && y >= 0 && y <= r.height;
		}
	}

	public static class GUILayout
	{
		public static void BeginArea(Rect r) { GUI.area = r; }
		public static void EndArea() { GUI.area = default(Rect); }
	}
}
