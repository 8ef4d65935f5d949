/*
 * Sets up build information for the given name through the inherited GenerateBuildInfo, using
 * structureAssembler.
 */
using UnityEngine;

public class GarageSkidState : VirtualBuild
{
	public void Initialisation(string nom)
	{
		GenerateBuildInfo(nom, VirtualBuildWindow.structureAssembler, 1, 30, true);
	}

	private void Update()
	{
	}

	public GarageSkidState()
	{
	}
}
