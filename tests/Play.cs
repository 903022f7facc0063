// Drives the host's scenes as a player would: a new run of the app from a saved game, then typed
// commands. The game's scripts keep static state, so the tests run one at a time.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

static class Play {
	static readonly string save = Path.Combine(Path.GetTempPath(), "playerprefs-tests.txt");

	/// <summary>Opens the app on a scene with the given saved values ("key value" pairs), as a fresh start.</summary>
	public static string New (string scene, params string[] saved) {
		File.WriteAllLines(save, saved);
		Environment.SetEnvironmentVariable("PLAYERPREFS", save);
		// The scripts' static fields start again, as they do when the app is opened.
		foreach (Type t in typeof(Host).Assembly.GetTypes().Where(t => t.Namespace == null && t.IsSubclassOf(typeof(MonoBehaviour)))) {
			foreach (FieldInfo f in t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)) {
				f.SetValue(null, f.FieldType.IsValueType ? Activator.CreateInstance(f.FieldType) : null);
			}
			t.TypeInitializer?.Invoke(null, null);
		}
		return Capture(() => Host.Start(scene));
	}

	/// <summary>Runs host commands and returns what they printed.</summary>
	public static string Do (params string[] commands) {
		return Capture(() => {
			foreach (string c in commands) {
				Host.Do(c);
			}
		});
	}

	static string Capture (Action run) {
		TextWriter before = Console.Out;
		var output = new StringWriter();
		Console.SetOut(output);
		try {
			run();
		} finally {
			Console.SetOut(before);
		}
		return output.ToString();
	}

	public static GameObject Get (string name) {
		GameObject g = GameObject.Find(name);
		Assert.True(g != null, "no active object " + name);
		return g;
	}

	public static float Scale (string name) {
		return Get(name).transform.localScale.x;
	}

	public static string Text (string name) {
		return Get(name).GetComponent<UnityEngine.UI.Text>().text;
	}

	public static string Trigger (string name) {
		return Get(name).GetComponent<Animator>().trigger;
	}

	public static int Count (string name) {
		return Engine.Objects.Count(g => g.name == name && g.activeInHierarchy);
	}

	public static int Lines (string output, string line) {
		return output.Split('\n').Count(l => l.Trim() == line);
	}
}
