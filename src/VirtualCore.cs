/*
 * Tracks a core's health as two shield pools and a core pool, and forwards damage and regeneration
 * effects to ActionsF.carthageCoreStatus. A hit drains shield0 first, then shield1, then the core,
 * and restarts the regeneration countdown. UpdateTimer, called repeatedly from outside, destroys
 * linkedMV once all three pools reach zero. Otherwise it counts down time_BeforeRegenerating and
 * then refills in reverse order: core, then shield1, then shield0.
 */
using UnityEngine;
using DG.Tweening;

public class VirtualCore : MonoBehaviour {
	
	/// <summary>
	/// Counted in UpdateTimer calls, not seconds, and set back to 350 by every StopRegen.
	/// </summary>
	public int time_BeforeRegenerating = 350;
	
	public static float shield_HpMAX = 125f;
	public static float core_HpMAX = 50f;
	
	public float shield0_Hp = 125f;
	public float shield1_Hp = 125f;
	public float core_Hp = 50f;
	
	public bool isRegenerating;
	
	public string nom = "unknow";
	
	public MondeVirtuel linkedMV;
	
	public void SetShield_0_HP (float a) {
		shield0_Hp = a;
	}
	
	public void SetShield_1_HP (float a) {
		shield1_Hp = a;
	}
	
	public void SetCore_HP (float a) {
		Debug.Log("SetCore_HP "+a);
		core_Hp = a;
	}
	
	public void DoDamage(float amount=0, bool withFX = false){
		if (amount <= 0) {
			Debug.LogError("attaqueTrop basse sur le coeur");
		}
		
		//appliquer des degats
		
		StopRegen();
		
		if (shield0_Hp > 0) {
			// A hit only touches one layer, so the overflow is dropped: shield0 at 30 hit for 50
			// ends at 0, and shield1 keeps its 125.
			SetShield_0_HP(Mathf.Clamp(shield0_Hp - amount, 0, 999));
			// Only the hit that brings the shield to exactly 0 passes true to DoDamageFX and calls
			// ResetOpenedOnce.
			if (shield0_Hp == 0) {
				ActionsF.carthageCoreStatus.DoDamageFX(true, withFX);
				ActionsF.carthageCoreStatus.ResetOpenedOnce();
			}
			else {
				ActionsF.carthageCoreStatus.DoDamageFX(false, withFX);
			}
		}
		else if (shield1_Hp > 0) {
			SetShield_1_HP(Mathf.Clamp(shield1_Hp - amount, 0, 999));
			if (shield1_Hp == 0) {
				ActionsF.carthageCoreStatus.DoDamageFX(true, withFX);
				ActionsF.carthageCoreStatus.ResetOpenedOnce();
			}
			else {
				ActionsF.carthageCoreStatus.DoDamageFX(false, withFX);
			}
		}
		else {
			SetCore_HP(Mathf.Clamp(core_Hp - amount, 0, 999));
			ActionsF.carthageCoreStatus.DoDamageFX(false, withFX);
		}
	}
	
	public void StopRegen(){
		time_BeforeRegenerating = 350;
		if (isRegenerating) {
			isRegenerating = false;
			Debug.Log("stopRegenerateCore");
		}
		ActionsF.carthageCoreStatus.StopRegenFX();
	}
	
	public void Raz () {
		StopRegen();
		SetShield_0_HP(shield_HpMAX);
		SetShield_1_HP(shield_HpMAX);
		SetCore_HP(core_HpMAX);
	}
	
	private void DoRegen(bool withFX = false) {
		// Refills at 3 HP per second, whatever the call rate.
		float deltaRegen = Time.deltaTime * 3;
		if (core_Hp < core_HpMAX) {
			SetCore_HP(Mathf.Clamp(core_Hp + deltaRegen, 0f, core_HpMAX));
		}
		else if (shield1_Hp < shield_HpMAX) {
			SetShield_1_HP(Mathf.Clamp(shield1_Hp + deltaRegen, 0f, shield_HpMAX));
		}
		else if (shield0_Hp < shield_HpMAX) {
			SetShield_0_HP(Mathf.Clamp(shield0_Hp + deltaRegen, 0f, shield_HpMAX));
		}
		
		//arret de la regen
		if (shield0_Hp + shield1_Hp + core_Hp >= shield_HpMAX * 2 + core_HpMAX) {
			StopRegen();
			Debug.Log("core lyoko regénéré au maximum");
		}
		else {
			ActionsF.carthageCoreStatus.StartRegenFX();
		}
	}
	
	public void UpdateTimer() {
		if (shield0_Hp + shield1_Hp + core_Hp <= 0) {
			linkedMV.Detruire(false);
		}
		else if (shield0_Hp + shield1_Hp + core_Hp < shield_HpMAX * 2 + core_HpMAX) {
			if (!isRegenerating) {
				// Regeneration starts only after the countdown has run out with no hit in between.
				if (time_BeforeRegenerating == 0) {
					if (!isRegenerating) {
						isRegenerating = true;
						Debug.Log("startRegenerateCore");
					}
				}
				else {
					time_BeforeRegenerating--;
				}
			}
			if (isRegenerating) {
				DoRegen(true);
			}
		}
	}
}
