// Stands in for Unity's engine so that the scripts run outside it: scene objects and their components.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {

	public class GameObject {

		static readonly List<GameObject> scene = new List<GameObject>();
		readonly List<Component> components = new List<Component>();

		public string name;
		public bool activeSelf { get; private set; } = true;
		public Transform transform { get; }

		public GameObject(string name) {
			this.name = name;
			transform = AddComponent<Transform>();
			scene.Add(this);
		}

		public T AddComponent<T>() where T : Component, new() {
			T component = new T { gameObject = this };
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() where T : Component {
			return components.OfType<T>().FirstOrDefault();
		}

		public void SetActive(bool value) {
			activeSelf = value;
		}

		// Finds a live, active object of that name in the current scene.
		public static GameObject Find(string name) {
			return scene.Find(gameObject => gameObject.activeSelf && gameObject.name == name);
		}

		// Calls the method of that name, public or not, on each of the object's behaviours.
		public void SendMessage(string methodName) {
			foreach (Component component in components.ToArray()) {
				// A name no component has is skipped, but Unity by default logs an error when no
				// receiver exists.
				component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
			}
		}

		internal static void UnloadScene() {
			scene.Clear();
		}
	}

	public class Component {
		public GameObject gameObject { get; internal set; }
		public Transform transform => gameObject.transform;
	}

	public class Behaviour : Component {
		public bool enabled { get; set; } = true;
	}

	public class MonoBehaviour : Behaviour {
	}

	// No parents: local is world.
	public class Transform : Component {
		public Vector3 position { get; set; }
		public Vector3 localEulerAngles { get; set; }
	}
}
