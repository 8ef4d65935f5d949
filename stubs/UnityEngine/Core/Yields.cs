// Stand-in for Unity's engine: what a coroutine can yield (WaitForSeconds, WaitUntil, AsyncOperation...).
using System;
using System.Collections;

namespace UnityEngine
{
	public class YieldInstruction { }

	public sealed class WaitForSeconds : YieldInstruction
	{
		internal readonly float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	public sealed class WaitForEndOfFrame : YieldInstruction { }
	public sealed class WaitForFixedUpdate : YieldInstruction { }

	// yielded: the coroutine waits while keepWaiting is true (checked once a frame)
	public abstract class CustomYieldInstruction : IEnumerator
	{
		public abstract bool keepWaiting { get; }
		public object Current => null;
		public bool MoveNext() => keepWaiting;
		public virtual void Reset() { }
	}

	public sealed class WaitForSecondsRealtime : CustomYieldInstruction
	{
		readonly float until;
		public WaitForSecondsRealtime(float time) { until = Time.unscaledTime + time; }
		public override bool keepWaiting => Time.unscaledTime < until;
	}

	public sealed class WaitUntil : CustomYieldInstruction
	{
		readonly Func<bool> predicate;
		public WaitUntil(Func<bool> predicate) { this.predicate = predicate; }
		public override bool keepWaiting => !predicate();
	}

	public sealed class WaitWhile : CustomYieldInstruction
	{
		readonly Func<bool> predicate;
		public WaitWhile(Func<bool> predicate) { this.predicate = predicate; }
		public override bool keepWaiting => predicate();
	}

	public class AsyncOperation : YieldInstruction
	{
		internal float progressValue;
		internal bool done;
		internal Action onActivate;
		public bool isDone => done;
		public float progress => done ? 1f : progressValue;
		public bool allowSceneActivation { get; set; } = true;
		public int priority { get; set; }
		/// <summary>
		/// A handler added after completion never runs here; Unity calls it at once.
		/// </summary>
		public event Action<AsyncOperation> completed;
		internal void Complete() { done = true; progressValue = 1f; completed?.Invoke(this); }
	}
}
