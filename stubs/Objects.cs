// Stand-in for the Unity engine's object model (not the engine): objects, components, transforms,
// messages and coroutines, run frame by frame by Engine. Only what the game's scripts and the host call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public enum SendMessageOptions { RequireReceiver, DontRequireReceiver }

	public class Object
	{
		internal bool destroyed;
		string object_name;

		public virtual string name { get { return object_name; } set { object_name = value; } }

		// The engine's truth test: false for null and for a destroyed object.
		public static implicit operator bool(Object o) { return o != null && !o.destroyed; }

		public static GameObject Instantiate(GameObject original)
		{
			var map = new Dictionary<object, object>();
			var copy = original.Copy(null, map);
			copy.name = original.name + "(Clone)";
			foreach (var c in map.Values.OfType<Component>()) c.Remap(map);
			// Awake runs here on every copied MonoBehaviour, even on copies of inactive objects.
			// Unity waits until such an object first becomes active.
			foreach (var c in map.Values.OfType<MonoBehaviour>()) c.Call("Awake");
			return copy;
		}

		public static void Destroy(Object obj) { if (obj != null) Engine.destroy_queue.Add(obj); }

		public static void DontDestroyOnLoad(GameObject obj) { obj.kept = true; }
	}

	public class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		internal bool kept;
		internal bool is_prefab;
		public string tag = "Untagged";
		public bool activeSelf { get; private set; } = true;
		public Transform transform { get; }

		public GameObject(string name) : this(name, false) { }

		internal GameObject(string name, bool prefab)
		{
			this.name = name;
			is_prefab = prefab;
			transform = new RectTransform();
			transform.gameObject = this;
			components.Add(transform);
			if (!prefab) Engine.objects.Add(this);
		}

		public bool activeInHierarchy
		{
			get { return activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		public void SetActive(bool value) { activeSelf = value; }

		public T AddComponent<T>() where T : Component, new()
		{
			var c = new T();
			c.gameObject = this;
			components.Add(c);
			if (!is_prefab && c is MonoBehaviour m) m.Call("Awake");
			return c;
		}

		public T GetComponent<T>() where T : class
		{
			foreach (var c in components) if (c is T t && !c.destroyed) return t;
			return null;
		}

		public static GameObject Find(string name)
		{
			return Engine.objects.FirstOrDefault(o => o.name == name && o.activeInHierarchy);
		}

		public void SendMessage(string method, SendMessageOptions options = SendMessageOptions.RequireReceiver)
		{
			Deliver(method, new object[0], options);
		}

		public void SendMessage(string method, object value, SendMessageOptions options = SendMessageOptions.RequireReceiver)
		{
			Deliver(method, new[] { value }, options);
		}

		void Deliver(string method, object[] args, SendMessageOptions options)
		{
			if (!activeInHierarchy) return;
			bool received = false;
			foreach (var c in components.OfType<MonoBehaviour>().ToList())
				received |= c.Call(method, args);
			// A message that nobody receives throws an exception here, while Unity only logs an
			// error.
			if (!received && options == SendMessageOptions.RequireReceiver)
				throw new MissingMethodException(name, method);
		}

		internal GameObject Copy(Transform parent, Dictionary<object, object> map)
		{
			var copy = new GameObject(name, false) { tag = tag, activeSelf = activeSelf };
			map[this] = copy;
			map[transform] = copy.transform;
			copy.transform.position = transform.position;
			copy.transform.eulerAngles = transform.eulerAngles;
			((RectTransform)copy.transform).anchoredPosition = ((RectTransform)transform).anchoredPosition;
			copy.transform.parent = parent;
			foreach (var c in components.Where(c => !(c is Transform)))
			{
				var clone = c.Clone();
				clone.gameObject = copy;
				copy.components.Add(clone);
				map[c] = clone;
			}
			foreach (var child in transform.children.ToList()) child.gameObject.Copy(copy.transform, map);
			return copy;
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public override string name { get { return gameObject.name; } set { gameObject.name = value; } }
		public string tag { get { return gameObject.tag; } set { gameObject.tag = value; } }

		public T GetComponent<T>() where T : class { return gameObject.GetComponent<T>(); }

		public void SendMessage(string method, SendMessageOptions options = SendMessageOptions.RequireReceiver)
		{
			gameObject.SendMessage(method, options);
		}

		public void SendMessage(string method, object value, SendMessageOptions options = SendMessageOptions.RequireReceiver)
		{
			gameObject.SendMessage(method, value, options);
		}

		internal virtual Component Clone() { return (Component)MemberwiseClone(); }

		// Points references to objects of the copied prefab at their copies, as Instantiate does.
		internal void Remap(Dictionary<object, object> map)
		{
			for (var type = GetType(); type != typeof(Component); type = type.BaseType)
				foreach (var field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					var value = field.GetValue(this);
					if (value is Object && map.TryGetValue(value, out var copy)) field.SetValue(this, copy);
				}
		}
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool started;

		internal override Component Clone()
		{
			var copy = (MonoBehaviour)base.Clone();
			copy.started = false;
			return copy;
		}

		public static void print(object message) { Console.WriteLine(message); }

		public Coroutine StartCoroutine(IEnumerator routine)
		{
			var c = new Coroutine(this, routine);
			Engine.coroutines.Add(c);
			c.Advance();
			return c;
		}

		// Calls the named method, public or not, if it takes these arguments; one that returns
		// IEnumerator runs as a coroutine.
		internal bool Call(string method, params object[] args)
		{
			for (var type = GetType(); type != null; type = type.BaseType)
				foreach (var m in type.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					var p = m.GetParameters();
					if (m.Name != method || p.Length != args.Length) continue;
					if (p.Length == 1 && args[0] != null && !p[0].ParameterType.IsInstanceOfType(args[0])) continue;
					object result;
					try { result = m.Invoke(this, args); }
					catch (TargetInvocationException e) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw(); throw; }
					if (result is IEnumerator routine) StartCoroutine(routine);
					return true;
				}
			return false;
		}
	}

	public class YieldInstruction { }

	public class WaitForSeconds : YieldInstruction
	{
		internal readonly float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	public class Coroutine : YieldInstruction
	{
		readonly MonoBehaviour owner;
		readonly IEnumerator routine;
		float wait;
		int frame;
		internal bool done;

		internal Coroutine(MonoBehaviour owner, IEnumerator routine)
		{
			this.owner = owner;
			this.routine = routine;
		}

		internal void Advance()
		{
			frame = Engine.frame;
			if (!routine.MoveNext()) { done = true; return; }
			wait = routine.Current is WaitForSeconds w ? w.seconds : 0;
		}

		// Waits run in scaled time; a plain yield resumes on the next frame.
		internal void Tick()
		{
			if (done || frame == Engine.frame) return;
			// In this stub only destroying the owner or its object ends a coroutine. Unity also
			// stops it when the object is deactivated.
			if (!owner || !owner.gameObject) { done = true; return; }
			wait -= Time.deltaTime;
			if (wait <= 0.0001f) Advance();
		}
	}

	public class Transform : Component
	{
		Transform parent_transform;
		internal readonly List<Transform> children = new List<Transform>();
		/// <summary>
		/// position is a plain field here. Moving a parent does not move its children, and changing
		/// the parent keeps the value, unlike Unity's world position.
		/// </summary>
		public Vector3 position;
		public Vector3 eulerAngles;

		public Transform parent
		{
			get { return parent_transform; }
			set
			{
				parent_transform?.children.Remove(this);
				parent_transform = value;
				value?.children.Add(this);
			}
		}

		public Transform root { get { return parent_transform == null ? this : parent_transform.root; } }
	}

	public class RectTransform : Transform
	{
		public Vector2 anchoredPosition;
	}
}
