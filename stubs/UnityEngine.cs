// Plain stand-in for the Unity engine (no physics, rendering or sound); example/Program.cs plays its part.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	public class GameObject {
		internal static List<GameObject> all = new List<GameObject>();
		List<Component> components = new List<Component>();
		public string name, tag;
		public bool activeSelf = true;
		public Transform transform;
		public GameObject (string name, string tag = "Untagged") {
			this.name = name;
			this.tag = tag;
			transform = AddComponent<Transform>();
			all.Add(this);
		}
		public static GameObject FindWithTag (string tag) {
			return all.Find(o => o.activeSelf && o.tag == tag);
		}
		public T AddComponent<T> () where T : Component, new() {
			T c = new T();
			c.gameObject = this;
			components.Add(c);
			return c;
		}
		public T GetComponent<T> () where T : Component {
			return (T)components.Find(c => c is T);
		}
		public void SetActive (bool value) { activeSelf = value; }
		public void SendMessage (string method, object value = null) {
			foreach (Component c in components) {
				// When no component has the method, this stub does nothing, while Unity by default
				// logs an error.
				c.GetType().GetMethod(method, Component.anyMethod)?.Invoke(c, value == null ? null : new[] { value });
			}
		}
	}
	public class Component {
		internal const BindingFlags anyMethod = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
		public GameObject gameObject;
		public T GetComponent<T> () where T : Component {
			return gameObject.GetComponent<T>();
		}
	}
	public class Behaviour : Component {
		public bool enabled = true;
	}
	public class MonoBehaviour : Behaviour {
		public void StartCoroutine (string method) {
			// This stub runs the whole coroutine at once and ignores what it yields, while Unity
			// resumes the coroutine across frames.
			IEnumerator routine = (IEnumerator)GetType().GetMethod(method, anyMethod).Invoke(this, null);
			while (routine.MoveNext()) { }
		}
	}
	public class Transform : Component { }
	public class Collider : Component { }
	public class Rigidbody : Component {
		public bool useGravity = true, isKinematic;
	}
	public class TextMesh : Component {
		public string text;
	}
	public class AudioClip { }
	public class AudioSource : Behaviour {
		public void PlayOneShot (AudioClip clip) { }
	}
	public class WaitForSeconds {
		public WaitForSeconds (float seconds) { }
	}
	public static class Debug {
		public static void Log (object message) { Console.WriteLine(message); }
	}
}
namespace UnityEngine.UI { }
