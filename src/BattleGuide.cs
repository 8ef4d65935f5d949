/*
 * Mirrors a LyokoGuide inside a combat as a pooled card slot. assign copies the guide's stats into
 * local fields, and the battle operations change only those local copies. correpondanceAP_PV then
 * writes them back and triggers gain or loss indicators. The card object cg is moved with DOTween
 * between its resting, duel, center and combo anchors, and flipped between its face-down and
 * face-up rotations. getFreeBattleGuide hands out a slot that is recyclable and not engaged, and
 * raz or eliminer return it to the pool. doExists guards most access to the linked guide.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using DG.Tweening;

public class BattleGuide
{
    /// <summary>
    /// While the slot is free, nom and nomTraduit hold this placeholder; assign replaces them with
    /// the guide's names and raz restores the placeholder.
    /// </summary>
    public string nom = "BattleGuide recyclable";
    public string nomTraduit = "BattleGuide recyclable";
    /// <summary>
    /// doExists also compares idUnique with the guide's own, so a guide object now carrying a
    /// different idUnique is not treated as this slot's guide.
    /// </summary>
    public LyokoGuide linkedGuide = null;

    public int PV;
    public int AP;
    public Camps camp;

    public Transform originalTransform;
    public bool recyclable = true;
    public CarteGraph cg;
    /// <summary>
    /// Set in assign to 1 for the xana camp and -1 for every other camp; it signs the parking X
    /// offsets and the flip angles.
    /// </summary>
    public int jeremieInvertValue = 1;
    public bool ModeDefense;
    public int idUnique = 0;
    public LgTypes lgType;

    public DnaModes adnState;
    public float ATT;
    public float DEF;
    /// <summary>
    /// Kept between 0 and 100 by decrementBattleTimer; the gauge shows 100 instead while the guide
    /// awaits its battle turn or the link is gone.
    /// </summary>
    public float battleTimer = 100.0f;

    public bool carteDevoilee = false;
    public string polymorphisme;
    public bool engagement = false;
    public bool duel = false;

    public int indexOrder = 0;
    public int blocageATT = 0;
    public int paralysieReste = 0;
    /// <summary>
    /// Set to 2 by assign when the guerrier's DNA state is confusion, otherwise 0.
    /// </summary>
    public int startConfusionReste = 0;

    /// <summary>
    /// Three charge levels, each capped at 100 by augmenterChargement; correpondanceAP_PV gives
    /// this same array reference to the guide.
    /// </summary>
    public int[] chargementAtkSCS = new int[3];
    public int tourSupplementaires = 0;
    /// <summary>
    /// When true, removeFromDuel puts the card in conteneurOverVResize ahead of any camp-based
    /// container.
    /// </summary>
    public bool IsOverV = false;

    public CombatScene CS;

    /// <summary>
    /// Clears the counters, shows the back face and keeps the card inactive until engager
    /// reactivates it.
    /// </summary>
    public BattleGuide(CombatScene csN, CarteGraph ccg, Transform ORIGINAL_TRANSFORM)
    {
        CS = csN;
        cg = ccg;
        cg.raz();
        paralysieReste = 0;
        startConfusionReste = 0;
        chargementAtkSCS[0] = 0;
        chargementAtkSCS[1] = 0;
        chargementAtkSCS[2] = 0;
        tourSupplementaires = 0;

        // ccg is the same object as cg at this point.
        ccg.modeBackFace(true);
        cg.anim.enabled = false;
        cg.overLight.SetActive(false);
        originalTransform = ORIGINAL_TRANSFORM;

        cg.gameObject.SetActive(false);

        nom = "BattleGuide recyclable";
        nomTraduit = "BattleGuide recyclable";
        cg.name = "BattleGuide recyclable";
    }

    /// <summary>
    /// Frees the slot for reuse. PV, AP, duel and the card position are left as they are;
    /// razAfterBattle also slides the card out.
    /// </summary>
    public void raz()
    {

        // EndBattle is not called while RAZ.restarting is set, and only while doExists still
        // holds; the link is cleared only after this call.
        if(!RAZ.restarting)
        {
            if(doExists())
            {
                linkedGuide.EndBattle(idUnique);
            }
        }

        cg.raz();
        recyclable = true;
        linkedGuide = null;
        tourSupplementaires = 0;
        nom = "BattleGuide recyclable";
        nomTraduit = "BattleGuide recyclable";
        engagement = false;
    }

    public void razAfterBattle()
    {
        raz();
        desengager();
        duel = false;
    }

    /// <summary>
    /// Refreshes the card only while the link is valid, so a freed slot keeps its last display.
    /// </summary>
    public void updateMaj()
    {

        if(doExists())
        {
            cg.maj(PV, AP, ModeDefense);
            updateMajTimerJauge();
        }
    }

    /// <summary>
    /// lg defaults to null but is dereferenced at once, so every caller must pass a guide.
    /// </summary>
    public void assign(LyokoGuide lg = null)
    {
        recyclable = false;
        linkedGuide = lg;
        idUnique = lg.idUnique;
        nom = linkedGuide.nom;
        nomTraduit = linkedGuide.nomTraduit;


        if (LyokoGuerrier.IsLyokoGuerrier(nom))
        {
            cg.SetLGref(LyokoGuerrier.GetByName(nom));
        }

        cg.name = "BattleGuide " + nom;

        PV = linkedGuide.PV;
        AP = linkedGuide.AP;
        blocageATT = linkedGuide.blocageATT;
        lgType = linkedGuide.lgType;
        camp = linkedGuide.camp;
        polymorphisme = linkedGuide.polymorphisme;
        ModeDefense = linkedGuide.ModeDefense;

        ATT = linkedGuide.ATT;
        DEF = linkedGuide.DEF;

        // The controleXana bonus raises only the local copies, e.g. ATT 3 becomes 4 and DEF 1
        // becomes 3; correpondanceAP_PV never writes ATT or DEF back.
        if (LyokoGuerrier.IsLyokoGuerrier(nom))
        {
            if(LyokoGuerrier.GetByName(nom).controleXana)
            {
                ATT += 1.0f;
                DEF += 2.0f;
            }
        }

        tourSupplementaires = 0;
        paralysieReste = 0;
        startConfusionReste = 0;

        chargementAtkSCS[0] = 0;
        chargementAtkSCS[1] = 0;
        chargementAtkSCS[2] = 0;

        // lgType 0 takes the LyokoGuerrier path, so GetByName(nom) must find a guerrier here.
        if (lg.lgType == 0)
        {
            adnState = LyokoGuerrier.GetByName(nom).Dna_getState();

            if (adnState == DnaModes.confusion)
            {
                startConfusionReste = 2;
            }
        }
        else
        {
            adnState = DnaModes.nothing;
        }

        cg.SetGuideRef(lg);

        if (camp == Camps.xana)
        {
            jeremieInvertValue = 1;
        }
        else
        {
            jeremieInvertValue = -1;
        }

        cg.battleMaj(tourSupplementaires);
        // Parks the card to the side at x = 70 * jeremieInvertValue, e.g. -70 for a non-xana card,
        // keeping the original y; engager later slides it to the original x.
        cg.transform.localPosition = new Vector3(
            70 * jeremieInvertValue,
             originalTransform.localPosition.y,
             0);

        // This only flips the card if it was left face-up; the rotation is applied instantly, with
        // no tween.
        tournerCarte(true);
    }

    public void UpdatePolymorphAttacks()
    {
        polymorphisme = linkedGuide.polymorphisme;
    }

    /// <summary>
    /// Restores scale, activates the card and slides it in; when the tween completes, re plays the
    /// animated reveal.
    /// </summary>
    public void engager()
    {
        engagement = true;
        cg.transform.localScale = originalTransform.localScale;
        cg.gameObject.SetActive(true);
        cg.transform.DOLocalMoveX(originalTransform.transform.localPosition.x, CombatScene.vitesseTransition, false).OnComplete(re);
    }

    void re()
    {
        devoilerCarte();
    }

    /// <summary>
    /// removeFromDuel runs first so the card is back in its container before the local X tween. The
    /// card ends at 60 * jeremieInvertValue and is then turned face-down.
    /// </summary>
    public void desengager()
    {
        removeFromDuel();
        engagement = false;
        cg.transform.DOLocalMoveX(60 * jeremieInvertValue, CombatScene.vitesseTransition, false).OnComplete(rb);
    }

    public void effacer()
    {
        cg.gameObject.SetActive(false);
    }

    void rb()
    {
        tournerCarte(true);
    }


    /// <summary>
    /// True only when all four checks pass: a guide is linked, it is not recyclable, it has the
    /// same idUnique, and it is not being destroyed.
    /// </summary>
    public bool doExists()
    {
        if(linkedGuide != null)
        {
            if(!linkedGuide.recyclable)
            {
                if(linkedGuide.idUnique == idUnique)
                {
                    if(!linkedGuide.enDestruction)
                    {
                        return true;
                    }
                }
            }
        }

        return false;
    }

    /// <summary>
    /// Reparents to CS.transform and tweens in world space toward the camp's big anchor. A camp
    /// other than xana, jeremie or franz gets duel set but the card does not move.
    /// </summary>
    public void moveToDuel()
    {
        duel = true;
        if( (camp == Camps.xana) )
        {
            cg.transform.SetParent(CS.transform);
            cg.transform.DOMove(CS.XanaPosBig.transform.position, CombatScene.vitesseTransition, false);
            cg.transform.DORotate(CS.XanaPosBig.transform.rotation.eulerAngles, CombatScene.vitesseTransition, RotateMode.Fast);
            cg.transform.DOScale(CS.XanaPosBig.transform.localScale, CombatScene.vitesseTransition);
        }
        else
        {
            if ((camp == Camps.jeremie || camp == Camps.franz))
            {
                cg.transform.SetParent(CS.transform);
                cg.transform.DOMove(CS.JeremiePosBig.transform.position, CombatScene.vitesseTransition, false);
                cg.transform.DORotate(CS.JeremiePosBig.transform.rotation.eulerAngles, CombatScene.vitesseTransition, RotateMode.Fast);
                cg.transform.DOScale(CS.JeremiePosBig.transform.localScale, CombatScene.vitesseTransition);
            }
        }
    }

    /// <summary>
    /// removeFromDuel reparents the card first, so originalTransform.localPosition is read against
    /// its container. With retournement true, the current rotation is kept.
    /// </summary>
    public void moveBackToOriginalPos(bool retournement = false, bool retournementInverse = false)
    {
        removeFromDuel();
        cg.transform.DOLocalMove(originalTransform.localPosition, CombatScene.vitesseTransition, false);
        cg.transform.DOScale(originalTransform.localScale, CombatScene.vitesseTransition);

        if(retournement)
        {
        }
        else
        {
            cg.transform.DORotate(originalTransform.rotation.eulerAngles, CombatScene.vitesseTransition, RotateMode.Fast);
        }

    }

    public void updateMajTimerJauge()
    {
        if(doExists())
        {
            if(!linkedGuide.attendsBattleTurn)
            {
                cg.majJauge(battleTimer);
            }
            else
            {
                cg.majJauge(100);
            }
        }
        else
        {
            cg.majJauge(100);
        }
    }

    /// <summary>
    /// The guide still holds the old values here, so each comparison reads as old against new. For
    /// example, guide PV 50 and local PV 30 show pertePV. An AP drop shows nothing on cg, but it
    /// does play the com card loss animation. Everything must run before the write-back below.
    /// </summary>
    public void correpondanceAP_PV()
    {
        if (!doExists())
        {
            return;
        }
        linkedGuide.blocageATT = blocageATT;

        if (linkedGuide.PV > PV)
        {
            cg.pertePV.SetActive(true);
        }
        else
        if (linkedGuide.PV < PV)
        {
            cg.regainPV.SetActive(true);
        }

        if (linkedGuide.AP > AP)
        {
        }
        else
        if (linkedGuide.AP < AP)
        {
            cg.regainAP.SetActive(true);
        }

        // Com card animations run only for lgType 0 guides that have a com card.
        if (linkedGuide.lgType == 0)
        {
            if (linkedGuide.HasComCard())
            {
                if (linkedGuide.PV > PV)
                {
                    ActionsComCarte.getByID(linkedGuide.numero_Ca).AnimpertePV();
                }
                else
                if (linkedGuide.PV < PV)
                {
                    ActionsComCarte.getByID(linkedGuide.numero_Ca).AnimregainPV();
                }

                if (linkedGuide.AP > AP)
                {
                    ActionsComCarte.getByID(linkedGuide.numero_Ca).AnimperteAP();
                }
                else
                if (linkedGuide.AP < AP)
                {
                    ActionsComCarte.getByID(linkedGuide.numero_Ca).AnimregainAP();
                }
            }

        }

        linkedGuide.PV = PV;
        linkedGuide.AP = AP;
        linkedGuide.blocageATT = blocageATT;
        linkedGuide.ModeDefense = ModeDefense;

        linkedGuide.chargementAtkSCS = chargementAtkSCS;

        cg.MAJ_modificateur(blocageATT);
        cg.battleMaj(tourSupplementaires);
    }

    /// <summary>
    /// Same path as moveToDuel, but toward the Center anchors.
    /// </summary>
    public void moveToCenterItself()
    {
        duel = true;
        if ((camp == Camps.xana))
        {
            cg.transform.SetParent(CS.transform);
            cg.transform.DOMove(CS.XanaPosBigCenter.transform.position, CombatScene.vitesseTransition, false);
            cg.transform.DORotate(CS.XanaPosBigCenter.transform.rotation.eulerAngles, CombatScene.vitesseTransition, RotateMode.Fast);
            cg.transform.DOScale(CS.XanaPosBigCenter.transform.localScale, CombatScene.vitesseTransition);
        }
        else
        {
            if ((camp == Camps.jeremie || camp == Camps.franz))
            {
                cg.transform.SetParent(CS.transform);
                cg.transform.DOMove(CS.JeremiePosBigCenter.transform.position, CombatScene.vitesseTransition, false);
                cg.transform.DORotate(CS.JeremiePosBigCenter.transform.rotation.eulerAngles, CombatScene.vitesseTransition, RotateMode.Fast);
                cg.transform.DOScale(CS.JeremiePosBigCenter.transform.localScale, CombatScene.vitesseTransition);
            }
        }
    }

    /// <summary>
    /// Spins the card a full turn about Y over 1.5 seconds with an elastic ease.
    /// </summary>
    public void rotate360()
    {
        cg.transform.DOLocalRotate(new Vector3(0, 360, 0), 1.500f, RotateMode.FastBeyond360).SetEase(Ease.InOutElastic);
    }

    /// <summary>
    /// duel is set for every camp, but only jeremie and franz cards move; secondaire picks
    /// JeremiePosBigCombo2, otherwise JeremiePosBigCombo1.
    /// </summary>
    public void moveToCombo(bool secondaire = false)
    {
        duel = true;
        if ((camp == Camps.jeremie || camp == Camps.franz))
        {
            RectTransform Pu;
            if (secondaire)
            {
                Pu = CS.JeremiePosBigCombo2;
            }
            else
            {
                Pu = CS.JeremiePosBigCombo1;
            }

            cg.transform.SetParent(CS.transform);
            cg.transform.DOMove(Pu.transform.position, CombatScene.vitesseTransition, false);
            cg.transform.DORotate(Pu.transform.rotation.eulerAngles, CombatScene.vitesseTransition, RotateMode.Fast);
            cg.transform.DOScale(Pu.transform.localScale, CombatScene.vitesseTransition);
        }
    }

    /// <summary>
    /// Does nothing unless duel is set. IsOverV is checked first, then the xana camp; all other
    /// camps use conteneurJeremieResize.
    /// </summary>
    public void removeFromDuel()
    {
        if (duel)
        {
            duel = false;

            if(IsOverV)
            {
                cg.transform.SetParent(CS.conteneurOverVResize);
            }
            else
            if (camp == Camps.xana)
            {
                cg.transform.SetParent(CS.conteneurXanaResize);
            }
            else
            {
                cg.transform.SetParent(CS.conteneurJeremieResize);
            }

        }
    }

    /// <summary>
    /// Each call subtracts Time.timeScale, clamped to 0..100; e.g. with timeScale 2, a timer at 100
    /// drops to 98. The new value is passed to the guide before the gauge refresh.
    /// </summary>
    public void decrementBattleTimer()
    {
        battleTimer = Mathf.Clamp(battleTimer - 1.0f * Time.timeScale, 0, 100);

        if (doExists())
        {
            linkedGuide.SetSuperspeed(battleTimer);
        }

        updateMajTimerJauge();
    }

    /// <summary>
    /// First clamps PV to 0..100. Any loss then knocks out a PV left at 10 or below when critical,
    /// or at 4 or below otherwise. E.g. PV 15 with a = -6 leaves 9 normally, but 0 when critical.
    /// Gains never zero PV.
    /// </summary>
    public void operatePV(int a = 0, bool critical = false)
    {
        if (PV + a > 100)
        {
            PV = 100;
        }
        else
        if (PV + a <= 0)
        {
            PV = 0;
        }
        else
        {
            PV += a;
        }

        if (critical)
        {
            if (PV <= 10 && a < 0)
            {
                PV = 0;
            }
        }
        else
        {
            if (PV <= 4 && a < 0)
            {
                PV = 0;
            }
        }
    }

    /// <summary>
    /// AP stays within 0..8.
    /// </summary>
    public void operateAP(int a)
    {
        AP = Mathf.Clamp(AP + a, 0, 8);
    }

    /// <summary>
    /// Extra turns stay within 0..9.
    /// </summary>
    public void operateTourSupp(int a)
    {
        tourSupplementaires = Mathf.Clamp(tourSupplementaires + a, 0, 9);
    }

    /// <summary>
    /// Ignored without a valid link; regainAP is shown even when the clamp leaves AP unchanged,
    /// e.g. AP already at 8.
    /// </summary>
    public void addAP_fromReload(int a)
    {
        if (!doExists())
        {
            return;
        }

        operateAP(a);
        cg.regainAP.SetActive(true);
    }

    /// <summary>
    /// Acts only when the card is marked face-up, so repeated calls play the sound once. The angle
    /// sign follows jeremieInvertValue.
    /// </summary>
    public void tournerCarte(bool immediat = false)
    {
        if (carteDevoilee)
        {
            CS.actionCombat.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonCombatCarteTourne);
            carteDevoilee = false;
            if (immediat)
            {
                cg.transform.localRotation = new Quaternion(0, 180 * jeremieInvertValue, 0, 0);
            }
            else
            {
                cg.transform.DOLocalRotate(new Vector3(0, 180 * jeremieInvertValue, 0), CombatScene.vitesseTransition, RotateMode.Fast);
            }
        }
    }

    /// <summary>
    /// The immediate branch does not set carteDevoilee; only the tween's completion does. A later
    /// tournerCarte therefore flips only after an animated reveal.
    /// </summary>
    public void devoilerCarte(bool immediat = false)
    {
        if (immediat)
        {
            cg.transform.localRotation = new Quaternion(0, 0, 0, 0);
        }
        else
        {
            cg.transform.DOLocalRotate(new Vector3(0, 360 * jeremieInvertValue, 0), CombatScene.vitesseTransition, RotateMode.Fast).OnComplete(ENDdevoilerCarte);
            cg.flashDelayed(0);
        }
    }

    void ENDdevoilerCarte()
    {
        carteDevoilee = true;
    }

    /// <summary>
    /// At PV 10 or below, all three charges fill at once. Otherwise slot 0 gains 50 and slots 1 and
    /// 2 gain 34, capped at 100. Slot 0 fills in two calls; slots 1 and 2 go 34, 68, then 100 on
    /// the third call, since 102 is capped.
    /// </summary>
    public void augmenterChargement()
    {
        if (PV <= 10)
        {
            chargementAtkSCS[0] = 100;
            chargementAtkSCS[1] = 100;
            chargementAtkSCS[2] = 100;
        }
        else
        {

            if (chargementAtkSCS[0] + 50 > 100)
            {
                chargementAtkSCS[0] = 100;
            }
            else
            {
                chargementAtkSCS[0] += 50;
            }

            if (chargementAtkSCS[1] + 34 > 100)
            {
                chargementAtkSCS[1] = 100;
            }
            else
            {
                chargementAtkSCS[1] += 34;
            }

            if (chargementAtkSCS[2] + 34 > 100)
            {
                chargementAtkSCS[2] = 100;
            }
            else
            {
                chargementAtkSCS[2] += 34;
            }
        }
    }

    public void sacrificeFlash()
    {
        cg.sacrificeFlash();
    }

    public void sacrificeFlashEnd()
    {
        cg.sacrificeFlashEnd();
    }

    /// <summary>
    /// While the link is valid, devirtualizes unless duCombatUniquement is set. Guerriers other
    /// than "franz" go through SetInDevirt, all others through Devirtualiser, and the devirt
    /// counter is incremented when RefLyokoLife has an entry. The guide's battle flags are then
    /// cleared. raz still calls EndBattle while the link holds, and the card is turned face-down
    /// with a tween.
    /// </summary>
    public void eliminer(bool duCombatUniquement = false)
    {

        Debug.Log("eliminerFromBattle : " + nom);

        if (doExists())
        {

            if (!duCombatUniquement)
            {
                if (lgType == 0 && nom != "franz")
                {
                    LyokoGuerrier.GetByName(nom).SetInDevirt(false, false, false, false);
                }
                else
                {
                    linkedGuide.Devirtualiser(false);
                }

                if (RefLyokoLife.Get(nom) != null)
                {
                    RefLyokoLife.Get(nom).IncreaseTotalDevirt_InBattle();
                }
                else
                {
                    Debug.Log("refLyokolife for " + linkedGuide.nom + " not found");
                }
            }

            linkedGuide.inBattle = false;

            linkedGuide.attendsBattleTurn = true;

            linkedGuide.currentCombatScene = null;

        }

        raz();
        tournerCarte();
    }

    /// <summary>
    /// Returns the first slot in list order that is recyclable and not engaged; it logs an error
    /// and returns null when none is free, so callers must handle null.
    /// </summary>
    public static BattleGuide getFreeBattleGuide(List<BattleGuide> lBG)
    {
        foreach (BattleGuide bg in lBG)
        {
            if (bg.recyclable)
            {
                if (!bg.engagement)
                {
                    return bg;
                }
            }
        }

        Debug.LogError("TooMuchMonstersInBattle or Not enough FreeBattleGuides");
        return null;
    }
}
