// A plain stand-in for the Unity engine, which is not rebuilt: only what src/ and Program.cs call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine {
	public struct Vector3 { public float x, y, z; }
	public struct Quaternion { public float x, y, z, w; }
	public struct Color { public float r, g, b, a; public static Color red = new() { r = 1, a = 1 }; }
	public class Material { public Color color; }
	public class WaitForSeconds { public WaitForSeconds (float seconds) {} }
	public enum KeyCode { Escape }

	public class Component {
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
		public T GetComponent<T> () => gameObject.components.OfType<T>().FirstOrDefault();
		/// <summary>
		/// Destroy here removes the object from the list at once, while Unity destroys it only
		/// after the current frame.
		/// </summary>
		public static void Destroy (GameObject gameObject) => GameObject.all.Remove(gameObject);
	}
	public class Transform : Component { public Vector3 position; public Quaternion rotation; }
	public class Renderer : Component { public Material material = new(); }
	public class MonoBehaviour : Component {}

	public class GameObject {
		internal static List<GameObject> all = new();
		internal List<Component> components = new();
		public string name;
		public Transform transform => (Transform)components[0];
		public GameObject (string name, params Type[] components) {
			this.name = name;
			all.Add(this);
			foreach (Type type in components.Prepend(typeof(Transform))) {
				Component component = (Component)Activator.CreateInstance(type);
				component.gameObject = this;
				this.components.Add(component);
			}
			// Start runs here inside the constructor, while Unity calls Start later, just before
			// the object's first Update.
			SendMessage("Start");
		}
		public static GameObject Find (string name) => all.FindLast(o => o.name == name);
		/// <summary>
		/// A method that no component has is skipped silently, unlike Unity, which by default logs
		/// an error when there is no receiver.
		/// </summary>
		public void SendMessage (string methodName) {
			foreach (Component component in components) {
				// The stand-in keeps no time: a coroutine runs to its end at once.
				object result = component.GetType().GetMethod(methodName)?.Invoke(component, null);
				if (result is IEnumerator coroutine) while (coroutine.MoveNext()) {}
			}
		}
	}

	public static class Input {
		public static KeyCode? down;
		public static bool GetKeyDown (KeyCode key) => down == key;
	}
	public static class Application {
		public static string loadedLevelName;
		public static void LoadLevel (string name) => Console.WriteLine("level " + (loadedLevelName = name));
	}
}
