// Stand-in for Unity's engine: MonoBehaviour (script base: coroutines, Invoke by method name, print).
using System.Collections;

namespace UnityEngine
{
	public class MonoBehaviour : Behaviour
	{
		public bool useGUILayout { get; set; } = true;

		public Coroutine StartCoroutine(IEnumerator routine) => Coroutines.Start(this, routine, null);
		public Coroutine StartCoroutine(string methodName) => StartCoroutine(methodName, null);
		public Coroutine StartCoroutine(string methodName, object value)
		{
			var routine = Messages.CallForRoutine(this, methodName, value);
			return routine == null ? null : Coroutines.Start(this, routine, methodName);
		}
		public void StopCoroutine(string methodName) => Coroutines.Stop(this, c => c.methodName == methodName);
		public void StopCoroutine(IEnumerator routine) => Coroutines.Stop(this, c => c.root == routine);
		public void StopCoroutine(Coroutine routine) => Coroutines.Stop(this, c => c == routine);
		public void StopAllCoroutines() => Coroutines.Stop(this, c => true);

		public void Invoke(string methodName, float time) => Invokes.Add(this, methodName, time, -1f);
		public void InvokeRepeating(string methodName, float time, float repeatRate) => Invokes.Add(this, methodName, time, repeatRate);
		public void CancelInvoke() => Invokes.Cancel(this, null);
		public void CancelInvoke(string methodName) => Invokes.Cancel(this, methodName);
		public bool IsInvoking() => Invokes.IsInvoking(this, null);
		public bool IsInvoking(string methodName) => Invokes.IsInvoking(this, methodName);

		public static void print(object message) => Debug.Log(message);
	}
}
