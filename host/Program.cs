// The start: a console program that does Unity's part. It builds the scenes (Scenes.cs), runs
// frames and turns typed commands, one a line on standard input, into taps, keys, clicks and hits.
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;

public static class Host {
	static bool ready;
	static readonly string[] commands = { "load", "wait", "click", "key", "tap", "tilt", "hit", "show", "list", "prefs" };
	static readonly int[] counts = { 2, 2, 3, 2, 1, 2, 3, 2, 1, 1 };

	public static void Main () {
		Start("newhome");
		string line;
		while ((line = Console.ReadLine()) != null) {
			Do(line);
		}
	}

	/// <summary>A new run from the given scene, as when the app is opened.</summary>
	public static void Start (string scene) {
		if (!ready) {
			Scenes.Register();
			ready = true;
		}
		Engine.Boot(scene);
		Engine.Frame();
	}

	public static void Do (string line) {
		string[] w = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
		if (w.Length == 0 || w[0].StartsWith("#")) {
			return;
		}
		Console.WriteLine("> " + line.Trim());
		if (Array.IndexOf(commands, w[0]) < 0) {
			Console.WriteLine("unknown command " + w[0]);
			return;
		}
		int words = counts[Array.IndexOf(commands, w[0])];
		if (w.Length < words || (w[0] != "tap" && w.Length > words)) {
			Console.WriteLine("usage: see README.md");
			return;
		}
		// show finds a hidden object too; the other commands only reach active ones.
		GameObject target = w.Length < 2 ? null : w[0] == "show" ? Find(w[1]) : GameObject.Find(w[1]);
		if (w.Length > 1 && target == null && w[0] != "load" && w[0] != "wait" && w[0] != "key" && w[0] != "tilt") {
			Console.WriteLine("no object " + w[1]);
			return;
		}
		float number = 0;
		if ((w[0] == "wait" || w[0] == "tilt") && !float.TryParse(w[1], NumberStyles.Float, CultureInfo.InvariantCulture, out number)) {
			Console.WriteLine("not a number: " + w[1]);
			return;
		}
		switch (w[0]) {
		case "load":
			if (Engine.Load(w[1])) {
				Engine.LoadPending();
				Engine.Frame();
			}
			break;
		case "wait":
			int frames = (int)Math.Round(number / Engine.FrameTime);
			for (int i = 0; i < frames; i++) {
				Step();
			}
			break;
		case "click":
			Click(target, w[2]);
			break;
		case "key":
			if (Enum.TryParse(w[1], out KeyCode key)) {
				Input.keys.Add(key);
				Step();
				Step();
			} else {
				Console.WriteLine("no key " + w[1]);
			}
			break;
		case "tap":
			Input.mouseDown = true;
			Step(() => {
				if (target != null) {
					Engine.SendAll(target, "OnMouseDown");
				}
			});
			break;
		case "tilt":
			Input.acceleration = new Vector3(number, 0, 0);
			Step();
			break;
		case "hit":
			GameObject other = GameObject.Find(w[2]);
			if (other == null) {
				Console.WriteLine("no object " + w[2]);
				return;
			}
			Step(() => {
				Engine.SendAll(target, "OnTriggerEnter2D", other.GetComponent<Collider2D>());
				Engine.SendAll(target, "OnCollisionEnter2D", new Collision2D(other));
			});
			break;
		case "show":
			Console.WriteLine(Show(target));
			break;
		case "list":
			Console.WriteLine(string.Join(" ", Engine.Objects.Where(g => g.activeInHierarchy).Select(g => g.name)));
			break;
		case "prefs":
			Console.WriteLine(string.Join(" ", PlayerPrefs.All.Select(p => p.Key + "=" + p.Value)));
			break;
		}
	}

	/// <summary>One frame; when it loads a scene, one more, so that the new scene has started.</summary>
	static void Step (Action events = null) {
		int loads = Engine.loads;
		Engine.Frame(events);
		if (Engine.loads != loads) {
			Engine.Frame();
		}
	}

	/// <summary>An active object by name, else an inactive one, so that show can tell it is hidden.</summary>
	static GameObject Find (string name) {
		return GameObject.Find(name) ?? Engine.Objects.FirstOrDefault(g => g.name == name);
	}

	/// <summary>A button calls the method on each of the object's scripts that has it, as a button with one listener each.</summary>
	static void Click (GameObject target, string method) {
		bool found = false;
		foreach (Component c in target.components.ToList()) {
			MethodInfo m = c.GetType().GetMethod(method, BindingFlags.Public | BindingFlags.Instance, Type.EmptyTypes);
			if (c is MonoBehaviour && m != null && m.DeclaringType != typeof(MonoBehaviour)) {
				found = true;
				Engine.Send(c, method);
			}
		}
		if (found) {
			Step();
		} else {
			Console.WriteLine("no method " + method + " on " + target.name);
		}
	}

	static string Show (GameObject g) {
		string s = g.name + (g.activeInHierarchy ? " active" : " inactive") + " scale " + g.transform.localScale + " position " + g.transform.position;
		foreach (Component c in g.components) {
			switch (c) {
			case UnityEngine.UI.Text t:
				s += " text \"" + t.text.Replace("\n", "\\n") + "\" colour " + t.color + (t.enabled ? "" : " disabled");
				break;
			case UnityEngine.UI.Image i:
				s += " colour " + i.color;
				break;
			case SpriteRenderer r:
				s += " colour " + r.color;
				break;
			case Animator a:
				s += " trigger " + (a.trigger ?? "none");
				break;
			case AudioSource au:
				s += (au.isPlaying ? " playing" : " silent") + " volume " + au.volume + " sounds " + au.shots;
				break;
			case RectTransform rt:
				s += " anchored " + rt.anchoredPosition;
				break;
			case ParticleEmitter p:
				s += " emission " + p.minEmission + "-" + p.maxEmission;
				break;
			case Rigidbody2D b:
				s += " velocity " + b.velocity + " gravity " + b.gravityScale;
				break;
			case Collider2D col:
				s += col.isTrigger ? " trigger-collider" : " collider";
				break;
			}
		}
		return s;
	}
}
