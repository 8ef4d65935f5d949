// Stand-in for Unity's engine: Component (a part of a GameObject) and Behaviour (a component that can be enabled).
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Component : Object
	{
		internal GameObject go;
		internal bool awoken, onEnabled, started;

		public GameObject gameObject => go;
		public Transform transform => go?.transform;
		public string tag { get => go.tag; set => go.tag = value; }
		public bool CompareTag(string tag) => go.CompareTag(tag);

		// what the engine treats as "enabled" for messages (Behaviour overrides)
		internal virtual bool EnabledFlag => true;

		public Component GetComponent(Type type) => go.GetComponent(type);
		public T GetComponent<T>() => go.GetComponent<T>();
		public Component GetComponent(string type) => go.GetComponent(type);
		public Component[] GetComponents(Type type) => go.GetComponents(type);
		public T[] GetComponents<T>() => go.GetComponents<T>();
		public void GetComponents<T>(List<T> results) => go.GetComponents(results);
		public Component GetComponentInChildren(Type type, bool includeInactive = false) => go.GetComponentInChildren(type, includeInactive);
		public T GetComponentInChildren<T>() => go.GetComponentInChildren<T>();
		public T GetComponentInChildren<T>(bool includeInactive) => go.GetComponentInChildren<T>(includeInactive);
		public Component[] GetComponentsInChildren(Type type, bool includeInactive = false) => go.GetComponentsInChildren(type, includeInactive);
		public T[] GetComponentsInChildren<T>() => go.GetComponentsInChildren<T>();
		public T[] GetComponentsInChildren<T>(bool includeInactive) => go.GetComponentsInChildren<T>(includeInactive);
		public Component GetComponentInParent(Type type) => go.GetComponentInParent(type);
		public T GetComponentInParent<T>() => go.GetComponentInParent<T>();
		public T[] GetComponentsInParent<T>(bool includeInactive = false) => go.GetComponentsInParent<T>(includeInactive);

		public void SendMessage(string methodName) => go.SendMessage(methodName);
		public void SendMessage(string methodName, object value) => go.SendMessage(methodName, value);
		public void SendMessage(string methodName, SendMessageOptions options) => go.SendMessage(methodName, options);
		public void SendMessage(string methodName, object value, SendMessageOptions options) => go.SendMessage(methodName, value, options);
		public void BroadcastMessage(string methodName) => go.BroadcastMessage(methodName);
		public void BroadcastMessage(string methodName, object parameter) => go.BroadcastMessage(methodName, parameter);
		public void BroadcastMessage(string methodName, object parameter, SendMessageOptions options) => go.BroadcastMessage(methodName, parameter, options);
		public void SendMessageUpwards(string methodName, object value = null, SendMessageOptions options = SendMessageOptions.RequireReceiver) => go.SendMessageUpwards(methodName, value, options);
	}

	public class Behaviour : Component
	{
		bool _enabled = true;

		internal override bool EnabledFlag => _enabled;

		public bool enabled
		{
			get => _enabled;
			set
			{
				if (_enabled == value)
					return;
				_enabled = value;
				Lifecycle.RefreshComponent(this);
			}
		}

		public bool isActiveAndEnabled => _enabled && go != null && go.activeInHierarchy && !destroyed;
	}
}
