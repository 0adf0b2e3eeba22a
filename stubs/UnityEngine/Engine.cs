// Stand-in for the Unity player's frame loop and scene loading, which the console host drives:
// a fixed time step; each frame runs the due Invokes and clip events, Start for new behaviours,
// Update on active and enabled ones, then the destroys and the scene swap.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public static class Engine
	{
		internal const float step = 0.02f;
		internal static double now;
		internal static bool assetMode;
		internal static bool building;
		internal static readonly List<GameObject> roots = new List<GameObject>();
		internal static readonly List<Object> doomed = new List<Object>();
		internal static string nextScene;
		static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();
		static readonly List<Timer> timers = new List<Timer>();
		static long timerCount;

		class Timer
		{
			public double due;
			public long order;
			public Behaviour owner;
			public Action action;
		}

		public static string scene { get; private set; }

		public static IReadOnlyList<GameObject> Roots => roots;

		public static void AddScene(string name, Action build)
		{
			scenes[name] = build;
		}

		// What build makes are assets (prefabs): they never wake; Instantiate copies them into the scene.
		public static void Assets(Action build)
		{
			assetMode = true;
			try
			{
				build();
			}
			finally
			{
				assetMode = false;
			}
		}

		public static void Start(string firstScene)
		{
			Load(firstScene);
		}

		static void Load(string name)
		{
			nextScene = null;
			foreach (GameObject root in roots.ToArray())
			{
				if (!root.kept)
				{
					Remove(root);
				}
			}
			var old = new HashSet<GameObject>(roots);
			scene = name;
			building = true;
			try
			{
				scenes[name]();
			}
			finally
			{
				building = false;
			}
			foreach (GameObject root in roots.ToArray())
			{
				if (!old.Contains(root))
				{
					Wake(root);
				}
			}
		}

		public static void Run(float seconds)
		{
			for (int frames = (int)Math.Round(seconds / step); frames > 0; frames--)
			{
				Frame();
			}
		}

		static void Frame()
		{
			now += step;
			for (Timer due = Due(); due != null; due = Due())
			{
				timers.Remove(due);
				if ((object)due.owner == null || !due.owner.destroyed)
				{
					due.action();
				}
			}
			var behaviours = new List<MonoBehaviour>();
			foreach (GameObject root in roots)
			{
				Collect(root, behaviours);
			}
			foreach (MonoBehaviour behaviour in behaviours)
			{
				if (!behaviour.started && Live(behaviour))
				{
					behaviour.started = true;
					behaviour.Call("Start");
				}
			}
			foreach (MonoBehaviour behaviour in behaviours)
			{
				if (behaviour.started && Live(behaviour))
				{
					behaviour.Tick();
				}
			}
			while (doomed.Count > 0)
			{
				Object gone = doomed[0];
				doomed.RemoveAt(0);
				Remove(gone);
			}
			if (nextScene != null)
			{
				Load(nextScene);
			}
		}

		// The game closes as the phone closes it: every object's OnDisable, then the prefs are written.
		public static void Quit()
		{
			// Unlike Unity, which sends OnApplicationQuit to every behaviour before quitting, this
			// sends none; removal gives only OnDisable.
			foreach (GameObject root in roots.ToArray())
			{
				Remove(root);
			}
			PlayerPrefs.Save();
			roots.Clear();
			doomed.Clear();
			timers.Clear();
			nextScene = null;
			now = 0;
		}

		static bool Live(Behaviour behaviour)
		{
			return !behaviour.destroyed && behaviour.awake && behaviour.enabled && behaviour.gameObject.activeInHierarchy;
		}

		static Timer Due()
		{
			Timer first = null;
			foreach (Timer timer in timers)
			{
				if (timer.due <= now + 1e-6 && (first == null || timer.due < first.due || (timer.due == first.due && timer.order < first.order)))
				{
					first = timer;
				}
			}
			return first;
		}

		internal static void Schedule(float delay, Behaviour owner, Action action)
		{
			timers.Add(new Timer { due = now + delay, order = timerCount++, owner = owner, action = action });
		}

		static void Collect(GameObject node, List<MonoBehaviour> behaviours)
		{
			if (!node.active)
			{
				return;
			}
			foreach (Component component in node.components)
			{
				if (component is MonoBehaviour behaviour)
				{
					behaviours.Add(behaviour);
				}
			}
			foreach (Transform child in node.transform.children)
			{
				Collect(child.gameObject, behaviours);
			}
		}

		internal static void Wake(GameObject root)
		{
			if (root.activeInHierarchy)
			{
				Switch(root, true);
			}
		}

		internal static void Wake(Behaviour behaviour)
		{
			if (!behaviour.awake)
			{
				behaviour.awake = true;
				behaviour.Message("Awake");
			}
			if (behaviour.enabled)
			{
				behaviour.Message("OnEnable");
			}
		}

		// Awake (the first time) and OnEnable, or OnDisable, on the active part of the tree.
		internal static void Switch(GameObject node, bool on)
		{
			foreach (Component component in node.components.ToArray())
			{
				if (component is Behaviour behaviour)
				{
					if (on)
					{
						Wake(behaviour);
					}
					else if (behaviour.awake && behaviour.enabled)
					{
						behaviour.Message("OnDisable");
					}
				}
			}
			foreach (Transform child in node.transform.children.ToArray())
			{
				if (child.gameObject.active)
				{
					Switch(child.gameObject, on);
				}
			}
		}

		/// <summary>
		/// Destroying a GameObject or component sends only OnDisable, to awake, enabled behaviours
		/// on active objects; Unity would also send OnDestroy, which this never does.
		/// </summary>
		static void Remove(Object gone)
		{
			if (gone.destroyed)
			{
				return;
			}
			if (gone is GameObject node)
			{
				if (node.activeInHierarchy)
				{
					Switch(node, false);
				}
				if (node.transform.parent != null)
				{
					node.transform.parent.children.Remove(node.transform);
				}
				roots.Remove(node);
				Mark(node);
			}
			else if (gone is Component component)
			{
				if (component is Behaviour behaviour && behaviour.awake && behaviour.enabled && component.gameObject.activeInHierarchy)
				{
					behaviour.Message("OnDisable");
				}
				component.gameObject.components.Remove(component);
				component.destroyed = true;
			}
		}

		static void Mark(GameObject node)
		{
			node.destroyed = true;
			node.transform.destroyed = true;
			foreach (Component component in node.components)
			{
				component.destroyed = true;
			}
			foreach (Transform child in node.transform.children)
			{
				Mark(child.gameObject);
			}
		}
	}
}
