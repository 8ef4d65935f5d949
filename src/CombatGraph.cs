using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Start is public but empty, so Unity calls it with no effect.
/// </summary>
public class CombatGraph : MonoBehaviour
{
	// Use this for initialization
	public void Start ()
	{
		
	}
}
