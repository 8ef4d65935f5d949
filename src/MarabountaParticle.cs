/*
 * Each particle registers itself in Marabounta's static list and counter, then grows its pc child
 * into view.
 */
using DG.Tweening;
using UnityEngine;

public class MarabountaParticle : MonoBehaviour
{
	public bool isInZone;

	public bool hasInstantiate;

	public bool alreadyTested;

	public GameObject pc;

	public void Colorer(int type)
	{
	}

	private void Start()
	{
		Marabounta.liste.Add(this);
		Marabounta.nbTotal++;
		base.transform.SetParent(GameObject.Find("Marabounta").transform);
		pc.transform.DOScale(5f, 1f);
	}

	private void Awake()
	{
		// Awake runs before Start, so pc begins at zero scale before the one-second tween to scale
		// 5.
		pc.transform.localScale = Vector3.zero;
	}
}
