// Stand-in for Unity's engine: Transform (parent/children hierarchy, local and world position, rotation, scale).
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Transform : Component, IEnumerable
	{
		internal Transform parentT;
		internal readonly List<Transform> children = new List<Transform>();
		Vector3 _localPosition;
		Quaternion _localRotation = Quaternion.identity;
		Vector3 _localScale = Vector3.one;

		protected Transform() { }

		// AddComponent<RectTransform> / new GameObject(name, typeof(RectTransform)): the Transform becomes a RectTransform
		internal static void BecomeRect(GameObject go)
		{
			var old = go.transform;
			var rt = new RectTransform { go = go };
			rt._localPosition = old._localPosition;
			rt._localRotation = old._localRotation;
			rt._localScale = old._localScale;
			rt.parentT = old.parentT;
			if (old.parentT != null)
				old.parentT.children[old.parentT.children.IndexOf(old)] = rt;
			foreach (var c in old.children)
			{
				c.parentT = rt;
				rt.children.Add(c);
			}
			go.components[0] = rt;
		}

		public Vector3 localPosition { get => _localPosition; set => _localPosition = value; }
		public Quaternion localRotation { get => _localRotation; set => _localRotation = value; }
		public Vector3 localScale { get => _localScale; set => _localScale = value; }
		public Vector3 localEulerAngles { get => _localRotation.eulerAngles; set => _localRotation = Quaternion.Euler(value); }

		public Vector3 position
		{
			get => parentT == null ? _localPosition : parentT.TransformPoint(_localPosition);
			set => _localPosition = parentT == null ? value : parentT.InverseTransformPoint(value);
		}
		public Quaternion rotation
		{
			get => parentT == null ? _localRotation : parentT.rotation * _localRotation;
			set => _localRotation = parentT == null ? value : Quaternion.Inverse(parentT.rotation) * value;
		}
		public Vector3 eulerAngles { get => rotation.eulerAngles; set => rotation = Quaternion.Euler(value); }
		public Vector3 lossyScale => parentT == null ? _localScale : Vector3.Scale(parentT.lossyScale, _localScale);

		public Vector3 forward { get => rotation * Vector3.forward; set => rotation = Quaternion.LookRotation(value); }
		public Vector3 up => rotation * Vector3.up;
		public Vector3 right => rotation * Vector3.right;

		public Vector3 TransformPoint(Vector3 p)
		{
			var v = _localPosition + _localRotation * Vector3.Scale(_localScale, p);
			return parentT == null ? v : parentT.TransformPoint(v);
		}
		public Vector3 InverseTransformPoint(Vector3 p)
		{
			var v = Quaternion.Inverse(_localRotation) * ((parentT == null ? p : parentT.InverseTransformPoint(p)) - _localPosition);
			return new Vector3(Div(v.x, _localScale.x), Div(v.y, _localScale.y), Div(v.z, _localScale.z));
		}
		static float Div(float a, float b) => b == 0f ? 0f : a / b;
		public Vector3 TransformDirection(Vector3 d) => rotation * d;
		public Vector3 InverseTransformDirection(Vector3 d) => Quaternion.Inverse(rotation) * d;

		public void LookAt(Transform target) => LookAt(target.position, Vector3.up);
		public void LookAt(Transform target, Vector3 worldUp) => LookAt(target.position, worldUp);
		public void LookAt(Vector3 worldPosition) => LookAt(worldPosition, Vector3.up);
		public void LookAt(Vector3 worldPosition, Vector3 worldUp)
		{
			var d = worldPosition - position;
			if (d.sqrMagnitude > 0f)
				rotation = Quaternion.LookRotation(d, worldUp);
		}
		public void RotateAround(Vector3 point, Vector3 axis, float angle)
		{
			var q = Quaternion.AngleAxis(angle, axis);
			position = point + q * (position - point);
			rotation = q * rotation;
		}

		public Transform parent { get => parentT; set => SetParent(value, true); }
		public Transform root => parentT == null ? this : parentT.root;
		public int childCount => children.Count;
		public Transform GetChild(int index) => children[index];
		public bool IsChildOf(Transform p) { for (var t = this; t != null; t = t.parentT) if (t == p) return true; return false; }

		public void SetParent(Transform p) => SetParent(p, true);
		public void SetParent(Transform p, bool worldPositionStays)
		{
			if (ReferenceEquals(p, parentT))
				return;
			if (p != null && p.IsChildOf(this))
			{
				Debug.LogError("Can't make " + p.name + " the parent of " + name + ": it is one of its children.");
				return;
			}
			Vector3 pos = position, scale = lossyScale;
			Quaternion rot = rotation;
			parentT?.children.Remove(this);
			parentT = p;
			if (p != null)
			{
				p.children.Add(this);
				Scenes.Move(go, p.go);
			}
			if (worldPositionStays)
			{
				position = pos;
				rotation = rot;
				var ps = p == null ? Vector3.one : p.lossyScale;
				_localScale = new Vector3(Div(scale.x, ps.x), Div(scale.y, ps.y), Div(scale.z, ps.z));
			}
			Lifecycle.Refresh(go);
		}

		List<Transform> Siblings => parentT != null ? parentT.children : null;
		public int GetSiblingIndex() => Siblings?.IndexOf(this) ?? Scenes.RootIndex(go);
		/// <summary>
		/// Unity also reorders root objects within their scene, but here a Transform without a
		/// parent is left where it is.
		/// </summary>
		public void SetSiblingIndex(int index)
		{
			var s = Siblings;
			if (s == null)
				return;
			s.Remove(this);
			s.Insert(System.Math.Clamp(index, 0, s.Count), this);
		}
		public void SetAsFirstSibling() => SetSiblingIndex(0);
		public void SetAsLastSibling() => SetSiblingIndex(int.MaxValue);

		public IEnumerator GetEnumerator() => children.ToArray().GetEnumerator();
	}
}
