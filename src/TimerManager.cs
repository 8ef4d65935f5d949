/*
 * Runs an IEnumerator as a Unity coroutine that can be paused, resumed and stopped, then reports
 * whether it ended by Stop. CreateTimer creates one host component on first use, and every timer's
 * coroutine runs on it; Start must be called on the returned TimerState.
 */
using System.Collections;
using UnityEngine;

internal class TimerManager : MonoBehaviour
{
	private static TimerManager singleton;

	public static TimerManager.TimerState CreateTimer(IEnumerator coroutine)
	{
		if (TimerManager.singleton == null)
		{
			GameObject gameObject = new GameObject("TimerManager");
			TimerManager.singleton = gameObject.AddComponent<TimerManager>();
		}
		return new TimerManager.TimerState(coroutine);
	}

	public TimerManager()
	{
	}

	public class TimerState
	{
		private IEnumerator coroutine;

		private bool running;

		private bool paused;

		private bool stopped;

		public TimerState(IEnumerator c)
		{
			this.coroutine = c;
		}

		private IEnumerator CallWrapper()
		{
			// This initial yield delays the wrapped enumerator by one frame, so Pause or Stop
			// called right after Start acts before any step runs.
			yield return null;
			IEnumerator enumerator = this.coroutine;
			while (this.running)
			{
				if (this.paused)
				{
					yield return null;
				}
				else if (enumerator != null && enumerator.MoveNext())
				{
					yield return enumerator.Current;
				}
				else
				{
					// Ends the loop when the enumerator is null or exhausted, and Finished then
					// receives false.
					this.running = false;
				}
			}
			TimerManager.TimerState.FinishedHandler finishedHandler = this.Finished;
			if (finishedHandler != null)
			{
				finishedHandler(this.stopped);
			}
		}

		public event TimerManager.TimerState.FinishedHandler Finished;

		public bool Running
		{
			get
			{
				return this.running;
			}
		}

		public void Pause()
		{
			this.paused = true;
		}

		public void Start()
		{
			this.running = true;
			TimerManager.singleton.StartCoroutine(this.CallWrapper());
		}

		public bool Paused
		{
			get
			{
				return this.paused;
			}
		}

		public void Stop()
		{
			// Setting stopped ends the loop at its next check, and Finished then receives true.
			this.stopped = true;
			this.running = false;
		}

		public void Unpause()
		{
			this.paused = false;
		}

		public delegate void FinishedHandler(bool manual);
	}
}
