// Stand-in for the Unity engine: the life cycle, the frame loop and scene loading, and the few members the host drives it with.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	internal static class Engine
	{
		internal class Invoke
		{
			public MonoBehaviour target;
			public string method;
			public float next;
			public float rate;
		}

		internal static List<GameObject> objects = new List<GameObject>();
		internal static List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
		internal static List<Invoke> invokes = new List<Invoke>();
		internal static List<Object> pendingDestroy = new List<Object>();
		internal static Dictionary<string, Action> scenes = new Dictionary<string, Action>();
		internal static Dictionary<Collider, HashSet<Collider>> overlaps = new Dictionary<Collider, HashSet<Collider>>();
		internal static List<GameObject> building;
		internal static bool buildingAsset;
		internal static float time;
		internal static int frame;
		static Dictionary<string, MethodInfo> methods = new Dictionary<string, MethodInfo>();

		internal static void Register(GameObject go)
		{
			if (building != null) building.Add(go);
			if (buildingAsset) go.isAsset = true;
			else objects.Add(go);
		}

		internal static void Attach(GameObject go, Component c)
		{
			c.owner = go;
			go.components.Add(c);
			if (!go.isAsset && c is MonoBehaviour) behaviours.Add((MonoBehaviour)c);
		}

		internal static Type FindType(string name)
		{
			foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
				foreach (Type t in a.GetTypes())
					if (t.Name == name && typeof(Component).IsAssignableFrom(t)) return t;
			throw new ArgumentException("no component class named " + name);
		}

		static MethodInfo Method(Type t, string name, params Type[] args)
		{
			string key = t.FullName + "." + name;
			MethodInfo m;
			if (!methods.TryGetValue(key, out m))
				methods[key] = m = t.GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, args, null);
			return m;
		}

		// A script's exception is reported and the frame goes on, as in Unity's console.
		internal static void Send(MonoBehaviour b, string name, params object[] args)
		{
			Type[] types = args.Length == 0 ? Type.EmptyTypes : new[] { typeof(Collider) };
			MethodInfo m = Method(b.GetType(), name, types);
			if (m == null) return;
			try { m.Invoke(b, args); }
			catch (TargetInvocationException e)
			{
				Exception inner = e.InnerException ?? e;
				Host.Errors.Add(b.GetType().Name + "." + name + ": " + inner);
				Console.Error.WriteLine(b.GetType().Name + "." + name + ": " + inner.GetType().Name + ": " + inner.Message);
			}
		}

		internal static void AwakeOne(Component c)
		{
			MonoBehaviour b = c as MonoBehaviour;
			if (b == null || b.awoken || b.destroyed || !b.gameObject.activeInHierarchy) return;
			b.awoken = true;
			Send(b, "Awake");
		}

		internal static void AwakeTree(GameObject go)
		{
			if (building != null || !go.activeInHierarchy) return;
			foreach (Component c in go.components.ToArray()) AwakeOne(c);
			foreach (Transform t in go.transform.children.ToArray()) AwakeTree(t.gameObject);
		}

		// Instantiate: the whole hierarchy, with its components' field values; references inside it point at the copies.
		internal static GameObject Clone(Object original)
		{
			GameObject src = original is Component ? ((Component)original).gameObject : (GameObject)original;
			var map = new Dictionary<Object, Object>();
			var pairs = new List<KeyValuePair<Component, Component>>();
			GameObject root = CloneTree(src, null, map, pairs);
			foreach (var p in pairs) CopyFields(p.Key, p.Value, map);
			root.name = src.name + "(Clone)";
			return root;
		}

		static GameObject CloneTree(GameObject src, Transform parent, Dictionary<Object, Object> map, List<KeyValuePair<Component, Component>> pairs)
		{
			GameObject go = new GameObject(src.name);
			go.tag = src.tag;
			go.layer = src.layer;
			if (!src.activeSelf) go.SetActive(false);
			Transform t = go.transform;
			t.SetParentLocal(parent);
			t.lPosition = src.transform.lPosition;
			t.lRotation = src.transform.lRotation;
			t.lScale = src.transform.lScale;
			map[src] = go;
			map[src.transform] = t;
			foreach (Component c in src.components)
			{
				if (c is Transform || c.destroyed) continue;
				Component copy = (Component)Activator.CreateInstance(c.GetType());
				Attach(go, copy);
				map[c] = copy;
				pairs.Add(new KeyValuePair<Component, Component>(c, copy));
			}
			foreach (Transform child in src.transform.children) CloneTree(child.gameObject, t, map, pairs);
			return go;
		}

		static void CopyFields(Component from, Component to, Dictionary<Object, Object> map)
		{
			for (Type t = from.GetType(); t != typeof(Component); t = t.BaseType)
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
#pragma warning disable SYSLIB0050
					if (f.IsNotSerialized || f.IsInitOnly) continue;
#pragma warning restore SYSLIB0050
					// Every instance field down to Component is copied, private ones too unless
					// [NonSerialized] or readonly, whereas Unity copies only serialized fields; a
					// List or other non-Object reference stays shared with the original, since
					// Remap copies only arrays.
					f.SetValue(to, Remap(f.GetValue(from), map));
				}
		}

		static object Remap(object v, Dictionary<Object, Object> map)
		{
			Object o = v as Object;
			Object copy;
			if (!ReferenceEquals(o, null) && map.TryGetValue(o, out copy)) return copy;
			Array a = v as Array;
			if (a == null) return v;
			a = (Array)a.Clone();
			for (int i = 0; i < a.Length; i++) if (a.GetValue(i) is Object) a.SetValue(Remap(a.GetValue(i), map), i);
			return a;
		}

		internal static IEnumerable<Collider> Colliders()
		{
			foreach (GameObject go in objects.ToArray())
				foreach (Component c in go.components)
					if (c is Collider && !c.destroyed) yield return (Collider)c;
		}

		internal static bool Runs(MonoBehaviour b) { return !b.destroyed && b.enabled && b.awoken && b.gameObject.activeInHierarchy; }

		internal static void Step()
		{
			frame++;
			// Time moves in whole frames at the target rate, not by the clock as Unity's does: at
			// a rate of 30, frame 45 gives 1.5 seconds, and with no rate set, 60 frames per second
			// is used.
			time = frame / (float)(Application.targetFrameRate > 0 ? Application.targetFrameRate : 60);
			for (int i = 0; i < behaviours.Count; i++)
			{
				MonoBehaviour b = behaviours[i];
				if (b.started || !Runs(b)) continue;
				b.started = true;
				Send(b, "Start");
				Send(b, "Main"); // a converted UnityScript's top-level code, run as it loads: AppManager starts its music check there
			}
			foreach (MonoBehaviour b in behaviours.ToArray())
				if (b.started && Runs(b)) Send(b, "Update");
			foreach (Invoke inv in invokes.ToArray())
			{
				if (inv.target.destroyed) { invokes.Remove(inv); continue; }
				while (inv.next <= time + 1e-4f && !inv.target.destroyed && inv.target.gameObject.activeInHierarchy)
				{
					inv.next += inv.rate > 0 ? inv.rate : float.PositiveInfinity;
					Send(inv.target, inv.method);
				}
			}
			Triggers();
			EndOfFrame();
		}

		// After the updates: OnTriggerEnter once for each collider that starts to overlap a receiver's collider.
		static void Triggers()
		{
			foreach (MonoBehaviour b in behaviours.ToArray())
			{
				// Unlike Unity, no Rigidbody or trigger flag is needed, only the receiver's own
				// script is told, and OnTriggerStay and OnTriggerExit are never sent.
				if (!Runs(b) || Method(b.GetType(), "OnTriggerEnter", typeof(Collider)) == null) continue;
				Collider own = b.collider;
				if (own == null) continue;
				HashSet<Collider> before;
				if (!overlaps.TryGetValue(own, out before)) before = new HashSet<Collider>();
				var now = new HashSet<Collider>();
				foreach (Collider c in Colliders())
					if (c != own && Physics.Overlap(own, c)) now.Add(c);
				overlaps[own] = now;
				foreach (Collider c in now)
					if (!before.Contains(c) && Runs(b)) Send(b, "OnTriggerEnter", c);
			}
		}

		static void EndOfFrame()
		{
			List<Object> doomed = new List<Object>(pendingDestroy);
			pendingDestroy.Clear();
			foreach (Object o in doomed) Kill(o);
			string level = Application.levelToLoad;
			if (level == null) return;
			Application.levelToLoad = null;
			foreach (GameObject go in objects.ToArray())
				if (go.transform.parent == null && !go.keep) Kill(go);
			overlaps.Clear();
			Application.levelName = level;
			Action build;
			if (!scenes.TryGetValue(level, out build)) return;
			building = new List<GameObject>();
			List<GameObject> made = building;
			try { build(); }
			finally { building = null; }
			foreach (GameObject go in made)
				if (go.activeInHierarchy)
					foreach (Component c in go.components.ToArray()) AwakeOne(c);
		}

		static void Kill(Object o)
		{
			if (o.destroyed) return;
			GameObject go = o as GameObject;
			if (go == null)
			{
				Component c = (Component)o;
				c.destroyed = true;
				c.owner.components.Remove(c);
				if (c is MonoBehaviour) behaviours.Remove((MonoBehaviour)c);
				return;
			}
			foreach (Transform child in go.transform.children.ToArray()) Kill(child.gameObject);
			go.transform.SetParentLocal(null);
			// Components are only marked destroyed; no OnDestroy or OnDisable is sent, unlike
			// Unity.
			foreach (Component c in go.components)
			{
				c.destroyed = true;
				if (c is MonoBehaviour) behaviours.Remove((MonoBehaviour)c);
			}
			go.destroyed = true;
			objects.Remove(go);
		}
	}

	// The members the host (the player program, or a test) drives the stand-in with.
	public static class Host
	{
		public static readonly List<string> Errors = new List<string>();

		public static void RegisterScene(string name, Action build) { Engine.scenes[name] = build; }

		// Builds an asset outside every scene (never awoken or updated); with a path, Resources.Load finds it.
		public static GameObject Prefab(string path, Func<GameObject> build)
		{
			List<GameObject> outer = Engine.building;
			Engine.building = new List<GameObject>();
			Engine.buildingAsset = true;
			GameObject go;
			try { go = build(); }
			finally { Engine.building = outer; Engine.buildingAsset = false; }
			if (path != null) Resources.prefabs[path] = go;
			return go;
		}

		public static void SetScreen(int width, int height, float dpi) { Screen.w = width; Screen.h = height; Screen.d = dpi; }

		// The touches of the next frame; the mouse follows the first of them.
		public static void SetTouches(params Touch[] touches)
		{
			Input.touches = touches;
			if (touches.Length > 0) Input.mouse = touches[0].position;
		}

		public static void Step() { Engine.Step(); }

		public static int Frame { get { return Engine.frame; } }

		public static string PrefsFile { get { return PlayerPrefs.file; } set { PlayerPrefs.Load(value); } }

		public static void Reset()
		{
			foreach (GameObject go in Engine.objects.ToArray()) go.destroyed = true;
			Engine.objects.Clear();
			Engine.behaviours.Clear();
			Engine.invokes.Clear();
			Engine.pendingDestroy.Clear();
			Engine.scenes.Clear();
			Engine.overlaps.Clear();
			Engine.time = 0;
			Engine.frame = 0;
			Resources.prefabs.Clear();
			Resources.art.Clear();
			PlayerPrefs.Load(null);
			Application.targetFrameRate = -1;
			Application.levelToLoad = null;
			Application.levelName = "";
			Input.touches = new Touch[0];
			Input.mouse = Vector3.zero;
			Random.rng = new System.Random(1);
			Errors.Clear();
		}
	}
}
