// Stand-in for the Unity engine: only what the scripts call.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Component
	{
		public GameObject gameObject;

		// No parents here: the object's own, where Unity looks first.
		public T GetComponentInParent<T>() where T : Component => gameObject.GetComponent<T>();
	}

	public class MonoBehaviour : Component { }
	public class Collider : Component { }

	public class GameObject
	{
		static readonly List<GameObject> all = new List<GameObject>();
		readonly List<Component> components = new List<Component>();
		public string name;
		public int layer;
		public bool activeSelf = true;

		public GameObject(string name)
		{
			this.name = name;
			all.Add(this);
		}

		public T AddComponent<T>() where T : Component, new()
		{
			var component = new T { gameObject = this };
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() where T : Component => (T)components.Find(c => c is T);

		public void SetActive(bool value) => activeSelf = value;

		// The newest, so that each scene built in one process finds its own.
		public static GameObject Find(string name) => all.FindLast(o => o.activeSelf && o.name == name);

		public void SendMessage(string methodName, object value = null)
		{
			foreach (var component in components)
				component.GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)
					?.Invoke(component, value == null ? null : new[] { value });
		}
	}
}

namespace UnityEngine.UI
{
	public class InputField : Component { public string text = ""; }
	public class Text : Component { public string text = ""; }
}
