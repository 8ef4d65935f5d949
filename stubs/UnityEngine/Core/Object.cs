// Stand-in for Unity's engine: UnityEngine.Object, the base of every engine object and asset
// (name, destroyed objects compare == null, Instantiate as a deep copy, Destroy at end of frame).
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Object
	{
		static int nextId;
		int instanceId = ++nextId;
		string _name;
		internal bool destroyed;

		public string name
		{
			get => this is Component c && c.go != null ? c.go.name : _name ?? "";
			set { if (this is Component c && c.go != null) c.go.name = value; else _name = value; }
		}
		public HideFlags hideFlags { get; set; }

		public int GetInstanceID() => instanceId;

		public override string ToString() => name + " (" + GetType().FullName + ")";
		public override bool Equals(object o) => (o == null || o is Object) && this == (Object)o;
		public override int GetHashCode() => instanceId;

		static bool IsNull(Object o) => ReferenceEquals(o, null) || o.destroyed;

		// as Unity: a destroyed object equals null; two objects are equal only if they are the same object
		public static bool operator ==(Object a, Object b)
		{
			if (ReferenceEquals(a, null) || ReferenceEquals(b, null))
				return IsNull(a) && IsNull(b);
			return ReferenceEquals(a, b);
		}
		public static bool operator !=(Object a, Object b) => !(a == b);
		public static implicit operator bool(Object o) => !IsNull(o);

		// a fresh copy of a plain asset (Material, Sprite...): fields copied, new id
		internal virtual Object CloneAsset()
		{
			var copy = (Object)MemberwiseClone();
			copy.instanceId = ++nextId;
			return copy;
		}

		public static Object Instantiate(Object original) => Cloner.Instantiate(original, null, false, null, null);
		public static Object Instantiate(Object original, Transform parent) => Cloner.Instantiate(original, parent, false, null, null);
		public static Object Instantiate(Object original, Transform parent, bool instantiateInWorldSpace) => Cloner.Instantiate(original, parent, instantiateInWorldSpace, null, null);
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation) => Cloner.Instantiate(original, null, true, position, rotation);
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation, Transform parent) => Cloner.Instantiate(original, parent, true, position, rotation);
		public static T Instantiate<T>(T original) where T : Object => (T)Instantiate((Object)original);
		public static T Instantiate<T>(T original, Transform parent) where T : Object => (T)Instantiate((Object)original, parent);
		public static T Instantiate<T>(T original, Transform parent, bool instantiateInWorldSpace) where T : Object => (T)Instantiate((Object)original, parent, instantiateInWorldSpace);
		public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object => (T)Instantiate((Object)original, position, rotation);
		public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation, Transform parent) where T : Object => (T)Instantiate((Object)original, position, rotation, parent);

		public static void Destroy(Object obj) => Destroy(obj, 0f);
		public static void Destroy(Object obj, float t) => Lifecycle.Destroy(obj, t);
		public static void DestroyImmediate(Object obj) => Lifecycle.DestroyNow(obj);
		/// <summary>
		/// allowDestroyingAssets is ignored here; Unity refuses to destroy an asset with
		/// DestroyImmediate unless it is true.
		/// </summary>
		public static void DestroyImmediate(Object obj, bool allowDestroyingAssets) => Lifecycle.DestroyNow(obj);
		public static void DestroyObject(Object obj) => Destroy(obj, 0f);
		public static void DestroyObject(Object obj, float t) => Destroy(obj, t);
		public static void DontDestroyOnLoad(Object target) => Scenes.DontDestroyOnLoad(target);

		public static Object FindObjectOfType(Type type) => FindObjectsOfType(type).FirstOrDefault();
		public static T FindObjectOfType<T>() where T : Object => (T)FindObjectOfType(typeof(T));
		public static Object[] FindObjectsOfType(Type type)
		{
			// Only live components are searched, so asking for GameObject or an asset type gives
			// an empty array here, whereas Unity also returns loaded GameObjects and other objects
			// of that type.
			var found = Scenes.LiveComponents(type, false).ToArray();
			var array = Array.CreateInstance(type, found.Length);
			Array.Copy(found, array, found.Length);
			return (Object[])array;
		}
		public static T[] FindObjectsOfType<T>() where T : Object => FindObjectsOfType(typeof(T)).Cast<T>().ToArray();
	}
}
