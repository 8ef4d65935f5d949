/*
 * Window content with digit images and two animators; Init plays cryptoIdle and sets the text
 * animator's speed to 0, which freezes it.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class FCryptoSmasherPrefab : FContentPrefab {

	public List<Image> listeChiffres = new List<Image>();
	public Animator animTexte;
	public Animator animCrypto;
	public GameObject crypto3D;

	// au repos : crypto immobile, texte arrete
	public void Init () {
		animCrypto.Play("cryptoIdle");
		animTexte.speed = 0f;
	}
}
