// Stand-in for Unity's engine: UnityEngine.Events (UnityEvent really calls its listeners, in order).
using System;
using System.Collections.Generic;

namespace UnityEngine.Events
{
	public delegate void UnityAction();
	public delegate void UnityAction<T0>(T0 arg0);

	/// <summary>
	/// Unity also calls persistent listeners set in the inspector; this stub has none.
	/// </summary>
	public abstract class UnityEventBase
	{
		protected readonly List<Delegate> listeners = new List<Delegate>();

		public void RemoveAllListeners() => listeners.Clear();
	}

	[Serializable]
	public class UnityEvent : UnityEventBase
	{
		public void AddListener(UnityAction call) => listeners.Add(call);
		public void RemoveListener(UnityAction call) => listeners.Remove(call);
		public void Invoke() { foreach (UnityAction a in listeners.ToArray()) a(); }
	}

	[Serializable]
	public abstract class UnityEvent<T0> : UnityEventBase
	{
		public void AddListener(UnityAction<T0> call) => listeners.Add(call);
		public void RemoveListener(UnityAction<T0> call) => listeners.Remove(call);
		public void Invoke(T0 arg0) { foreach (UnityAction<T0> a in listeners.ToArray()) a(arg0); }
	}
}
