/*
 * Subclasses FContentPrefab, adding only an empty Start and no fields.
 */
using UnityEngine;
using UnityEngine.Events;

public class FEtatSc : FContentPrefab
{
	public void Start()
	{
	}
}
