// Stand-in for Edelweiss "Safe Coroutine": a coroutine run on the engine that can be asked whether it is still
// running and be stopped.
using System.Collections;
using UnityEngine;

namespace Edelweiss.Coroutine
{
	public class SafeCoroutine
	{
		readonly MonoBehaviour owner;
		UnityEngine.Coroutine coroutine;

		public bool IsRunning { get; private set; }

		internal SafeCoroutine(MonoBehaviour owner, IEnumerator routine)
		{
			this.owner = owner;
			IsRunning = true;
			coroutine = owner.StartCoroutine(Run(routine));
		}

		IEnumerator Run(IEnumerator routine)
		{
			yield return routine;
			IsRunning = false;
		}

		public void Stop()
		{
			if (!IsRunning) return;
			IsRunning = false;
			if (coroutine != null) owner.StopCoroutine(coroutine);
		}
	}

	public static class SafeCoroutineExtensions
	{
		public static SafeCoroutine StartSafeCoroutine(this MonoBehaviour behaviour, IEnumerator routine) => new SafeCoroutine(behaviour, routine);
	}
}
