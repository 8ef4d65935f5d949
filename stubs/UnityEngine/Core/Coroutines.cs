// Stand-in for Unity's engine: coroutines (Coroutine handle and the scheduler that resumes them each frame).
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public sealed class Coroutine : YieldInstruction
	{
		internal MonoBehaviour owner;
		internal IEnumerator root;
		internal string methodName;
		internal readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
		internal bool done;
		internal object wait;
		internal float resumeAt;
		internal int stepFrame;
		internal Coroutines.Phase stepPhase;
		internal Coroutine() { }
	}

	internal static class Coroutines
	{
		internal enum Phase { Now, Fixed, Update, EndOfFrame }
		static readonly List<Coroutine> running = new List<Coroutine>();

		internal static Coroutine Start(MonoBehaviour mb, IEnumerator routine, string methodName)
		{
			if (routine == null)
				return null;
			// This is logged as a warning here, where Unity logs it as an error; in both, no
			// coroutine starts and null is returned.
			if (mb.destroyed || !mb.gameObject.activeInHierarchy)
			{
				Debug.LogWarning("Coroutine couldn't be started because the game object '" + mb.name + "' is inactive!");
				return null;
			}
			var c = new Coroutine { owner = mb, root = routine, methodName = methodName };
			c.stack.Push(routine);
			running.Add(c);
			Step(c, Phase.Now);
			return c;
		}

		internal static void Stop(MonoBehaviour mb, Func<Coroutine, bool> which)
		{
			foreach (var c in running.ToArray())
				if (c.owner == (object)mb && which(c))
					Finish(c);
		}

		static void Finish(Coroutine c)
		{
			c.done = true;
			running.Remove(c);
		}

		static bool Ready(Coroutine c, Phase phase)
		{
			if (c.stepFrame == Time.frameCount && c.stepPhase == phase)
				return false;
			switch (c.wait)
			{
				case WaitForEndOfFrame _: return phase == Phase.EndOfFrame;
				case WaitForFixedUpdate _: return phase == Phase.Fixed && c.stepFrame < Time.frameCount;
			}
			if (phase != Phase.Update || c.stepFrame == Time.frameCount)
				return false;
			switch (c.wait)
			{
				case WaitForSeconds _: return Time.time >= c.resumeAt;
				case Coroutine other: return other.done;
				case AsyncOperation op: return op.isDone;
				default: return true;
			}
		}

		internal static void Run(Phase phase)
		{
			foreach (var c in running.ToArray())
				if (!c.done && Ready(c, phase))
					Step(c, phase);
		}

		static void Step(Coroutine c, Phase phase)
		{
			c.stepFrame = Time.frameCount;
			c.stepPhase = phase;
			while (!c.done)
			{
				if (c.stack.Count == 0)
				{
					Finish(c);
					return;
				}
				var top = c.stack.Peek();
				bool moved;
				try
				{
					moved = top.MoveNext();
				}
				catch (Exception e)
				{
					Debug.LogException(e);
					Finish(c);
					return;
				}
				if (c.done)
					return;
				if (!moved)
				{
					c.stack.Pop();
					continue;
				}
				var y = top.Current;
				if (y is IEnumerator nested)
				{
					c.stack.Push(nested);
					continue;
				}
				if (y is WaitForSeconds w)
					c.resumeAt = Time.time + w.seconds;
				c.wait = y;
				return;
			}
		}
	}
}
