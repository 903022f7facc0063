// Stand-in for the Unity engine: time, input, scene loading, saved values and the app's links,
// with only the members that the scripts in src/ call. The host sets the input for each frame.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine {

	public static class Time {
		public static float timeScale = 1f;
		public static float deltaTime;
		public static float timeSinceLevelLoad;
	}

	public enum KeyCode { None, Escape, LeftArrow, RightArrow }

	public static class Input {
		internal static readonly HashSet<KeyCode> keys = new HashSet<KeyCode>();
		internal static bool mouseDown;
		public static int touchCount;
		public static Vector3 acceleration;

		public static bool GetKey (KeyCode key) {
			return keys.Contains(key);
		}
		/// <summary>A key here lasts one frame, so it is down in the frame that holds it.</summary>
		public static bool GetKeyDown (KeyCode key) {
			return keys.Contains(key);
		}
		public static bool GetMouseButtonDown (int button) {
			return button == 0 && mouseDown;
		}

		/// <summary>Keys and taps last one frame; a tilt stays until it changes.</summary>
		internal static void Clear () {
			keys.Clear();
			mouseDown = false;
			touchCount = 0;
		}
	}

	public static class Application {
		public static string loadedLevelName { get { return Engine.scene; } }
		public static int loadedLevel { get { return Engine.Index; } }

		public static void LoadLevel (string name) {
			Engine.Load(name);
		}
		public static void LoadLevel (int index) {
			Engine.Load(index);
		}
		public static void OpenURL (string url) {
			Console.WriteLine("open " + url);
		}
		public static void Quit () {
			Console.WriteLine("quit");
		}
	}

	/// <summary>
	/// Saved values. Where the environment variable PLAYERPREFS names a file, they are read from it
	/// once a run and written back on each SetInt, one "key value" a line.
	/// </summary>
	public static class PlayerPrefs {
		static readonly Dictionary<string, int> values = new Dictionary<string, int>();

		public static int GetInt (string key) {
			return values.TryGetValue(key, out int v) ? v : 0;
		}
		public static void SetInt (string key, int value) {
			values[key] = value;
			string file = Environment.GetEnvironmentVariable("PLAYERPREFS");
			if (!string.IsNullOrEmpty(file)) {
				File.WriteAllLines(file, All.Select(p => p.Key + " " + p.Value));
			}
		}

		internal static IEnumerable<KeyValuePair<string, int>> All { get { return values.OrderBy(p => p.Key, StringComparer.Ordinal); } }

		internal static void Load () {
			values.Clear();
			string file = Environment.GetEnvironmentVariable("PLAYERPREFS");
			if (string.IsNullOrEmpty(file) || !File.Exists(file)) {
				return;
			}
			foreach (string line in File.ReadAllLines(file)) {
				string[] parts = line.Split(' ');
				if (parts.Length == 2 && int.TryParse(parts[1], out int v)) {
					values[parts[0]] = v;
				}
			}
		}
	}
}

namespace UnityEngine.SceneManagement {

	public struct Scene {
		public string name;
	}

	public static class SceneManager {
		public static void LoadScene (string name) {
			Engine.Load(name);
		}
		public static Scene GetActiveScene () {
			return new Scene { name = Engine.scene };
		}
	}
}
