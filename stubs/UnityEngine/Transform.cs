// Stand-in for the Unity engine: the transform hierarchy with real parent/child maths.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Transform : Component
	{
		[NonSerialized] internal Vector3 lPosition = Vector3.zero;
		[NonSerialized] internal Quaternion lRotation = Quaternion.identity;
		[NonSerialized] internal Vector3 lScale = Vector3.one;
		[NonSerialized] internal Transform parentTransform;
		[NonSerialized] internal List<Transform> children = new List<Transform>();

		public Vector3 localPosition { get { return lPosition; } set { lPosition = value; } }
		public Quaternion localRotation { get { return lRotation; } set { lRotation = value.normalized; } }
		public Vector3 localScale { get { return lScale; } set { lScale = value; } }

		public Vector3 position
		{
			get { return parentTransform == null ? lPosition : parentTransform.TransformPoint(lPosition); }
			set { lPosition = parentTransform == null ? value : parentTransform.InverseTransformPoint(value); }
		}

		public Quaternion rotation
		{
			get { return parentTransform == null ? lRotation : parentTransform.rotation * lRotation; }
			set { localRotation = parentTransform == null ? value : Quaternion.Inverse(parentTransform.rotation) * value; }
		}

		public Vector3 eulerAngles { get { return rotation.eulerAngles; } set { rotation = Quaternion.Euler(value); } }

		public Vector3 lossyScale { get { return parentTransform == null ? lScale : Vector3.Scale(parentTransform.lossyScale, lScale); } }

		public Transform root { get { return parentTransform == null ? this : parentTransform.root; } }

		public Transform parent
		{
			get { return parentTransform; }
			set
			{
				Vector3 pos = position;
				Quaternion rot = rotation;
				Vector3 scale = lossyScale;
				SetParentLocal(value);
				position = pos;
				rotation = rot;
				Vector3 ps = value == null ? Vector3.one : value.lossyScale;
				lScale = new Vector3(Div(scale.x, ps.x), Div(scale.y, ps.y), Div(scale.z, ps.z));
			}
		}

		internal void SetParentLocal(Transform value)
		{
			if (parentTransform != null) parentTransform.children.Remove(this);
			parentTransform = value;
			if (value != null) value.children.Add(this);
		}

		public Vector3 TransformPoint(Vector3 p)
		{
			Vector3 w = lPosition + lRotation * Vector3.Scale(lScale, p);
			return parentTransform == null ? w : parentTransform.TransformPoint(w);
		}

		public Vector3 InverseTransformPoint(Vector3 w)
		{
			if (parentTransform != null) w = parentTransform.InverseTransformPoint(w);
			Vector3 v = Quaternion.Inverse(lRotation) * (w - lPosition);
			return new Vector3(Div(v.x, lScale.x), Div(v.y, lScale.y), Div(v.z, lScale.z));
		}

		static float Div(float a, float b) { return b == 0 ? 0 : a / b; }

		public void Rotate(Vector3 eulerAngles) { localRotation = lRotation * Quaternion.Euler(eulerAngles); }
		public void Rotate(float x, float y, float z) { Rotate(new Vector3(x, y, z)); }

		public Transform GetChild(int index) { return children[index]; }

		/// <summary>
		/// Matches direct children by exact name only, unlike Unity's Find, which also follows
		/// slash-separated paths.
		/// </summary>
		public Transform FindChild(string name)
		{
			foreach (Transform t in children)
				if (t.name == name) return t;
			return null;
		}
	}
}
