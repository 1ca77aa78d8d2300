// Stands in for the Unity engine: time, input, screen, application, quality, physics, and the host that runs the frames (shared/standin.md, rules 2 to 4, 6, 8, 9, 11 and 14).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public enum KeyCode { Return, Space, Escape, M, R, U, F1, F2, F3, F4, F5, F7, F8, F9 }

	public enum QualityLevel { Fastest, Good, Fantastic }

	public static class Time
	{
		public static float deltaTime { get; internal set; }
		public static float time { get; internal set; }
		public static float timeSinceLevelLoad { get; internal set; }
		public static float timeScale;
	}

	public static class Input
	{
		internal static readonly HashSet<KeyCode> keysDown = new HashSet<KeyCode>();
		internal static readonly HashSet<string> buttonsDown = new HashSet<string>();
		internal static readonly Dictionary<string, float> axes = new Dictionary<string, float>();
		internal static readonly HashSet<int> mouseButtonsHeld = new HashSet<int>();

		public static bool GetKeyDown(KeyCode key) => keysDown.Contains(key);
		/// <summary>
		/// An unknown button or axis gives false or 0 here, whereas Unity throws an
		/// ArgumentException for one that is not set up in its input manager.
		/// </summary>
		public static bool GetButtonDown(string buttonName) => buttonsDown.Contains(buttonName);
		public static float GetAxis(string axisName) => axes.GetValueOrDefault(axisName);
		public static bool GetMouseButton(int button) => mouseButtonsHeld.Contains(button);
	}

	public static class Screen
	{
		static (int width, int height, bool fullScreen)? requested;
		public static Resolution currentResolution; // the monitor's: the host may set it
		public static int width { get; internal set; }
		public static int height { get; internal set; }
		public static bool fullScreen { get; internal set; }
		public static bool lockCursor;
		public static bool showCursor;

		public static void SetResolution(int width, int height, bool fullscreen) => requested = (width, height, fullscreen);

		internal static void Apply()
		{
			if (requested is { } r)
				(width, height, fullScreen) = r;
			requested = null;
		}
	}

	public static class Application
	{
		public static int loadedLevel { get; internal set; }
		public static bool isEditor; // false in a player: the host may set it

		public static void LoadLevel(int index) => Host.levelToLoad = index;

		/// <summary>
		/// This sets quit even when Application.isEditor is true, whereas Unity ignores Quit in the
		/// editor.
		/// </summary>
		public static void Quit() => Host.quit = true;
	}

	public static class QualitySettings
	{
		public static QualityLevel currentLevel;
		public static float shadowDistance;
	}

	public static class Physics
	{
		internal static readonly HashSet<(BoxCollider, BoxCollider)> touching = new HashSet<(BoxCollider, BoxCollider)>();

		// Sends OnTriggerEnter to both sides of each pair, one of them a trigger, that began to overlap.
		internal static void SendTriggerEnters()
		{
			BoxCollider[] boxes = Host.Colliders().ToArray();
			HashSet<(BoxCollider, BoxCollider)> overlapping = new HashSet<(BoxCollider, BoxCollider)>();
			for (int i = 0; i < boxes.Length; i++)
				for (int j = i + 1; j < boxes.Length; j++)
					if ((boxes[i].isTrigger || boxes[j].isTrigger) && Overlap(boxes[i], boxes[j]))
						overlapping.Add((boxes[i], boxes[j]));
			foreach ((BoxCollider a, BoxCollider b) in overlapping.Except(touching).ToArray())
			{
				Send(a, b);
				Send(b, a);
			}
			touching.Clear();
			touching.UnionWith(overlapping);
		}

		static bool Overlap(BoxCollider a, BoxCollider b) =>
			a.min.x < b.max.x && b.min.x < a.max.x && a.min.y < b.max.y && b.min.y < a.max.y && a.min.z < b.max.z && b.min.z < a.max.z;

		static void Send(Collider to, Collider other)
		{
			foreach (MonoBehaviour behaviour in to.gameObject.components.OfType<MonoBehaviour>().ToArray())
				behaviour.Call("OnTriggerEnter", other);
		}

		public static bool Raycast(Ray ray, out RaycastHit hitInfo, float distance)
		{
			hitInfo = default;
			float nearest = float.PositiveInfinity;
			foreach (BoxCollider box in Host.Colliders())
			{
				float entry = Entry(ray, box);
				if (entry <= distance && entry < nearest)
				{
					nearest = entry;
					hitInfo.transform = box.transform;
				}
			}
			return hitInfo.transform != null;
		}

		// How far along the ray it enters the box; infinity where it misses it or starts inside it.
		static float Entry(Ray ray, BoxCollider box)
		{
			float[] origin = { ray.origin.x, ray.origin.y, ray.origin.z }, direction = { ray.direction.x, ray.direction.y, ray.direction.z };
			float[] min = { box.min.x, box.min.y, box.min.z }, max = { box.max.x, box.max.y, box.max.z };
			float enter = float.NegativeInfinity, exit = float.PositiveInfinity;
			for (int axis = 0; axis < 3; axis++)
			{
				float a = (min[axis] - origin[axis]) / direction[axis], b = (max[axis] - origin[axis]) / direction[axis];
				if (float.IsNaN(a) || float.IsNaN(b))
					return float.PositiveInfinity;
				enter = Math.Max(enter, Math.Min(a, b));
				exit = Math.Min(exit, Math.Max(a, b));
			}
			return enter >= 0 && enter <= exit ? enter : float.PositiveInfinity;
		}
	}

	// The host's side of the stand-in: it clears the state, registers and loads levels, presses keys and runs frames.
	public static class Host
	{
		internal const double Epsilon = 1e-6;
		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<Object> destroying = new List<Object>();
		internal static readonly HashSet<GameObject> kept = new HashSet<GameObject>();
		static readonly List<Coroutine> coroutines = new List<Coroutine>();
		static readonly Dictionary<int, System.Action> levels = new Dictionary<int, System.Action>();
		internal static double clock;
		static double levelStart;
		internal static int? levelToLoad;
		public static bool quit { get; internal set; }

		static Host() => Clear();

		public static void Clear()
		{
			objects.Clear();
			destroying.Clear();
			kept.Clear();
			coroutines.Clear();
			levels.Clear();
			Physics.touching.Clear();
			clock = levelStart = 0;
			levelToLoad = null;
			quit = false;
			Time.deltaTime = Time.time = Time.timeSinceLevelLoad = 0;
			Time.timeScale = 1;
			Input.axes.Clear();
			Input.mouseButtonsHeld.Clear();
			ReleaseKeys();
			Screen.currentResolution = new Resolution(1920, 1080);
			(Screen.width, Screen.height, Screen.fullScreen) = (1024, 768, false);
			Screen.lockCursor = false;
			Screen.showCursor = true;
			Application.loadedLevel = 0;
			Application.isEditor = false;
			QualitySettings.currentLevel = QualityLevel.Good;
			QualitySettings.shadowDistance = 300;
			AudioListener.volume = 1;
		}

		public static void RegisterLevel(int index, System.Action build) => levels[index] = build;

		// Loads a level at once, as Application.LoadLevel does at the end of a frame.
		public static void Load(int index)
		{
			foreach (GameObject o in objects.ToArray())
				if (o && !kept.Contains(Root(o)))
					Kill(o);
			Application.loadedLevel = index;
			levelStart = clock;
			Time.timeSinceLevelLoad = 0;
			levels[index]();
		}

		public static void Press(KeyCode key) => Input.keysDown.Add(key);

		public static void PressButton(string buttonName) => Input.buttonsDown.Add(buttonName);

		public static void SetAxis(string axisName, float value) => Input.axes[axisName] = value;

		public static void HoldMouseButton(int button, bool held)
		{
			if (held)
				Input.mouseButtonsHeld.Add(button);
			else
				Input.mouseButtonsHeld.Remove(button);
		}

		public static void Run(float seconds)
		{
			for (int frame = 0; frame < Math.Round(seconds * 60) && !quit; frame++)
				Frame(1 / 60f);
		}

		public static void Frame(float deltaTime)
		{
			Time.deltaTime = deltaTime * Time.timeScale;
			clock += Time.deltaTime;
			Time.time = (float)clock;
			Time.timeSinceLevelLoad = (float)(clock - levelStart);
			Physics.SendTriggerEnters();
			MonoBehaviour[] behaviours = objects.Where(o => o.active).SelectMany(o => o.components)
				.OfType<MonoBehaviour>().Where(b => b.enabled).ToArray();
			foreach (MonoBehaviour b in behaviours.Where(b => !b.started))
			{
				b.started = true;
				if (b.Call("Start") is IEnumerator routine)
					b.StartCoroutine(routine);
			}
			foreach (MonoBehaviour b in behaviours)
				if (b && b.enabled && b.gameObject.active)
					b.Call("Update");
			foreach (Coroutine c in coroutines.ToArray())
				if (clock >= c.due - Epsilon)
					Step(c);
			foreach (Object o in destroying.ToArray())
				Kill(o);
			destroying.Clear();
			Screen.Apply();
			if (levelToLoad is int level)
			{
				levelToLoad = null;
				Load(level);
			}
			ReleaseKeys();
		}

		// Runs a coroutine up to its next yield; it ends with its behaviour.
		internal static void Step(Coroutine c)
		{
			coroutines.Remove(c);
			if (c.owner && c.body.MoveNext())
			{
				c.due = clock + (c.body.Current is WaitForSeconds wait ? wait.seconds : 0);
				coroutines.Add(c);
			}
		}

		internal static IEnumerable<BoxCollider> Colliders() => objects.Where(o => o.active).SelectMany(o => o.components).OfType<BoxCollider>();

		static void ReleaseKeys()
		{
			Input.keysDown.Clear();
			Input.buttonsDown.Clear();
		}

		static GameObject Root(GameObject o) => o.transform.parent == null ? o : Root(o.transform.parent.gameObject);

		static void Kill(Object o)
		{
			o.destroyed = true;
			if (o is GameObject g)
			{
				foreach (Transform child in g.transform.children.ToArray())
					Kill(child.gameObject);
				foreach (Component c in g.components)
					c.destroyed = true;
				g.transform.parent = null;
				objects.Remove(g);
				kept.Remove(g);
			}
			else if (o is Component c)
				c.gameObject.components.Remove(c);
		}
	}
}
