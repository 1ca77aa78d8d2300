// Stands in for the Unity engine: objects, components, behaviours and transforms (shared/standin.md, rules 1, 3 and 5).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		internal bool destroyed;
		string objectName;

		public virtual string name { get => objectName; set => objectName = value; }

		public static implicit operator bool(Object o) => o is not null && !o.destroyed;

		public static void Destroy(Object o) => Host.destroying.Add(o);

		public static void DontDestroyOnLoad(Object o) => Host.kept.Add(o as GameObject ?? ((Component)o).gameObject);

		public static Object[] FindObjectsOfType(Type type) =>
			Host.objects.Where(g => g.active).SelectMany(g => g.components).Where(type.IsInstanceOfType).ToArray();
	}

	public class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		public string tag = "Untagged";
		public bool active = true;
		public Transform transform { get; }

		public GameObject(string name)
		{
			this.name = name;
			transform = AddComponent<Transform>();
			Host.objects.Add(this);
		}

		public GUITexture guiTexture => GetComponent<GUITexture>();

		/// <summary>
		/// Awake and OnEnable are not called here, whereas Unity calls them at once when a
		/// component is added to an active object.
		/// </summary>
		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T { gameObject = this };
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() where T : Component => components.OfType<T>().FirstOrDefault();

		public Component GetComponent(Type type) => components.FirstOrDefault(type.IsInstanceOfType);

		public void SetActiveRecursively(bool state)
		{
			active = state;
			foreach (Transform child in transform.children)
				child.gameObject.SetActiveRecursively(state);
		}

		/// <summary>
		/// Only an exact name matches here, whereas Unity's GameObject.Find also accepts a path
		/// such as "Cindy/Speak".
		/// </summary>
		public static GameObject Find(string name) => Host.objects.FirstOrDefault(g => g.active && g.name == name);
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform => gameObject.transform;
		public override string name { get => gameObject.name; set => gameObject.name = value; }
		public string tag { get => gameObject.tag; set => gameObject.tag = value; }
		public Renderer renderer => GetComponent<Renderer>();
		public AudioSource audio => GetComponent<AudioSource>();
		public Light light => GetComponent<Light>();
		public Animation animation => GetComponent<Animation>();
		public GUIText guiText => GetComponent<GUIText>();

		public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();

		public Component GetComponent(Type type) => gameObject.GetComponent(type);
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
		internal bool started;

		public static void print(object message) => Console.Error.WriteLine(message);

		public void StartCoroutine(IEnumerator routine) => Host.Step(new Coroutine { owner = this, body = routine });

		public void StartCoroutine_Auto(IEnumerator routine) => StartCoroutine(routine);

		public void StartCoroutine(string methodName)
		{
			MethodInfo method = GetType().GetMethod(methodName, Any, null, Type.EmptyTypes, null);
			if (method != null && typeof(IEnumerator).IsAssignableFrom(method.ReturnType))
				StartCoroutine((IEnumerator)method.Invoke(this, null));
			else
				print("Coroutine '" + methodName + "' couldn't be started: " + GetType().Name + " has no such method.");
		}

		internal object Call(string methodName, params object[] arguments) =>
			GetType().GetMethod(methodName, Any, null, arguments.Select(a => a.GetType()).ToArray(), null)?.Invoke(this, arguments);
	}

	internal sealed class Coroutine
	{
		internal MonoBehaviour owner;
		internal IEnumerator body;
		internal double due;
	}

	public sealed class WaitForSeconds
	{
		internal readonly float seconds;

		public WaitForSeconds(float seconds) => this.seconds = seconds;
	}

	public enum Space { Self }

	public class Transform : Component
	{
		internal readonly List<Transform> children = new List<Transform>();
		Transform parentTransform;
		public Vector3 localPosition;
		public Quaternion localRotation = Quaternion.identity;

		public Transform parent
		{
			get => parentTransform;
			set
			{
				parentTransform?.children.Remove(this);
				parentTransform = value;
				value?.children.Add(this);
			}
		}

		public Vector3 position
		{
			get => parent == null ? localPosition : parent.position + parent.rotation * localPosition;
			set => localPosition = parent == null ? value : Quaternion.Inverse(parent.rotation) * (value - parent.position);
		}

		public Quaternion rotation
		{
			get => parent == null ? localRotation : parent.rotation * localRotation;
			set => localRotation = parent == null ? value : Quaternion.Inverse(parent.rotation) * value;
		}

		public Vector3 eulerAngles { get => rotation.eulerAngles; set => rotation = Quaternion.Euler(value.x, value.y, value.z); }

		public Vector3 forward => rotation * Vector3.forward;

		/// <summary>
		/// As with GameObject.Find above, this takes no paths, whereas Unity's Transform.Find
		/// accepts one such as "a/b".
		/// </summary>
		public Transform Find(string name) => children.FirstOrDefault(c => c.name == name);

		public void LookAt(Vector3 worldPosition, Vector3 worldUp) => rotation = Quaternion.LookRotation(worldPosition - position, worldUp);

		public void Rotate(Vector3 eulerAngles, Space relativeTo) => localRotation = localRotation * Quaternion.Euler(eulerAngles.x, eulerAngles.y, eulerAngles.z);
	}
}
