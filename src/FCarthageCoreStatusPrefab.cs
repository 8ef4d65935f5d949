/*
 * Window content that shows two shield values and a core value as fill bars against their maxima,
 * with their sum rounded up as text.
 */
using UnityEngine;
using UnityEngine.UI;

public class FCarthageCoreStatusPrefab : FContentPrefab {

	public Image shield0;
	public Image shield1;
	public Image coeur;
	public Text total;
	public GameObject regen;

	private float shield0Hp;
	private float shield1Hp;
	private float coeurHp;

	public void Afficher(float s0, float s1, float c)
	{
		shield0Hp = s0;
		shield1Hp = s1;
		coeurHp = c;
		shield0.fillAmount = s0 / VirtualCore.shield_HpMAX;
		shield1.fillAmount = s1 / VirtualCore.shield_HpMAX;
		coeur.fillAmount = c / VirtualCore.core_HpMAX;
		// Ceil rounds up: 120.4 + 0 + 50 gives 170.4, which is shown as "171".
		total.text = Mathf.Ceil(GetTotal()).ToString();
	}

	// total affiche (boucliers + coeur)
	public float GetTotal()
	{
		return shield0Hp + shield1Hp + coeurHp;
	}
}
