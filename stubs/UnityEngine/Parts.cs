// Stand-in for the Unity engine: the components that the scripts in src/ read (physics, animation,
// sound, sprites, particles, UI), with only the members that they call. Nothing is drawn or heard.
using System;

namespace UnityEngine {

	public enum ForceMode2D { Force, Impulse }

	public class Rigidbody2D : Component {
		public Vector2 velocity;
		public float gravityScale = 1f;

		/// <summary>Mass 1: an impulse adds to the velocity; the engine applies gravity each frame.</summary>
		public void AddForce (Vector2 force, ForceMode2D mode) {
			float scale = mode == ForceMode2D.Impulse ? 1f : Time.deltaTime;
			velocity.x += force.x * scale;
			velocity.y += force.y * scale;
		}
	}

	public class Collider2D : Behaviour {
		public bool isTrigger;
	}

	public class Collision2D {
		public GameObject gameObject;

		public Collision2D (GameObject other) {
			gameObject = other;
		}
	}

	public class Animator : Behaviour {
		/// <summary>The last trigger set, for the host to show.</summary>
		public string trigger;

		public void SetTrigger (string name) {
			trigger = name;
		}
	}

	public class AudioClip : Object {
	}

	public class AudioSource : Behaviour {
		public float volume = 1f;
		public bool isPlaying;
		/// <summary>How many one-shot sounds it has played, for the host to show.</summary>
		public int shots;

		public void Play () {
			isPlaying = true;
		}
		public void Stop () {
			isPlaying = false;
		}
		public void PlayOneShot (AudioClip clip, float volumeScale) {
			shots++;
		}
		public static void PlayClipAtPoint (AudioClip clip, Vector3 position) {
		}
	}

	public static class AudioListener {
		public static bool pause;
	}

	public class SpriteRenderer : Component {
		public Color color = new Color(1, 1, 1, 1);
	}

	public class RectTransform : Component {
		public Vector2 anchoredPosition;
	}

	public class ParticleEmitter : Component {
		public float minEmission = 100f;
		public float maxEmission = 100f;
	}

	public static class Handheld {
		public static void Vibrate () {
			Console.WriteLine("vibrate");
		}
	}
}

namespace UnityEngine.UI {

	public class Text : Behaviour {
		public string text = "";
		public Color color = new Color(1, 1, 1, 1);
	}

	public class Image : Behaviour {
		public Color color = new Color(1, 1, 1, 1);
	}
}

namespace UnityEngine.SocialPlatforms.GameCenter {

	/// <summary>Only the namespace is used; no game service is reached here.</summary>
	public class GameCenterPlatform {
	}
}
