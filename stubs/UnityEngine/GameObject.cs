// Stand-in for Unity's UnityEngine: game objects, their components and the scene they live in.
using System.Collections.Generic;

namespace UnityEngine {

	public class GameObject {
		// The objects that exist: the scene.
		internal static readonly List<GameObject> scene = new List<GameObject>();

		private readonly List<Component> components = new List<Component>();

		public string name;
		public string tag;
		public readonly Transform transform;

		public GameObject(string name) {
			this.name = name;
			transform = AddComponent<Transform>();
			scene.Add(this);
		}

		public Renderer renderer {
			get { return GetComponent<Renderer>(); }
		}

		public T AddComponent<T>() where T : Component, new() {
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		internal T GetComponent<T>() where T : Component {
			foreach (Component component in components) {
				if (component is T) {
					return (T)component;
				}
			}
			return null;
		}

		public static GameObject FindGameObjectWithTag(string tag) {
			foreach (GameObject obj in scene) {
				if (obj.tag == tag) {
					return obj;
				}
			}
			return null;
		}

		// The player's new scene replaces the old one, as loading a scene does.
		public static void DestroyAll() {
			scene.Clear();
		}
	}

	public class Component {
		public GameObject gameObject { get; internal set; }

		public Transform transform {
			get { return gameObject.transform; }
		}

		public Camera camera {
			get { return gameObject.GetComponent<Camera>(); }
		}
	}

	public class MonoBehaviour : Component {
	}

	public class Transform : Component {
		public Vector3 position;
		public Quaternion rotation = new Quaternion(0, 0, 0, 1);

		public void RotateAround(Vector3 point, Vector3 axis, float angle) {
			Quaternion q = Quaternion.AngleAxis(angle, axis);
			position = point + q * (position - point);
			rotation = q * rotation;
		}
	}

	public class Renderer : Component {
		public bool enabled = true;
	}

	// A unit box (half-size 0.5) at the object's position, that Physics.Raycast hits.
	public class BoxCollider : Component {
	}
}
