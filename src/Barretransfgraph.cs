/*
 * Holds five CarteGraph slots plus a frame, button and audio source, and moves this UI element to
 * the front or back of its siblings' draw order.
 */
using UnityEngine;
using DG.Tweening;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using UnityEngine.Events;

public class Barretransfgraph : MonoBehaviour {

	public CarteGraph cartetransf1;
	public CarteGraph cartetransf2;
	public CarteGraph cartetransf3;
	public CarteGraph cartetransf4;
	public CarteGraph cartetransf5;
	
	public GameObject cadreTransf;
	public GameObject btca;
	public AudioSource audioSource;
	
	public void pushFront()
	{
		transform.SetAsLastSibling();
		// Unless its state is closed, the firewall is also brought forward after this element,
		// with false passed.
		if(ActionsF.firewall.etat != (uint)FCState.closed)
		{
			ActionsF.firewall.pushFront(false);
		}
	}
	public void pushBack()
	{
		transform.SetAsFirstSibling();
	}
}
