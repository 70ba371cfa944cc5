// Stand-in for the Unity engine: renderers, meshes, materials, colliders, cameras and audio (nothing is drawn or heard).
using System;

namespace UnityEngine
{
	public class Material : Object
	{
		public Color color = Color.white;

		public Material() { }
		public Material(Material source) { name = source.name; color = source.color; }

		/// <summary>
		/// Only "_Color" is stored in this stub, and any other property name is ignored, whereas
		/// Unity sets that property on the material's shader.
		/// </summary>
		public void SetColor(string propertyName, Color value) { if (propertyName == "_Color") color = value; }
	}

	public class Renderer : Component
	{
		Material shared;
		[NonSerialized] bool ownCopy;

		public Material sharedMaterial { get { return shared; } set { shared = value; ownCopy = false; } }

		public Material material
		{
			get
			{
				if (!ownCopy && shared != null) { shared = new Material(shared); ownCopy = true; }
				return shared;
			}
			set { sharedMaterial = value; }
		}
	}

	public class MeshRenderer : Renderer { }

	public class Mesh : Object
	{
		Vector2[] uvs = new Vector2[0];

		public Vector2[] uv { get { return (Vector2[])uvs.Clone(); } set { uvs = (Vector2[])value.Clone(); } }

		internal Mesh Copy() { Mesh m = new Mesh(); m.name = name; m.uvs = uvs; return m; }
	}

	public class MeshFilter : Component
	{
		Mesh shared;
		[NonSerialized] bool ownCopy;

		public Mesh sharedMesh { get { return shared; } set { shared = value; ownCopy = false; } }

		public Mesh mesh
		{
			get
			{
				if (!ownCopy && shared != null) { shared = shared.Copy(); ownCopy = true; }
				return shared;
			}
			set { sharedMesh = value; }
		}
	}

	public class Collider : Component { }

	public class BoxCollider : Collider { }

	public enum TransparencySortMode { Default, Perspective, Orthographic }

	// A view of the z = 0 plane, 24 units high and centred on the camera, drawn into rect (a share of the screen).
	public class Camera : Behaviour
	{
		/// <summary>
		/// The view is always 24 units high in this stub, whereas in Unity it follows
		/// orthographicSize or the field of view.
		/// </summary>
		public const float ViewHeight = 24;

		public Rect rect = new Rect(0, 0, 1, 1);
		public float farClipPlane = 1000;
		public TransparencySortMode transparencySortMode;
		float aspectSet;

		public float aspect
		{
			get { return aspectSet > 0 ? aspectSet : (rect.width * Screen.width) / (rect.height * Screen.height); }
			set { aspectSet = value; }
		}

		public static Camera main
		{
			get
			{
				foreach (Camera c in allCameras)
					if (c.gameObject.tag == "MainCamera") return c;
				return null;
			}
		}

		public static Camera[] allCameras
		{
			get
			{
				var list = new System.Collections.Generic.List<Camera>();
				foreach (GameObject go in Engine.objects)
				{
					Camera c = go.GetComponent<Camera>();
					if (c != null && c.enabled && go.activeInHierarchy) list.Add(c);
				}
				return list.ToArray();
			}
		}

		public Ray ScreenPointToRay(Vector3 p)
		{
			float u = (p.x - rect.x * Screen.width) / (rect.width * Screen.width);
			float v = (p.y - rect.y * Screen.height) / (rect.height * Screen.height);
			Vector3 c = transform.position;
			return new Ray(new Vector3(c.x + (u - 0.5f) * ViewHeight * aspect, c.y + (v - 0.5f) * ViewHeight, c.z), new Vector3(0, 0, 1));
		}

		public Vector3 WorldToScreenPoint(Vector3 w)
		{
			Vector3 c = transform.position;
			float u = (w.x - c.x) / (ViewHeight * aspect) + 0.5f;
			float v = (w.y - c.y) / ViewHeight + 0.5f;
			return new Vector3(rect.x * Screen.width + u * rect.width * Screen.width, rect.y * Screen.height + v * rect.height * Screen.height, w.z - c.z);
		}
	}

	public class AudioClip : Object
	{
		public float length;
	}

	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		[NonSerialized] float endTime = -1;

		public bool isPlaying { get { return endTime >= 0 && Engine.time < endTime; } }

		public void Play() { endTime = clip == null ? -1 : Engine.time + clip.length; }
		/// <summary>
		/// Pause drops the play time here just as Stop does, whereas Unity keeps the position so
		/// playback can resume.
		/// </summary>
		public void Pause() { endTime = -1; }
		public void Stop() { endTime = -1; }
	}
}
