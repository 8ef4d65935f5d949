/*
 * Tracks timed build jobs against the shared fictional clock in VarG. Each instance joins a static
 * registry on Awake, and Call appends it to a static queue. SetupReadyTimes then chains the queued
 * jobs so that each ready time includes the durations of the jobs ahead of it. AreAllBuildFinished
 * and the window checks read that queue. RAZ_AllVb pushes ready times far ahead and empties the
 * queue. GenerateBuildInfo sets the duration and lookup code that the timing methods rely on.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using System.Linq;
using UnityEngine.UI;
using UnityEngine.Analytics;

public class VirtualBuild : MonoBehaviour {

	[HideInInspector]
	public string buildCode = "0000";
	[HideInInspector]
	public VirtualBuildWindow windowType = VirtualBuildWindow.skidAssembler;
	[HideInInspector]
	public VirtualBuildStatus status;
	[HideInInspector]
	public string translatedName = String.Empty;
	[HideInInspector]
	public bool isOption = false;

	public TimeSpan timeNeeded = new TimeSpan();
	public DateTime timeReady = new DateTime();
	public DateTime timeReadyWithoutExtras = new DateTime();

	/// <summary>
	/// Holds every instance that has run Awake. GetByCode searches it, and RAZ_AllVb resets it.
	/// </summary>
	public static List<VirtualBuild> listeVirtualBuilds = new List<VirtualBuild>();

	/// <summary>
	/// Jobs in the order Call added them; this order decides the chained ready times. Call does not
	/// stop the same job being added twice.
	/// </summary>
	public static List<VirtualBuild> buildsCalled = new List<VirtualBuild>();


	public static void SetupReadyTimes () {

		int num = 0;
		TimeSpan lastTimeSpan = TimeSpan.Zero;

		foreach (VirtualBuild vb in VirtualBuild.buildsCalled) {
			vb.SetupReadyTime(lastTimeSpan);
			// num follows the loop position, so this reads vb's own duration. For durations of 2h
			// and 1h30, the first job is ready at clock+2h and the second at clock+3h30.
			lastTimeSpan += VirtualBuild.buildsCalled[num].timeNeeded;
			num ++;
		}
	}

	public void Call () {
		VirtualBuild.buildsCalled.Add(this);
	}

	public static void RAZ_AllVb (bool razInCreation = false) {

		foreach (VirtualBuild vb in buildsCalled) {

			if (razInCreation && vb.status == VirtualBuildStatus.inCreation)
				vb.status = VirtualBuildStatus.notCreated;

			// Adding 9999 hours puts the ready time far past the clock, so the job counts as
			// unfinished until it is set up again.
			vb.timeReady = VarG.fictionalTime;
			vb.timeReady = vb.timeReady.AddHours(9999);

			vb.timeReadyWithoutExtras = VarG.fictionalTime;
			vb.timeReadyWithoutExtras = vb.timeReadyWithoutExtras.AddHours(9999);
		}
		foreach (VirtualBuild vb in listeVirtualBuilds) {
			vb.timeReady = VarG.fictionalTime;
			vb.timeReady = vb.timeReady.AddHours(9999);

			vb.timeReadyWithoutExtras = VarG.fictionalTime;
			vb.timeReadyWithoutExtras = vb.timeReadyWithoutExtras.AddHours(9999);

			if (vb.GetComponent<Territoire>() != null)
				vb.GetComponent<Territoire>().ResetSubmits();
		}

		// The queue is emptied only after both passes, so the first pass still reaches every
		// queued job.
		buildsCalled.Clear();
	}

	public static bool AreAllBuildFinished () {
		if (buildsCalled.Count == 0)
			return true;
		// Only the last queued job is checked, because after SetupReadyTimes it has the latest
		// ready time. The result is true once its remaining span is zero or negative.
		if (GetCalled_TotalSpanTime_TillBuilt().CompareTo(TimeSpan.Zero) > 0)
			return false;
		else
			return true;
	}

	void Awake (){
		if (!listeVirtualBuilds.Contains (this)) {
			listeVirtualBuilds.Add (this);
		}
	}

	public static TimeSpan GetCalled_Original_TotalSpanTime_TillBuilt () {

		TimeSpan ts = new TimeSpan();

		foreach (VirtualBuild vb in VirtualBuild.buildsCalled) {
			
			ts += vb.timeNeeded;
		}

		return ts;
	}

	public static TimeSpan GetCalled_TotalSpanTime_TillBuilt () {
		// The queue must not be empty, or index -1 throws; AreAllBuildFinished guards this.
		return buildsCalled[buildsCalled.Count-1].GetSpanTime_TillBuilt();
	}

	public TimeSpan GetSpanTime_TillBuilt () {
		// Turns negative once the clock passes timeReady.
		TimeSpan ts = timeReady - VarG.fictionalTime;
		return ts;
	}

	public void SetupReadyTime (TimeSpan _additionalTimeSpan = new TimeSpan()) {

		if (new TimeSpan(0).CompareTo(_additionalTimeSpan) != 0)
			timeReady = VarG.fictionalTime + timeNeeded + _additionalTimeSpan;
		else
			timeReady = VarG.fictionalTime + timeNeeded;

		// Ignores the queue offset, so this is the job's own duration counted from now.
		timeReadyWithoutExtras = VarG.fictionalTime + timeNeeded;

		Debug.Log("SetupReadyTime - timeReady - " + GetTranslatedName() + ": " + timeReady.ToShortTimeString());
	}

	public void GenerateBuildInfo (string _nameToTranslate, VirtualBuildWindow _windowType, int _compilationHours, int _compilationMinutes = 0, bool _isOption = false) {

		translatedName = MSG.getName(_nameToTranslate);
		windowType = _windowType;
		timeReady = VarG.fictionalTime;
		timeReady = timeReady.AddHours(9999);

		timeReadyWithoutExtras = VarG.fictionalTime;
		timeReadyWithoutExtras = timeReadyWithoutExtras.AddHours(9999);

		isOption = _isOption;

		timeNeeded = new TimeSpan(_compilationHours,_compilationMinutes,0);

		// The name needs at least two characters, or Substring throws.
		buildCode = GenerateBuildCode (_nameToTranslate.Substring(0,1), _nameToTranslate.Substring(1,1));
	}

	//Finir de compiler les vbs en attente
	public void CompileVirtualBuilds () {
		foreach (VirtualBuild vb in VirtualBuild.buildsCalled) {
			vb.status = VirtualBuildStatus.created;
		}
	}

	public static bool NeedSkidWindow () {
		foreach (VirtualBuild vb in buildsCalled) {
			if (vb.windowType == VirtualBuildWindow.skidAssembler)
				return true;
		}
		return false;
	}

	public static bool NeedLyokoWindow () {
		foreach (VirtualBuild vb in buildsCalled) {
			if (vb.windowType == VirtualBuildWindow.structureAssembler)
				return true;
		}
		return false;
	}

	public static void RAZ_AllVb_FromRestart () {

		// Only the lists are emptied; instances join the registry again on their next Awake.
		buildsCalled.Clear();
		listeVirtualBuilds.Clear();
	}

	public string GenerateBuildCode (string baseLetter1, string baseLetter2) {

		// The upper bound of Random.Range for integers is exclusive, so each number is 10 to 98,
		// giving codes such as "42a17b".
		string str = UnityEngine.Random.Range(10, 99) + baseLetter1.ToLower() + UnityEngine.Random.Range(10, 99) + baseLetter2.ToLower();

		return str;

	}

	public string GetTranslatedName () {
		return translatedName;
	}

	public static VirtualBuild GetByCode (string _code) {
		foreach (VirtualBuild vb in listeVirtualBuilds) {
			// Letter case is ignored, the first match wins, and null means no match.
			if (vb.buildCode.ToLower() == _code.ToLower())
				return vb;
		}
		return null;
	}
}
