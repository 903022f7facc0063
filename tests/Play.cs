// Drives the host's scenes as a player would: a new run of the app from a saved game, then typed
// commands. The game's scripts keep static state, so the tests run one at a time.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

static class Play {
	static readonly string save = Path.Combine(Path.GetTempPath(), "playerprefs-tests.txt");

	/// <summary>The first value of every static field of the scripts, taken before any test plays.</summary>
	static readonly (FieldInfo, object)[] firsts = typeof(Host).Assembly.GetTypes()
		.Where(t => t.Namespace == null && t.IsSubclassOf(typeof(MonoBehaviour)))
		.SelectMany(t => {
			RuntimeHelpers.RunClassConstructor(t.TypeHandle);
			return t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
		})
		.Select(f => (f, f.GetValue(null))).ToArray();

	/// <summary>Opens the app on a scene with the given saved values ("key value" pairs), as a fresh start.</summary>
	public static string New (string scene, params string[] saved) {
		File.WriteAllLines(save, saved);
		Environment.SetEnvironmentVariable("PLAYERPREFS", save);
		// The scripts' static fields start again from their first values, as when the app is opened.
		foreach ((FieldInfo f, object first) in firsts) {
			f.SetValue(null, first);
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

static class Rounds {
	/// <summary>
	/// Plays rounds of a scene from the same save until what the test needs has come by chance
	/// (a thrown item, a weapon, rain), waiting in steps of a tenth of a second.
	/// </summary>
	public static void Until (Func<bool> ready, string scene, params string[] saved) {
		for (int round = 0; round < 40; round++) {
			Play.New(scene, saved);
			for (int step = 0; step < 330; step++) {
				if (ready()) {
					return;
				}
				Play.Do("wait 0.1");
			}
		}
		Assert.Fail("it never came");
	}
}
