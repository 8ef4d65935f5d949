/*
 * Declares a window action type that only forwards its constructor arguments to ActionsF.
 */
using UnityEngine;

public class ActionsEnergiser : ActionsF
{
	public ActionsEnergiser(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
	{
	}
}
