/*
 * Models a named option that cycles through integer levels, with a starting value, an upper bound
 * and an optional zero level. Each instance is registered in a shared static list when it is
 * constructed. Increase advances and wraps the value, and toBool and toLevelValue turn it into a
 * flag or a localized level word.
 */
using System.Collections.Generic;
using UnityEngine;

public class LevelPreference 
{
	public int currentValue;

	private int initialValue;

	public bool hasNoneValue;

	public int maxValue = 2;

	public string nom = string.Empty;


	/// <summary>
	/// The constructor appends each instance, and nothing in this class ever removes one.
	/// </summary>
	public static List<LevelPreference> liste = new List<LevelPreference>();


	public LevelPreference (string newNom, int newMaxValues = 2, int initialChoice = 0, bool hasNONEValue = true)
	{
		this.nom = newNom;
		this.maxValue = newMaxValues;
		this.hasNoneValue = hasNONEValue;

		this.initialValue = initialChoice;
		this.currentValue = initialChoice;

		liste.Add (this);
	}


	public void resetValue ()
	{
		this.currentValue = this.initialValue;
	}


	public bool toBool ()
	{
		if (this.maxValue > 2) {
			Debug.LogWarning ("errorLevelPreferenceValue is not meant to be a Boolean");
		}

		// Any nonzero value counts as true, not just 1.
		if (currentValue == 0) {
			return false;
		} else {
			return true;
		}
	}


	public void Increase ()
	{
		Debug.Log ("Increase: currentValue " + this.currentValue + " maxValue " + this.maxValue);

		// Wrap example: with maxValue 3 and hasNoneValue false the value cycles 1, 2, 3, 1; with
		// it true, 0 through 3, then 0. Only exact equality wraps, so a value above maxValue keeps
		// growing.
		if (this.currentValue == this.maxValue) {
			if (this.hasNoneValue) {
				this.currentValue = 0;
			} else {
				this.currentValue = 1;
			}

		} else {
			this.currentValue++;
		}

		Debug.Log ("IncreaseResult: currentValue " + this.currentValue);
	}


	public string toLevelValue (bool isFeminine = false)
	{
		// maxValue 1 is treated as a yes/no toggle.
		if (this.maxValue == 1) {
			if (this.currentValue == 0) {
				return MSG.GetWord ("non");
			} else {
				return MSG.GetWord ("oui");
			}
		}

		string fem = string.Empty;
		if (isFeminine) {
			fem = "_fem";
		}

		// Without a none level the scale shifts down by one, so 1 reads "normal" rather than
		// "low".
		if (this.hasNoneValue) {
			if (this.currentValue == 4) {
				return MSG.GetWord ("veryhigh" + fem);
			} else if (this.currentValue == 3) {
				return MSG.GetWord ("high" + fem);
			} else if (this.currentValue == 2) {
				return MSG.GetWord ("normal" + fem);
			} else if (this.currentValue == 1) {
				return MSG.GetWord ("low" + fem);
			} else {
				return MSG.GetWord ("aucun" + fem);
			}

		} else {
			if (this.currentValue == 3) {
				return MSG.GetWord ("veryhigh" + fem);
			} else if (this.currentValue == 2) {
				return MSG.GetWord ("high" + fem);
			} else if (this.currentValue == 1) {
				return MSG.GetWord ("normal" + fem);
			} else {
				return MSG.GetWord ("low" + fem);
			}
		}
	}

}
