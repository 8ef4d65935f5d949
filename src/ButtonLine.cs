/*
 * Warns when the object name lacks an ordinal "line" prefix, caches its Button and Text, then runs
 * base initialisation.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class ButtonLine : MenuButton
{
	public override void initFirst ()
	{
		if (!gameObject.name.StartsWith("line", StringComparison.Ordinal)) {
			Debug.LogWarning ("buttonLine mal nommé!");
		}
		bt = GetComponent<Button> ();
		texte = GetComponent<Text> ();
		base.initFirst ();
	}
}
