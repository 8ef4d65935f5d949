// Stand-in for Unity's engine: GameObject (hierarchy node carrying components; active state, tag, layer,
// Find by name/path among active objects, AddComponent/GetComponent*, SendMessage).
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		internal bool activeSelfFlag = true;
		internal int sceneHandle;
		internal bool isAsset;      // a prefab from Resources: not in any scene, never awakened
		internal bool lenient;      // a placeholder: GetComponent<T> adds a missing concrete T
		internal int fillDepth;     // depth of a placeholder below the object the filler started from
		string _tag = "Untagged";

		public GameObject() : this("New Game Object") { }
		public GameObject(string name) : this(name, Type.EmptyTypes) { }
		public GameObject(string name, params Type[] components)
		{
			this.name = name;
			Scenes.Register(this);
			Attach(this, typeof(Transform));
			foreach (var t in components)
				AddComponent(t);
		}

		internal static Component Attach(GameObject go, Type type)
		{
			var c = (Component)Activator.CreateInstance(type, true);
			c.go = go;
			go.components.Add(c);
			return c;
		}

		public Transform transform => (Transform)components[0];
		public GameObject gameObject => this;
		public bool activeSelf => activeSelfFlag;
		public bool activeInHierarchy => !destroyed && activeSelfFlag && (transform.parentT == null || transform.parentT.gameObject.activeInHierarchy);
		public bool isStatic { get; set; }
		/// <summary>
		/// Any value is stored; Unity logs an error for a layer outside 0 to 31.
		/// </summary>
		public int layer { get; set; }
		/// <summary>
		/// Any string is accepted and CompareTag only compares strings; Unity throws for a tag not
		/// defined in the Tag Manager.
		/// </summary>
		public string tag { get => _tag; set => _tag = value; }
		public bool CompareTag(string tag) => _tag == tag;
		public SceneManagement.Scene scene => Scenes.Get(sceneHandle);

		public void SetActive(bool value)
		{
			if (activeSelfFlag == value)
				return;
			activeSelfFlag = value;
			Lifecycle.Refresh(this);
		}

		public Component AddComponent(Type componentType)
		{
			if (componentType == typeof(Transform) || componentType == typeof(RectTransform))
			{
				if (componentType == typeof(RectTransform) && !(transform is RectTransform))
					Transform.BecomeRect(this);
				return transform;
			}
			var c = Attach(this, componentType);
			Lifecycle.Added(c);
			return c;
		}
		public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

		// lenient placeholders add the component asked for (not an entity: a guide, a tower... is no part)
		Component Lenient(Type type)
		{
			if (!lenient || destroyed || type.IsAbstract || type.IsInterface || !typeof(Component).IsAssignableFrom(type) || Filler.Entity(type))
				return null;
			Component c = null;
			Host.Suspended(this, () => Filler.FillLenient(c = AddComponent(type)));
			return c;
		}

		public Component GetComponent(Type type) => components.FirstOrDefault(c => type.IsInstanceOfType(c) && !c.destroyed) ?? Lenient(type);
		public T GetComponent<T>() => (T)(object)GetComponent(typeof(T));
		public Component GetComponent(string type) => components.FirstOrDefault(c => c.GetType().Name == type && !c.destroyed);
		public Component[] GetComponents(Type type) => components.Where(c => type.IsInstanceOfType(c) && !c.destroyed).ToArray();
		public T[] GetComponents<T>() => GetComponents(typeof(T)).Cast<T>().ToArray();
		public void GetComponents<T>(List<T> results) { results.Clear(); results.AddRange(GetComponents<T>()); }

		internal IEnumerable<GameObject> SelfAndDescendants()
		{
			yield return this;
			foreach (var child in transform.children.ToArray())
				foreach (var g in child.gameObject.SelfAndDescendants())
					yield return g;
		}

		public Component GetComponentInChildren(Type type, bool includeInactive = false)
		{
			foreach (var g in SelfAndDescendants())
				if (includeInactive || g.activeInHierarchy)
				{
					var c = g.components.FirstOrDefault(x => type.IsInstanceOfType(x) && !x.destroyed);
					if (c != null)
						return c;
				}
			// When no active object below holds the type, a lenient placeholder adds the component
			// to itself, not to a child; Unity returns null.
			return Lenient(type);
		}
		public T GetComponentInChildren<T>() => (T)(object)GetComponentInChildren(typeof(T));
		public T GetComponentInChildren<T>(bool includeInactive) => (T)(object)GetComponentInChildren(typeof(T), includeInactive);

		public Component[] GetComponentsInChildren(Type type, bool includeInactive = false) =>
			SelfAndDescendants().Where(g => includeInactive || g.activeInHierarchy)
				.SelectMany(g => g.components).Where(c => type.IsInstanceOfType(c) && !c.destroyed).ToArray();
		public T[] GetComponentsInChildren<T>() => GetComponentsInChildren(typeof(T)).Cast<T>().ToArray();
		public T[] GetComponentsInChildren<T>(bool includeInactive) => GetComponentsInChildren(typeof(T), includeInactive).Cast<T>().ToArray();

		public Component GetComponentInParent(Type type)
		{
			for (var t = transform; t != null; t = t.parentT)
				if (t.gameObject.activeInHierarchy)
				{
					var c = t.gameObject.components.FirstOrDefault(x => type.IsInstanceOfType(x) && !x.destroyed);
					if (c != null)
						return c;
				}
			return null;
		}
		public T GetComponentInParent<T>() => (T)(object)GetComponentInParent(typeof(T));
		public T[] GetComponentsInParent<T>(bool includeInactive = false)
		{
			var list = new List<T>();
			for (var t = transform; t != null; t = t.parentT)
				if (includeInactive || t.gameObject.activeInHierarchy)
					list.AddRange(t.gameObject.GetComponents<T>());
			return list.ToArray();
		}

		public void SendMessage(string methodName) => SendMessage(methodName, null, SendMessageOptions.RequireReceiver);
		public void SendMessage(string methodName, object value) => SendMessage(methodName, value, SendMessageOptions.RequireReceiver);
		public void SendMessage(string methodName, SendMessageOptions options) => SendMessage(methodName, null, options);
		public void SendMessage(string methodName, object value, SendMessageOptions options) => Messages.Send(this, methodName, value, options, false);
		public void BroadcastMessage(string methodName) => BroadcastMessage(methodName, null, SendMessageOptions.RequireReceiver);
		public void BroadcastMessage(string methodName, object parameter) => BroadcastMessage(methodName, parameter, SendMessageOptions.RequireReceiver);
		public void BroadcastMessage(string methodName, object parameter, SendMessageOptions options) => Messages.Send(this, methodName, parameter, options, true);
		public void SendMessageUpwards(string methodName, object value = null, SendMessageOptions options = SendMessageOptions.RequireReceiver)
		{
			// The options argument is ignored and each object is sent with DontRequireReceiver, so
			// no error is logged when nothing receives the message, unlike Unity with
			// RequireReceiver.
			for (var t = transform; t != null; t = t.parentT)
				Messages.Send(t.gameObject, methodName, value, SendMessageOptions.DontRequireReceiver, false);
		}

		// Find by name (or by path a/b/c) among active objects; null (logged) if none
		public static GameObject Find(string name)
		{
			var found = Scenes.Find(name) ?? Host.FindByRule?.Invoke(name);
			if (found == null)
				Debug.Log("GameObject.Find: no active object named \"" + name + "\"");
			return found;
		}
		public static GameObject[] FindGameObjectsWithTag(string tag) =>
			Scenes.Live().Where(g => g.activeInHierarchy && g.CompareTag(tag)).ToArray();
		public static GameObject FindWithTag(string tag) => FindGameObjectsWithTag(tag).FirstOrDefault();
		public static GameObject FindGameObjectWithTag(string tag) => FindWithTag(tag);
	}
}
