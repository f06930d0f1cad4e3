// Stand-in for Unity's engine: objects, GameObjects, components and behaviours, written from the
// calls that the scripts in src/ make. No rendering, layout or physics.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public string name;

		/// <summary>Copies a GameObject with its children and components, named "name(Clone)".</summary>
		public static T Instantiate<T>(T original) where T : Object
		{
			return (T)(Object)Copy(original as GameObject, original.name + "(Clone)");
		}

		static GameObject Copy(GameObject original, string name)
		{
			var copy = new GameObject(name, original.transform.GetType());
			copy.SetActive(original.activeSelf);
			copy.transform.position = original.transform.position;
			copy.transform.eulerAngles = original.transform.eulerAngles;
			foreach (var component in original.components.Skip(1))
				copy.components.Add(component.CopyFor(copy));
			foreach (Transform child in original.transform)
				Copy(child.gameObject, child.gameObject.name).transform.SetParent(copy.transform, false);
			return copy;
		}

		/// <summary>Removes a GameObject at the end of the current frame, not at once.</summary>
		public static void Destroy(Object obj)
		{
			Engine.destroyed.Add((GameObject)obj);
		}
	}

	public class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		bool active = true;

		public GameObject(string name) : this(name, typeof(Transform)) { }

		internal GameObject(string name, Type transformType)
		{
			this.name = name;
			var t = (Transform)Activator.CreateInstance(transformType, true);
			t.gameObject = this;
			components.Add(t);
			Engine.objects.Add(this);
		}

		public Transform transform => (Transform)components[0];
		public bool activeSelf => active;
		public void SetActive(bool value) { active = value; }

		public T GetComponent<T>() where T : Component
		{
			return components.OfType<T>().FirstOrDefault();
		}

		/// <summary>Adds a component; as Unity's serializer does, a script's public string fields start as "".
		/// A UI component gives its GameObject a RectTransform.</summary>
		public T AddComponent<T>() where T : Component, new()
		{
			if (typeof(EventSystems.UIBehaviour).IsAssignableFrom(typeof(T)) && !(transform is RectTransform))
				components[0] = new RectTransform { gameObject = this };
			var component = new T { gameObject = this };
			foreach (var field in typeof(T).GetFields(BindingFlags.Public | BindingFlags.Instance))
				if (field.FieldType == typeof(string) && field.GetValue(component) == null)
					field.SetValue(component, "");
			components.Add(component);
			return component;
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform => gameObject.transform;
		public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();

		internal Component CopyFor(GameObject owner)
		{
			var copy = (Component)MemberwiseClone();
			copy.gameObject = owner;
			return copy;
		}
	}

	public class MonoBehaviour : Component
	{
		/// <summary>Calls the named method of this behaviour on the first frame once the time has passed.</summary>
		public void Invoke(string methodName, float time)
		{
			Engine.invokes.Add((this, methodName, Time.time + time));
		}

		public static void print(object message)
		{
			Console.WriteLine(message);
		}
	}

	/// <summary>Keeps the triggers it is given, so a host can read the last one.</summary>
	public class Animator : Component
	{
		public readonly List<string> triggers = new List<string>();
		public void SetTrigger(string name) { triggers.Add(name); }
	}
}
