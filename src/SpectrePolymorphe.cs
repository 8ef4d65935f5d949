/*
 * A tower attack marked as spectre that, after each reinforcement, also calls a static lock-update
 * hook.
 */
using DG.Tweening;
using UnityEngine;

public class SpectrePolymorphe : AttaqueTour
{
    public override void Init(Tour tour, TowerTypeAttack type)
    {
        // Set before base.Init, so the flag is already true during base initialisation.
        isSpectre  = true;
        base.Init(tour, type);
    }

    public override void renforcer(Camps campORIGINE = null)
    {
        base.renforcer(campORIGINE);
        UpdateLockAscenseur();
    }

    public static void UpdateLockAscenseur()
    {
    }
}
