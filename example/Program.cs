// The example player: does Unity's part, reading typed lines that build a scene, press and touch, and run the scripts' frames (see README).
using System;
using System.Globalization;
using UnityEngine;

public static class Program
{
	public static void Main()
	{
		// Parsing and printing use the invariant culture, so positions read and print with a
		// point, as in 6.5, whatever the machine's locale.
		CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
		Component last = null;
		string line;
		// Reading stops at the end of input or once a script has quit, and any lines after that
		// point are never run.
		while (!Engine.quit && (line = Console.ReadLine()) != null)
		{
			string[] w = line.Trim().Split(' ');
			// Rest joins the words from i onward, so an object name that contains spaces stays
			// whole.
			string Rest(int i) { return string.Join(" ", w, i, w.Length - i); }
			switch (w[0])
			{
			case "object":
				Create(Rest(4), new Vector3(float.Parse(w[1]), float.Parse(w[2]), float.Parse(w[3])));
				break;
			case "add":
				// The type is looked up first in the assembly that holds PinchZoom, then among
				// UnityEngine types. The new component becomes the target of the set lines that
				// follow.
				var type = typeof(PinchZoom).Assembly.GetType(w[1]) ?? typeof(Camera).Assembly.GetType("UnityEngine." + w[1]);
				last = Engine.Find(Rest(2), true).AddComponent(type);
				break;
			case "set":
				var field = last.GetType().GetField(w[1]);
				// A GameObject field takes the named object. Any other engine-object field gets a
				// new blank instance, whatever the text says. Every other field is converted from
				// the text.
				field.SetValue(last, field.FieldType == typeof(GameObject) ? Engine.Find(Rest(2), true)
					: typeof(UnityEngine.Object).IsAssignableFrom(field.FieldType) ? Activator.CreateInstance(field.FieldType)
					: Convert.ChangeType(Rest(2), field.FieldType));
				break;
			case "click":
				// A click runs one frame at once, while touches wait for the next frame line.
				Input.Press(float.Parse(w[1]), float.Parse(w[2]));
				Engine.Frame();
				break;
			case "touch":
				Input.AddTouch(new Touch { phase = Enum.Parse<TouchPhase>(w[1]), position = new Vector2(float.Parse(w[2]), float.Parse(w[3])), deltaPosition = new Vector2(float.Parse(w[4]), float.Parse(w[5])) });
				break;
			case "frame":
				Engine.Frame();
				break;
			case "show":
				var o = Engine.Find(Rest(1), true);
				var p = o.transform.position;
				Console.WriteLine(Rest(1) + (o.activeInHierarchy ? " active " : " inactive ") + p.x + " " + p.y + " " + p.z);
				break;
			}
		}
	}

	// Missing parents are created at the origin.
	static GameObject Create(string path, Vector3 position)
	{
		int cut = path.LastIndexOf('/');
		Transform parent = cut < 0 ? null : (Engine.Find(path.Substring(0, cut), true) ?? Create(path.Substring(0, cut), default(Vector3))).transform;
		var o = new GameObject(path.Substring(cut + 1));
		o.transform.position = position;
		o.transform.parent = parent;
		return o;
	}
}
