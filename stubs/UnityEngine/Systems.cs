// Stand-in for the Unity engine: screen, touch input, physics queries, player prefs, application and resources.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
	public static class Screen
	{
		internal static int w = 1280, h = 720;
		internal static float d = 320;

		public static int width { get { return w; } }
		public static int height { get { return h; } }
		public static float dpi { get { return d; } }
	}

	public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

	public struct Touch
	{
		public Vector2 position { get; set; }
		public Vector2 deltaPosition { get; set; }
		public TouchPhase phase { get; set; }
	}

	public static class Input
	{
		internal static Touch[] touches = new Touch[0];
		internal static Vector3 mouse;

		public static int touchCount { get { return touches.Length; } }
		public static Touch GetTouch(int index) { return touches[index]; }
		public static Vector3 mousePosition { get { return mouse; } }

		// "Fire1" follows the first touch, as on a phone: up in the frame the touch ends.
		public static bool GetButtonUp(string buttonName) { return touches.Length > 0 && touches[0].phase == TouchPhase.Ended; }
	}

	public static class Physics
	{
		// Colliders are the boxes of their objects' world position and scale; rays run along +z.
		internal static bool Box(Collider c, out Vector3 min, out Vector3 max)
		{
			min = max = Vector3.zero;
			if (c == null || c.destroyed || !c.gameObject.activeInHierarchy) return false;
			Vector3 p = c.transform.position;
			Vector3 s = c.transform.lossyScale;
			Vector3 h = new Vector3(Math.Abs(s.x), Math.Abs(s.y), Math.Abs(s.z)) * 0.5f;
			min = p - h;
			max = p + h;
			return true;
		}

		public static bool Raycast(Ray ray, out RaycastHit hitInfo) { return Raycast(ray, out hitInfo, Mathf.Infinity); }

		public static bool Raycast(Ray ray, out RaycastHit hitInfo, float distance)
		{
			hitInfo = new RaycastHit();
			float best = distance;
			Vector3 o = ray.origin;
			foreach (Collider c in Engine.Colliders())
			{
				Vector3 min, max;
				if (!Box(c, out min, out max)) continue;
				// The ray's direction is never read: a hit needs the origin inside the box's x and
				// y extent and the box not wholly behind it in z, and an origin inside a box hits
				// at distance 0.
				if (o.x < min.x || o.x > max.x || o.y < min.y || o.y > max.y || max.z < o.z) continue;
				float d = Math.Max(min.z - o.z, 0);
				if (hitInfo.collider == null ? d <= best : d < best) { best = d; hitInfo.collider = c; hitInfo.distance = d; }
			}
			return hitInfo.collider != null;
		}

		internal static bool Overlap(Collider a, Collider b)
		{
			Vector3 amin, amax, bmin, bmax;
			if (!Box(a, out amin, out amax) || !Box(b, out bmin, out bmax)) return false;
			return amin.x <= bmax.x && bmin.x <= amax.x && amin.y <= bmax.y && bmin.y <= amax.y && amin.z <= bmax.z && bmin.z <= amax.z;
		}
	}

	public static class PlayerPrefs
	{
		internal static Dictionary<string, int> values = new Dictionary<string, int>();
		internal static string file;

		public static int GetInt(string key) { return GetInt(key, 0); }
		public static int GetInt(string key, int defaultValue) { int v; return values.TryGetValue(key, out v) ? v : defaultValue; }
		public static void SetInt(string key, int value) { values[key] = value; }
		public static bool HasKey(string key) { return values.ContainsKey(key); }

		public static void Save()
		{
			if (file == null) return;
			var lines = new List<string>();
			foreach (var kv in values) lines.Add(kv.Key + "=" + kv.Value);
			File.WriteAllLines(file, lines);
		}

		internal static void Load(string path)
		{
			file = path;
			values.Clear();
			if (path == null || !File.Exists(path)) return;
			foreach (string line in File.ReadAllLines(path))
			{
				int eq = line.IndexOf('=');
				int v;
				if (eq > 0 && int.TryParse(line.Substring(eq + 1), out v)) values[line.Substring(0, eq).Trim()] = v;
			}
		}
	}

	public static class Application
	{
		public static int targetFrameRate = -1;
		internal static string levelToLoad;
		internal static string levelName = "";

		public static string loadedLevelName { get { return levelName; } }

		// Takes effect at the end of the frame, as in Unity.
		public static void LoadLevel(string name) { levelToLoad = name; }
	}

	public class AsyncOperation { }

	public static class Resources
	{
		internal static Dictionary<string, Object> prefabs = new Dictionary<string, Object>();
		internal static Dictionary<string, Object> art = new Dictionary<string, Object>();

		public const float PlaceholderClipLength = 3;

		public static Object Load(string path) { return Load(path, typeof(Object)); }

		// Host-registered prefabs by path; "Material/..." and "Music/..." are art and load blank placeholders.
		public static Object Load(string path, Type systemTypeInstance)
		{
			Object found;
			if (!prefabs.TryGetValue(path, out found) && !art.TryGetValue(path, out found))
			{
				if (path.StartsWith("Material/")) found = new Material();
				else if (path.StartsWith("Music/")) found = new AudioClip { length = PlaceholderClipLength };
				else return null;
				found.name = path;
				art[path] = found;
			}
			return systemTypeInstance.IsInstanceOfType(found) ? found : null;
		}

		public static void UnloadAsset(Object assetToUnload)
		{
			if (ReferenceEquals(assetToUnload, null)) return;
			foreach (var kv in art)
				if (ReferenceEquals(kv.Value, assetToUnload)) { art.Remove(kv.Key); break; }
		}

		/// <summary>
		/// Nothing is unloaded, and the operation returned carries no state.
		/// </summary>
		public static AsyncOperation UnloadUnusedAssets() { return new AsyncOperation(); }
	}
}
