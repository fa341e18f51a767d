// Stand-in for the Unity engine's player loop (not the engine), and the host's handle on it: the scene,
// prefabs, frames with a time step, keys, tilt, level loads, and what Quit and OpenURL were asked.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public static class Engine
	{
		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<Object> destroy_queue = new List<Object>();
		internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
		internal static readonly HashSet<KeyCode> keys = new HashSet<KeyCode>();
		internal static int frame;
		internal static string level_to_load;
		public static bool quitRequested;
		public static string openedURL;

		// An empty scene, time running, nothing asked of the stand-ins.
		public static void Reset()
		{
			objects.Clear();
			destroy_queue.Clear();
			coroutines.Clear();
			keys.Clear();
			level_to_load = null;
			Application.loadedLevelName = null;
			quitRequested = false;
			openedURL = null;
			Time.timeScale = 1;
			Time.deltaTime = 0;
			Input.acceleration = new Vector3(0, 0, 0);
			Screen.sleepTimeout = 0;
			Screen.width = Screen.height = 0;
			Screen.fullScreen = false;
			Social.Reset();
		}

		// An object outside the scene that Instantiate copies from: Find does not see it and it gets no calls.
		public static GameObject Prefab(string name, GameObject parent = null)
		{
			var go = new GameObject(name, true);
			if (parent != null) go.transform.parent = parent.transform;
			return go;
		}

		// The key is down for the next frame.
		public static void Press(KeyCode key) { keys.Add(key); }

		public static void Run(float seconds, float step = 0.02f)
		{
			for (float t = 0; t < seconds - 0.0001f; t += step) Step(step);
		}

		public static void Step(float step)
		{
			frame++;
			Time.deltaTime = step * Time.timeScale;
			var live = objects.Where(o => o.activeInHierarchy).SelectMany(o => o.components.OfType<MonoBehaviour>()).ToList();
			foreach (var b in live.Where(b => !b.started && b.enabled && !b.destroyed))
			{
				b.started = true;
				b.Call("Start");
			}
			foreach (var b in live.Where(b => b.started && b.enabled && !b.destroyed && b.gameObject.activeInHierarchy)) b.Call("Update");
			foreach (var c in coroutines.ToList()) c.Tick();
			coroutines.RemoveAll(c => c.done);
			EndOfFrame();
		}

		static void EndOfFrame()
		{
			foreach (var obj in destroy_queue.ToList()) Remove(obj);
			destroy_queue.Clear();
			if (level_to_load != null)
			{
				foreach (var go in objects.Where(o => !o.transform.root.gameObject.kept).ToList()) Remove(go);
				Application.loadedLevelName = level_to_load;
				level_to_load = null;
			}
			keys.Clear();
		}

		static void Remove(Object obj)
		{
			obj.destroyed = true;
			if (obj is Component c) { c.gameObject.components.Remove(c); return; }
			var go = (GameObject)obj;
			foreach (var child in go.transform.children.ToList()) Remove(child.gameObject);
			foreach (var component in go.components) component.destroyed = true;
			go.transform.parent = null;
			objects.Remove(go);
		}
	}
}
