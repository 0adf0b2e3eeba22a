// Stand-in for the Unity engine (UnityEngine), which can't be had here: its object model, with the
// members that the game's scripts in src/ and the console host call. Engine.cs runs the frames.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace UnityEngine
{
	public class Object
	{
		public string name;
		internal bool destroyed;

		// A destroyed object compares equal to null, as in Unity.
		public static bool operator ==(Object a, Object b)
		{
			bool aGone = (object)a == null || a.destroyed;
			bool bGone = (object)b == null || b.destroyed;
			return aGone || bGone ? aGone && bGone : ReferenceEquals(a, b);
		}

		public static bool operator !=(Object a, Object b)
		{
			return !(a == b);
		}

		public override bool Equals(object other)
		{
			return other is Object o ? this == o : other == null && destroyed;
		}

		public override int GetHashCode()
		{
			return RuntimeHelpers.GetHashCode(this);
		}

		public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
		{
			return (T)Instantiate((Object)original, position, rotation);
		}

		// Copies the whole object tree with its components; references inside the tree point at the copies.
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			if ((object)original == null)
			{
				throw new ArgumentException("The Object you want to instantiate is null.");
			}
			GameObject source = original as GameObject ?? ((Component)original).gameObject;
			var map = new Dictionary<object, object>(ReferenceEqualityComparer.Instance);
			GameObject copy = Copy(source, null, map);
			copy.name = source.name + "(Clone)";
			foreach (object made in map.Values)
			{
				if (made is Component component)
				{
					Relink(component, map);
				}
			}
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			Engine.Wake(copy);
			return (Object)map[original];
		}

		static GameObject Copy(GameObject source, Transform parent, Dictionary<object, object> map)
		{
			var copy = new GameObject(source.name, false);
			copy.active = source.active;
			map[source] = copy;
			map[source.transform] = copy.transform;
			if (parent != null)
			{
				copy.transform.SetParent(parent, false);
			}
			copy.transform.localPosition = source.transform.localPosition;
			copy.transform.localRotation = source.transform.localRotation;
			copy.transform.localScale = source.transform.localScale;
			foreach (Component component in source.components)
			{
				// Components are copied field by field, private fields included, whereas Unity's
				// Instantiate copies only serialized fields and leaves the others at their initial
				// values.
				Component made = component.Copy();
				made.gameObject = copy;
				copy.components.Add(made);
				map[component] = made;
			}
			foreach (Transform child in source.transform.children)
			{
				Copy(child.gameObject, copy.transform, map);
			}
			return copy;
		}

		/// <summary>
		/// Only plain fields and one-dimensional arrays are remapped to the copies; references held
		/// in List&lt;T&gt; fields keep pointing at the original tree, whereas Unity's Instantiate
		/// also remaps serialized lists.
		/// </summary>
		static void Relink(Component component, Dictionary<object, object> map)
		{
			for (Type type = component.GetType(); type != typeof(Component); type = type.BaseType)
			{
				foreach (FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					object value = field.GetValue(component);
					if (value is Array array)
					{
						var copy = (Array)array.Clone();
						for (int i = 0; copy.Rank == 1 && i < copy.Length; i++)
						{
							if (copy.GetValue(i) is Object item && map.TryGetValue(item, out object made))
							{
								copy.SetValue(made, i);
							}
						}
						field.SetValue(component, copy);
					}
					else if (value is Object reference && map.TryGetValue(reference, out object made))
					{
						field.SetValue(component, made);
					}
				}
			}
		}

		// Destroyed at the end of the frame.
		public static void Destroy(Object obj)
		{
			Engine.doomed.Add(obj);
		}

		/// <summary>
		/// A component passed here throws InvalidCastException in this stub, while Unity keeps the
		/// component's whole GameObject; Unity also keeps only root objects, which this stub does
		/// not check.
		/// </summary>
		public static void DontDestroyOnLoad(Object target)
		{
			((GameObject)target).kept = true;
		}

		public static T FindObjectOfType<T>() where T : Object
		{
			foreach (GameObject root in Engine.roots)
			{
				T found = root.FindInTree<T>();
				if (found != null)
				{
					return found;
				}
			}
			return null;
		}
	}

	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		internal bool active = true;
		internal bool asset;
		internal bool kept;

		public Transform transform { get; }

		public GameObject(string name) : this(name, Engine.assetMode)
		{
		}

		internal GameObject(string name, bool asset)
		{
			this.name = name;
			this.asset = asset;
			transform = new Transform(this);
			if (!asset)
			{
				Engine.roots.Add(this);
			}
		}

		public bool activeSelf => active;

		public bool activeInHierarchy => active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

		/// <summary>
		/// Names are matched whole in this stub, so a parent and child name joined by a slash,
		/// which Unity's GameObject.Find resolves as a path through the hierarchy, finds nothing
		/// unless one object carries that exact name.
		/// </summary>
		public static GameObject Find(string name)
		{
			foreach (GameObject root in Engine.roots)
			{
				GameObject found = root.FindInTree(name);
				if (found != null)
				{
					return found;
				}
			}
			return null;
		}

		GameObject FindInTree(string wanted)
		{
			if (!active)
			{
				return null;
			}
			if (name == wanted)
			{
				return this;
			}
			foreach (Transform child in transform.children)
			{
				GameObject found = child.gameObject.FindInTree(wanted);
				if (found != null)
				{
					return found;
				}
			}
			return null;
		}

		internal T FindInTree<T>() where T : Object
		{
			if (!active)
			{
				return null;
			}
			T found = GetComponent<T>();
			for (int i = 0; found == null && i < transform.children.Count; i++)
			{
				found = transform.children[i].gameObject.FindInTree<T>();
			}
			return found;
		}

		public T AddComponent<T>() where T : Component, new()
		{
			var component = new T();
			component.gameObject = this;
			components.Add(component);
			if (!asset && !Engine.building && activeInHierarchy && component is Behaviour behaviour)
			{
				Engine.Wake(behaviour);
			}
			return component;
		}

		public T GetComponent<T>()
		{
			foreach (Component component in components)
			{
				if (component is T found)
				{
					return found;
				}
			}
			return default;
		}

		// OnEnable / OnDisable through the tree; inactive objects don't update.
		public void SetActive(bool value)
		{
			if (active == value)
			{
				return;
			}
			bool was = activeInHierarchy;
			active = value;
			if (!asset && !Engine.building && was != activeInHierarchy)
			{
				Engine.Switch(this, value);
			}
		}

		public void SendMessage(string methodName, object value = null)
		{
			bool received = false;
			if (activeInHierarchy)
			{
				foreach (Component component in components.ToArray())
				{
					if (component is MonoBehaviour behaviour && behaviour.Call(methodName, value))
					{
						received = true;
					}
				}
			}
			if (!received)
			{
				Debug.Log("SendMessage " + methodName + " has no receiver!");
			}
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }

		public Transform transform => gameObject.transform;

		public T GetComponent<T>()
		{
			return gameObject.GetComponent<T>();
		}

		internal virtual Component Copy()
		{
			return (Component)MemberwiseClone();
		}
	}

	public class Behaviour : Component
	{
		bool isEnabled = true;
		internal bool awake;

		public bool enabled
		{
			get { return isEnabled; }
			set
			{
				if (isEnabled == value)
				{
					return;
				}
				isEnabled = value;
				if (awake && gameObject.activeInHierarchy)
				{
					Message(value ? "OnEnable" : "OnDisable");
				}
			}
		}

		internal virtual void Message(string method)
		{
		}

		internal override Component Copy()
		{
			var copy = (Behaviour)base.Copy();
			copy.awake = false;
			return copy;
		}
	}

	public class MonoBehaviour : Behaviour
	{
		static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();
		internal bool started;
		Action update;

		// The script's own method of that name, public or private, taking nothing or one value.
		static MethodInfo Method(Type type, string name)
		{
			if (methods.TryGetValue((type, name), out MethodInfo found))
			{
				return found;
			}
			for (Type t = type; found == null && t != typeof(MonoBehaviour); t = t.BaseType)
			{
				foreach (MethodInfo method in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					if (method.Name == name && method.GetParameters().Length <= 1)
					{
						found = method;
					}
				}
			}
			methods[(type, name)] = found;
			return found;
		}

		internal bool Call(string name, object value = null)
		{
			MethodInfo method = Method(GetType(), name);
			if (method == null)
			{
				return false;
			}
			try
			{
				method.Invoke(this, method.GetParameters().Length == 0 ? null : new[] { value });
			}
			catch (TargetInvocationException e)
			{
				Debug.Log(e.InnerException);
			}
			return true;
		}

		internal override void Message(string method)
		{
			Call(method);
		}

		internal void Tick()
		{
			if (update == null)
			{
				MethodInfo method = Method(GetType(), "Update");
				update = method == null ? () => { } : (Action)method.CreateDelegate(typeof(Action), this);
			}
			try
			{
				update();
			}
			catch (Exception e)
			{
				Debug.Log(e);
			}
		}

		// Dropped when its object is destroyed.
		public void Invoke(string methodName, float time)
		{
			Engine.Schedule(time, this, () => Call(methodName));
		}

		internal override Component Copy()
		{
			var copy = (MonoBehaviour)base.Copy();
			copy.started = false;
			copy.update = null;
			return copy;
		}
	}

	public enum Space
	{
		World,
		Self
	}

	public class Transform : Component
	{
		Transform parentTransform;
		internal readonly List<Transform> children = new List<Transform>();
		public Vector3 localPosition;
		internal Quaternion localRotation = Quaternion.identity;
		public Vector3 localScale = Vector3.one;

		internal Transform(GameObject owner)
		{
			gameObject = owner;
		}

		public Transform parent => parentTransform;

		public int childCount => children.Count;

		/// <summary>
		/// An index out of range throws ArgumentOutOfRangeException from the list in this stub,
		/// where Unity throws a UnityException.
		/// </summary>
		public Transform GetChild(int index)
		{
			return children[index];
		}

		public void SetParent(Transform newParent)
		{
			SetParent(newParent, true);
		}

		public void SetParent(Transform newParent, bool worldPositionStays)
		{
			Vector3 worldPosition = position;
			Quaternion worldRotation = rotation;
			Vector3 worldScale = lossyScale;
			if (parentTransform != null)
			{
				parentTransform.children.Remove(this);
			}
			else
			{
				Engine.roots.Remove(gameObject);
			}
			parentTransform = newParent;
			if (newParent != null)
			{
				newParent.children.Add(this);
			}
			else if (!gameObject.asset)
			{
				Engine.roots.Add(gameObject);
			}
			if (worldPositionStays)
			{
				position = worldPosition;
				rotation = worldRotation;
				localScale = newParent == null ? worldScale : Divide(worldScale, newParent.lossyScale);
			}
		}

		public void SetAsLastSibling()
		{
			if (parentTransform != null)
			{
				parentTransform.children.Remove(this);
				parentTransform.children.Add(this);
			}
			else if (Engine.roots.Remove(gameObject))
			{
				Engine.roots.Add(gameObject);
			}
		}

		public Vector3 position
		{
			get { return parentTransform == null ? localPosition : parentTransform.position + parentTransform.rotation * Vector3.Scale(parentTransform.lossyScale, localPosition); }
			set { localPosition = parentTransform == null ? value : Divide(Quaternion.Inverse(parentTransform.rotation) * (value - parentTransform.position), parentTransform.lossyScale); }
		}

		public Quaternion rotation
		{
			get { return parentTransform == null ? localRotation : parentTransform.rotation * localRotation; }
			set { localRotation = parentTransform == null ? value : Quaternion.Inverse(parentTransform.rotation) * value; }
		}

		internal Vector3 lossyScale => parentTransform == null ? localScale : Vector3.Scale(parentTransform.lossyScale, localScale);

		public Vector3 right => rotation * new Vector3(1, 0, 0);

		static Vector3 Divide(Vector3 v, Vector3 by)
		{
			return new Vector3(by.x == 0 ? 0 : v.x / by.x, by.y == 0 ? 0 : v.y / by.y, by.z == 0 ? 0 : v.z / by.z);
		}

		public void Rotate(Vector3 eulers)
		{
			localRotation = localRotation * Quaternion.Euler(eulers);
		}

		public void RotateAround(Vector3 point, Vector3 axis, float angle)
		{
			Quaternion turn = Quaternion.AngleAxis(angle, axis);
			position = point + turn * (position - point);
			rotation = turn * rotation;
		}

		public void Translate(Vector3 translation, Space relativeTo = Space.Self)
		{
			position += relativeTo == Space.World ? translation : rotation * translation;
		}
	}
}
