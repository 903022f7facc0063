// Stand-in for the Unity engine, which cannot run here: objects, components, scripts and their
// messages, with only the members that the scripts in src/ call.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {

	[AttributeUsage(AttributeTargets.Field)]
	public class SerializeField : Attribute {
	}

	public class Object {
		internal bool gone;
		public virtual string name { get; set; }

		// A destroyed object is null to the scripts, as in Unity.
		public static implicit operator bool (Object o) {
			return !ReferenceEquals(o, null) && !o.gone;
		}
		public static bool operator == (Object a, Object b) {
			if (!a || !b) {
				return !a && !b;
			}
			return ReferenceEquals(a, b);
		}
		public static bool operator != (Object a, Object b) {
			return !(a == b);
		}
		public override bool Equals (object o) {
			return ReferenceEquals(this, o);
		}
		public override int GetHashCode () {
			return base.GetHashCode();
		}

		public static Object Instantiate (Object original, Vector3 position, Quaternion rotation) {
			GameObject source = original as GameObject;
			if (!source) {
				throw new ArgumentException("The Object you want to instantiate is null.");
			}
			return Engine.Clone(source, position, rotation);
		}
		/// <summary>
		/// Only a GameObject is destroyed, at the end of the frame. A component passed in is left
		/// in place, unlike Unity, which removes it.
		/// </summary>
		public static void Destroy (Object o) {
			if (o is GameObject g && g) {
				Engine.doomed.Add(g);
			}
		}
		public static void DontDestroyOnLoad (Object o) {
			if (o is GameObject go) {
				go.kept = true;
			}
		}
	}

	public class GameObject : Object {
		public string tag = "Untagged";
		public Transform transform;
		internal bool activeSelf = true;
		internal bool kept;
		internal bool awake;
		internal readonly List<Component> components = new List<Component>();

		public GameObject (string name) {
			this.name = name;
			transform = new Transform();
			transform.gameObject = this;
			components.Add(transform);
			Engine.live.Add(this);
		}

		public GameObject gameObject { get { return this; } }

		public bool activeInHierarchy {
			get { return activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		/// <summary>
		/// Only the flag changes here; Unity also sends OnEnable and OnDisable to the scripts.
		/// </summary>
		public void SetActive (bool value) {
			activeSelf = value;
		}

		public T GetComponent<T> () where T : class {
			foreach (Component c in components) {
				if (c is T t) {
					return t;
				}
			}
			return null;
		}

		public Component GetComponent (string type) {
			return components.Find(c => c.GetType().Name == type);
		}

		public T AddComponent<T> () where T : Component, new() {
			T c = new T();
			c.gameObject = this;
			components.Add(c);
			if (awake) {
				Engine.Send(c, "Awake");
			}
			return c;
		}

		public static GameObject Find (string name) {
			return Engine.live.Find(g => !g.gone && g.name == name && g.activeInHierarchy);
		}
	}

	public class Component : Object {
		public GameObject gameObject;
		public Transform transform { get { return gameObject.transform; } }
		public string tag { get { return gameObject.tag; } }
		public override string name { get { return gameObject.name; } set { gameObject.name = value; } }

		public T GetComponent<T> () where T : class {
			return gameObject.GetComponent<T>();
		}
		public Component GetComponent (string type) {
			return gameObject.GetComponent(type);
		}
		internal Component Copy () {
			return (Component)MemberwiseClone();
		}
	}

	/// <summary>
	/// Moving a parent here leaves its children where they are, and the parent's scale is not
	/// applied, unlike Unity, where child transforms follow their parent.
	/// </summary>
	public class Transform : Component {
		public Vector3 position;
		public Vector3 localScale = new Vector3(1, 1, 1);
		public Quaternion rotation = Quaternion.identity;
		public Quaternion localRotation = Quaternion.identity;
		internal readonly List<Transform> children = new List<Transform>();
		Transform up;

		public Transform parent {
			get { return up; }
			set {
				up?.children.Remove(this);
				up = value;
				up?.children.Add(this);
			}
		}

		public void Translate (Vector3 by) {
			position += by;
		}
		public void Translate (float x, float y, float z) {
			position += new Vector3(x, y, z);
		}
	}

	public class Behaviour : Component {
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour {
		internal bool started;

		public void Invoke (string method, float time) {
			Engine.invokes.Add(new Engine.Call { who = this, method = method, due = Engine.clock + time, every = 0 });
		}
		public void InvokeRepeating (string method, float time, float repeatRate) {
			Engine.invokes.Add(new Engine.Call { who = this, method = method, due = Engine.clock + time, every = repeatRate });
		}
	}
}
