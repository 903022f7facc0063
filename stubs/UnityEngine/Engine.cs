// Stand-in for the Unity engine: the one class that the host uses to register its scene builders,
// start a run and play frames. It keeps the live objects, the pending Invokes and the scene load.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {

	public static class Engine {
		internal class Call {
			public MonoBehaviour who;
			public string method;
			public double due;
			public float every;
		}

		public const float FrameTime = 1f / 60f;
		internal static List<GameObject> live = new List<GameObject>();
		internal static List<Call> invokes = new List<Call>();
		internal static List<GameObject> doomed = new List<GameObject>();
		internal static double clock;
		static readonly List<string> names = new List<string>();
		static readonly Dictionary<string, Action> builders = new Dictionary<string, Action>();
		static string pending;
		internal static string scene = "";
		internal static int loads;

		public static IEnumerable<GameObject> Objects { get { return live.Where(g => !g.gone); } }

		/// <summary>Adds a scene in build order; its index is the order of registration.</summary>
		public static void Register (string name, Action build) {
			names.Add(name);
			builders[name] = build;
		}

		/// <summary>A new run, as when the app starts: no objects, no input, saved values read again.</summary>
		public static void Boot (string first) {
			foreach (GameObject g in live) {
				Forget(g);
			}
			live.Clear();
			invokes.Clear();
			doomed.Clear();
			clock = 0;
			Time.timeScale = 1f;
			AudioListener.pause = false;
			Input.Clear();
			Input.acceleration = Vector3.zero;
			PlayerPrefs.Load();
			pending = first;
			LoadPending();
		}

		/// <summary>Takes a built object out of the scene and keeps it as a prefab for Instantiate.</summary>
		public static GameObject Prefab (GameObject go) {
			live.Remove(go);
			foreach (Transform child in go.transform.children) {
				Prefab(child.gameObject);
			}
			return go;
		}

		/// <summary>Asks for a scene at the end of the frame; an unknown one prints a line and is false.</summary>
		internal static bool Load (string name) {
			if (!builders.ContainsKey(name)) {
				Console.WriteLine("no scene " + name);
				return false;
			}
			pending = name;
			return true;
		}

		internal static void Load (int index) {
			if (index < 0 || index >= names.Count) {
				Console.WriteLine("no scene " + index);
				return;
			}
			pending = names[index];
		}

		internal static int Index { get { return names.IndexOf(scene); } }

		/// <summary>
		/// One frame of 1/60 s: Start, then the host's input and collision events, Update, due Invokes,
		/// physics, and last the destroys and a scene load.
		/// </summary>
		public static void Frame (Action events = null) {
			Time.deltaTime = FrameTime * Time.timeScale;
			clock += Time.deltaTime;
			Time.timeSinceLevelLoad += Time.deltaTime;
			List<GameObject> now = live.ToList();
			foreach (GameObject g in now) {
				Begin(g);
			}
			events?.Invoke();
			foreach (GameObject g in now) {
				// An object turned on during this frame starts before its first Update.
				Begin(g);
				foreach (Component c in g.components.ToList()) {
					if (c is MonoBehaviour m && m.started && m.enabled && !g.gone && g.activeInHierarchy) {
						Send(m, "Update");
					}
				}
			}
			for (Call due = Due(); due != null; due = Due()) {
				if (due.every > 0) {
					due.due += due.every;
				} else {
					invokes.Remove(due);
				}
				Send(due.who, due.method);
			}
			foreach (GameObject g in live.ToList()) {
				Rigidbody2D body = g.GetComponent<Rigidbody2D>();
				if (body != null && !g.gone && g.activeInHierarchy) {
					body.velocity.y -= 9.81f * body.gravityScale * Time.deltaTime;
					g.transform.position += (Vector3)body.velocity * Time.deltaTime;
				}
			}
			foreach (GameObject g in doomed.ToList()) {
				Forget(g);
			}
			doomed.Clear();
			live.RemoveAll(g => g.gone);
			Input.Clear();
			LoadPending();
		}

		static Call Due () {
			invokes.RemoveAll(c => !c.who);
			return invokes.Where(c => c.due <= clock + 1e-6).OrderBy(c => c.due).FirstOrDefault();
		}

		static void Begin (GameObject g) {
			if (g.gone || !g.activeInHierarchy) {
				return;
			}
			foreach (Component c in g.components.ToList()) {
				if (c is MonoBehaviour m && m.enabled && !m.started) {
					m.started = true;
					Send(m, "Start");
				}
			}
		}

		static void Forget (GameObject g) {
			g.gone = true;
			foreach (Component c in g.components) {
				c.gone = true;
			}
			foreach (Transform child in g.transform.children) {
				Forget(child.gameObject);
			}
		}

		internal static void LoadPending () {
			if (pending == null) {
				return;
			}
			string name = pending;
			pending = null;
			foreach (GameObject g in live.Where(g => !Kept(g)).ToList()) {
				Forget(g);
			}
			live.RemoveAll(g => g.gone);
			int before = live.Count;
			scene = name;
			Time.timeSinceLevelLoad = 0;
			builders[name]();
			foreach (GameObject g in live.Skip(before).ToList()) {
				Wake(g);
			}
			loads++;
			Console.WriteLine("scene " + name);
		}

		static bool Kept (GameObject g) {
			return g.kept || (g.transform.parent != null && Kept(g.transform.parent.gameObject));
		}

		static void Wake (GameObject g) {
			g.awake = true;
			foreach (Component c in g.components.ToList()) {
				Send(c, "Awake");
			}
		}

		internal static GameObject Clone (GameObject source, Vector3 position, Quaternion rotation) {
			var map = new Dictionary<Object, Object>();
			GameObject copy = Copy(source, map, position - source.transform.position);
			copy.name = source.name + "(Clone)";
			copy.transform.rotation = rotation;
			foreach (Object o in map.Values) {
				for (Type t = o.GetType(); t != typeof(Object); t = t.BaseType) {
					foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)) {
						if (f.GetValue(o) is Object v && map.TryGetValue(v, out Object mine)) {
							f.SetValue(o, mine);
						}
					}
				}
			}
			foreach (Object o in map.Values) {
				if (o is GameObject g) {
					Wake(g);
				}
			}
			return copy;
		}

		static GameObject Copy (GameObject source, Dictionary<Object, Object> map, Vector3 shift) {
			var copy = new GameObject(source.name) { tag = source.tag, activeSelf = source.activeSelf };
			map[source] = copy;
			map[source.transform] = copy.transform;
			copy.transform.position = source.transform.position + shift;
			copy.transform.localScale = source.transform.localScale;
			copy.transform.rotation = source.transform.rotation;
			copy.transform.localRotation = source.transform.localRotation;
			foreach (Component c in source.components.Skip(1)) {
				Component mine = c.Copy();
				mine.gameObject = copy;
				if (mine is MonoBehaviour m) {
					m.started = false;
				}
				copy.components.Add(mine);
				map[c] = mine;
			}
			foreach (Transform child in source.transform.children.ToList()) {
				Copy(child.gameObject, map, shift).transform.parent = copy.transform;
			}
			return copy;
		}

		static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();

		/// <summary>Calls a script message by name, as Unity does; an error is printed and play goes on.</summary>
		internal static void Send (Component c, string method, params object[] args) {
			if (!(c is MonoBehaviour)) {
				return;
			}
			Type type = c.GetType();
			if (!methods.TryGetValue((type, method), out MethodInfo info)) {
				for (Type t = type; info == null && t != typeof(MonoBehaviour); t = t.BaseType) {
					info = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
						.FirstOrDefault(m => m.Name == method && m.GetParameters().Length == args.Length);
				}
				methods[(type, method)] = info;
			}
			try {
				info?.Invoke(c, args);
			} catch (TargetInvocationException e) {
				Console.WriteLine("error in " + type.Name + "." + method + ": " + e.InnerException.GetType().Name + ": " + e.InnerException.Message);
			}
		}

		/// <summary>Sends a message to every script on an object, as the host does for taps and hits.</summary>
		public static void SendAll (GameObject g, string method, params object[] args) {
			foreach (Component c in g.components.ToList()) {
				Send(c, method, args);
			}
		}
	}
}
