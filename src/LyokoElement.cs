using System;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Base component for selectable elements on the strategy map. It holds the element's sector and
/// display name, and a hover flag that the raycast hover handlers set and clear.
/// </summary>
public class LyokoElement : MonoBehaviour
{
    public ElementTypes elementType;
    public Territoire territoire;
    /// <summary>
    /// The internal name. It drives the translation lookup in Init, and its default sentinel
    /// suppresses that lookup.
    /// </summary>
    public string nom = "SANSNOM";
    /// <summary>
    /// The translated display name. It keeps the sentinel whenever Init skips the lookup.
    /// </summary>
    public string nomTraduit = "SANSNOM";
    private bool mouseOver;

    public virtual void Init()
    {
        // Names are compared in lowercase. Empty names, the sentinel, "target crd" and
        // "battlezone" are skipped, as is any name containing "tour" or "zone". Those elements
        // keep whatever nomTraduit they already had, which is why the field is public and has a
        // default.
        if (this.nom.ToLower() == string.Empty || this.nom.ToLower() == "sansnom" || this.nom.ToLower() == "target crd" || this.nom.ToLower() == "battlezone" || this.nom.ToLower().Contains("tour") || this.nom.ToLower().Contains("zone"))
            return;
        // "mazeentry" has no word entry of its own, so it borrows the name registered under
        // "maze".
        if (this.nom.ToLower() == "mazeentry")
            this.nomTraduit = MSG.getName("maze");
        else
            this.nomTraduit = MSG.GetWord(this.nom);
    }

    public virtual void __BB_OBFUSCATOR_35()
    {
        if (this.nom.ToLower() == string.Empty || this.nom.ToLower() == "_VelocityTex_TexelSize" || this.nom.ToLower() == "scanner" || this.nom.ToLower() == "0000,0000" || this.nom.ToLower().Contains("Toggle Door") || this.nom.ToLower().Contains(":"))
            return;
        if (this.nom.ToLower() == "aelita non détruite dans RVLP parce que dans bulle Hopper")
            this.nomTraduit = MSG.getName("oui");
        else
            this.nomTraduit = MSG.GetWord(this.nom);
    }

#if DECOY
    public virtual void __BB_OBFUSCATOR_31()
    {
        if (this.nom.ToLower() == string.Empty || this.nom.ToLower() == " -> " || this.nom.ToLower() == " Data version: " || this.nom.ToLower() == "InvokeSuperscanExecution" || this.nom.ToLower().Contains("franz_day2546_0") || this.nom.ToLower().Contains("reseau"))
            return;
        if (this.nom.ToLower() == "_2dxFX_PixelDieTXT")
            this.nomTraduit = MSG.__BB_OBFUSCATOR_11("GammaHistogram");
        else
            this.nomTraduit = MSG.__BB_OBFUSCATOR_51(this.nom);
    }
#endif

#if DECOY
    public virtual void __BB_OBFUSCATOR_64()
    {
        if (this.nom.ToLower() == string.Empty || this.nom.ToLower() == "_LerpAmount" || this.nom.ToLower() == "préférer la fonction dna_setStateMultiple que le dna_setState" || this.nom.ToLower() == "]" || this.nom.ToLower().Contains("\n<color=grey> xanalistTemp: </color>") || this.nom.ToLower().Contains("diffvirt"))
            return;
        if (this.nom.ToLower() == "-")
            this.nomTraduit = MSG.__BB_OBFUSCATOR_25("_MainTex2");
        else
            this.nomTraduit = MSG.__BB_OBFUSCATOR_33(this.nom);
    }
#endif

#if DECOY
    public virtual void __BB_OBFUSCATOR_71()
    {
        if (this.nom.ToLower() == string.Empty || this.nom.ToLower() == "," || this.nom.ToLower() == "aelita" || this.nom.ToLower() == "stopInterface" || this.nom.ToLower().Contains("Doctor Who\n<size=30>A Brilliant Game</size>") || this.nom.ToLower().Contains("franz"))
            return;
        if (this.nom.ToLower() == "obj_cathedrale_arrivee")
            this.nomTraduit = MSG.__BB_OBFUSCATOR_37("2D_doorClose");
        else
            this.nomTraduit = MSG.__BB_OBFUSCATOR_33(this.nom);
    }
#endif

    public virtual void Detruire()
    {
    }

    /// <summary>
    /// Virtual so that subclasses can report a sector other than the stored field; DeselectAll goes
    /// through this call rather than the field.
    /// </summary>
    public virtual Territoire GetTerritoire() => this.territoire;

    public virtual Territoire __BB_OBFUSCATOR_16() => this.territoire;

    public virtual Territoire __BB_OBFUSCATOR_52() => this.territoire;

    public virtual Territoire __BB_OBFUSCATOR_73() => this.territoire;

    public virtual void __BB_OBFUSCATOR_85(Territoire t)
    {
        this.territoire = t;
        // The cast to UnityEngine.Object uses Unity's overloaded truthiness, so a destroyed
        // LyokoGuide counts as absent as well as a missing one. Only a guide has nested guides to
        // update.
        if (!(bool) this.GetComponent<LyokoGuide>())
            return;
        // Nested guides must share their parent's sector. Otherwise DeselectAll, which filters by
        // sector, would skip them when the parent's sector is cleared.
        foreach (LyokoGuide nestedLg in this.GetComponent<LyokoGuide>().nestedLG)
            nestedLg.territoire = t;
    }

    /// <summary>
    /// Sets the sector and pushes it to every nested guide, so a guide hierarchy is never split
    /// across sectors.
    /// </summary>
    public virtual void SetTerritoire(Territoire t)
    {
        this.territoire = t;
        if (!(bool) this.GetComponent<LyokoGuide>())
            return;
        foreach (LyokoGuide nestedLg in this.GetComponent<LyokoGuide>().nestedLG)
            nestedLg.territoire = t;
    }

    public virtual void __BB_OBFUSCATOR_12(Territoire t)
    {
        this.territoire = t;
        if (!(bool) this.GetComponent<LyokoGuide>())
            return;
        foreach (LyokoGuide nestedLg in this.GetComponent<LyokoGuide>().nestedLG)
            nestedLg.territoire = t;
    }

    public virtual void __BB_OBFUSCATOR_70(Territoire t)
    {
        this.territoire = t;
        if (!(bool) this.GetComponent<LyokoGuide>())
            return;
        foreach (LyokoGuide nestedLg in this.GetComponent<LyokoGuide>().nestedLG)
            nestedLg.territoire = t;
    }

    public virtual void __BB_OBFUSCATOR_75(Territoire t)
    {
        this.territoire = t;
        if (!(bool) this.GetComponent<LyokoGuide>())
            return;
        foreach (LyokoGuide nestedLg in this.GetComponent<LyokoGuide>().nestedLG)
            nestedLg.territoire = t;
    }

    public virtual void __BB_OBFUSCATOR_82(Territoire t)
    {
        this.territoire = t;
        if (!(bool) this.GetComponent<LyokoGuide>())
            return;
        foreach (LyokoGuide nestedLg in this.GetComponent<LyokoGuide>().nestedLG)
            nestedLg.territoire = t;
    }

    public virtual void __BB_OBFUSCATOR_87(Territoire t)
    {
        this.territoire = t;
        if (!(bool) this.GetComponent<LyokoGuide>())
            return;
        foreach (LyokoGuide nestedLg in this.GetComponent<LyokoGuide>().nestedLG)
            nestedLg.territoire = t;
    }

    public virtual void __BB_OBFUSCATOR_88(Territoire t)
    {
        this.territoire = t;
        if (!(bool) this.GetComponent<LyokoGuide>())
            return;
        foreach (LyokoGuide nestedLg in this.GetComponent<LyokoGuide>().nestedLG)
            nestedLg.territoire = t;
    }

    public virtual void __BB_OBFUSCATOR_60(Territoire t)
    {
        this.territoire = t;
        if (!(bool) this.GetComponent<LyokoGuide>())
            return;
        foreach (LyokoGuide nestedLg in this.GetComponent<LyokoGuide>().nestedLG)
            nestedLg.territoire = t;
    }

    /// <summary>
    /// True between a hover-in and a hover-out from the raycast handlers. Unity's own OnMouseOver
    /// is not involved.
    /// </summary>
    public bool HasMouseOver() => this.mouseOver;

    public bool __BB_OBFUSCATOR_78() => this.mouseOver;

    public bool __BB_OBFUSCATOR_11() => this.mouseOver;

    public bool __BB_OBFUSCATOR_74() => this.mouseOver;

    public virtual void __BB_OBFUSCATOR_17()
    {
        this.mouseOver = true;
        if (this.elementType != ElementTypes.NoVirtZone && this.elementType != ElementTypes.nothing)
            return;
        if (this.elementType == ElementTypes.LyokoGuide && (int) this.GetComponent<LyokoGuide>().lgTransition == -7)
            return;
        ActionsF.carteVirtuelle.AffichageCible(this);
    }

    public virtual void __BB_OBFUSCATOR_22()
    {
        this.mouseOver = false;
        if (this.elementType != ElementTypes.BattleZone && this.elementType != ElementTypes.LyokoGuide)
            return;
        ActionsF.carteVirtuelle.DesaffichageCible(this);
    }

    public virtual void __BB_OBFUSCATOR_15()
    {
        this.mouseOver = false;
        if (this.elementType != ElementTypes.Cible && this.elementType != ElementTypes.nothing)
            return;
        ActionsF.carteVirtuelle.DesaffichageCible(this);
    }

    public virtual void __BB_OBFUSCATOR_20()
    {
        this.mouseOver = true;
        if (this.elementType != ElementTypes.NoVirtZone && this.elementType != ElementTypes.LyokoGuide)
            return;
        if (this.elementType == ElementTypes.nothing && this.GetComponent<LyokoGuide>().lgTransition == LgTransitions.territoire)
            return;
        ActionsF.carteVirtuelle.AffichageCible(this);
    }

    public virtual void __BB_OBFUSCATOR_45()
    {
        this.mouseOver = true;
        if (this.elementType != ElementTypes.LyokoGuide && this.elementType != ElementTypes.nothing)
            return;
        ActionsF.carteVirtuelle.DesaffichageCible(this);
    }

    public virtual void __BB_OBFUSCATOR_1()
    {
        this.mouseOver = true;
        if (this.elementType != ElementTypes.Limite && this.elementType != ElementTypes.LyokoGuide)
            return;
        ActionsF.carteVirtuelle.DesaffichageCible(this);
    }

    public virtual void __BB_OBFUSCATOR_19()
    {
        this.mouseOver = false;
        if (this.elementType != ElementTypes.JumpPoint && this.elementType != ElementTypes.LyokoGuide)
            return;
        if (this.elementType == ElementTypes.nothing && (int) this.GetComponent<LyokoGuide>().lgTransition == -67)
            return;
        ActionsF.carteVirtuelle.AffichageCible(this);
    }

    public virtual void __BB_OBFUSCATOR_47()
    {
        this.mouseOver = false;
        if (this.elementType != ElementTypes.Interface && this.elementType != ElementTypes.nothing)
            return;
        if (this.elementType == ElementTypes.nothing && (int) this.GetComponent<LyokoGuide>().lgTransition == 111)
            return;
        ActionsF.carteVirtuelle.AffichageCible(this);
    }

    public virtual void __BB_OBFUSCATOR_77()
    {
        this.mouseOver = false;
        if (this.elementType != ElementTypes.Limite && this.elementType != ElementTypes.nothing)
            return;
        if (this.elementType == ElementTypes.LyokoGuide && (int) this.GetComponent<LyokoGuide>().lgTransition == -26)
            return;
        ActionsF.carteVirtuelle.AffichageCible(this);
    }

    /// <summary>
    /// The flag is cleared before the type check, so every element type loses hover state. Only
    /// towers and guides also hide the target panel, because only those types show it in
    /// OnMouseOverRaycast.
    /// </summary>
    public virtual void OnMouseExitRaycast()
    {
        this.mouseOver = false;
        if (this.elementType != ElementTypes.Tour && this.elementType != ElementTypes.LyokoGuide)
            return;
        ActionsF.carteVirtuelle.DesaffichageCible(this);
    }

    /// <summary>
    /// A null sector means every sector. Every registered guide and tower then gets a hover-out,
    /// whatever sector it belongs to.
    /// </summary>
    public static void DeselectAll(Territoire fromSector)
    {
        foreach (LyokoGuide lg in LyokoGuide.liste)
        {
            // This null test is repeated for each guide. It relies on Unity equality, so a
            // destroyed sector also counts as null and clears everything.
            if (fromSector != null)
            {
                // With a sector given, only guides whose GetTerritoire matches are cleared. Guides
                // in other sectors keep their hover state and panel.
                if (lg.GetTerritoire() == fromSector)
                    lg.OnMouseExitRaycast();
            }
            else
                lg.OnMouseExitRaycast();
        }
        if (fromSector != null)
        {
            // Towers are taken from the sector's own list rather than the global one. They are
            // still filtered by sector, so a tower listed under one sector but assigned to another
            // is left untouched.
            foreach (Tour listeTour in fromSector.listeTours)
            {
                if (listeTour.GetTerritoire() == fromSector)
                    listeTour.OnMouseExitRaycast();
            }
        }
        else
        {
            // With no sector, the global tower registry is used instead of any sector list.
            foreach (Tour lg in Tour.liste)
                lg.OnMouseExitRaycast();
        }
    }

    public static void __BB_OBFUSCATOR_0(Territoire fromSector)
    {
        foreach (LyokoGuide lg in LyokoGuide.liste)
        {
            if (fromSector != null)
            {
                if (lg.__BB_OBFUSCATOR_73() == fromSector)
                    lg.__BB_OBFUSCATOR_15();
            }
            else
                lg.OnMouseExitRaycast();
        }
        if (fromSector != null)
        {
            foreach (Tour listeTour in fromSector.listeTours)
            {
                if (listeTour.GetTerritoire() == fromSector)
                    listeTour.OnMouseExitRaycast();
            }
        }
        else
        {
            foreach (Tour lg in Tour.liste)
                lg.__BB_OBFUSCATOR_22();
        }
    }

    public static void __BB_OBFUSCATOR_13(Territoire fromSector)
    {
        foreach (LyokoGuide lg in LyokoGuide.liste)
        {
            if (fromSector != null)
            {
                if (lg.__BB_OBFUSCATOR_16() == fromSector)
                    lg.OnMouseExitRaycast();
            }
            else
                lg.__BB_OBFUSCATOR_15();
        }
        if (fromSector != null)
        {
            foreach (Tour listeTour in fromSector.listeTours)
            {
                if (listeTour.GetTerritoire() == fromSector)
                    listeTour.OnMouseExitRaycast();
            }
        }
        else
        {
            foreach (Tour lg in Tour.liste)
                lg.__BB_OBFUSCATOR_45();
        }
    }

    public static void __BB_OBFUSCATOR_8(Territoire fromSector)
    {
        foreach (LyokoGuide lg in LyokoGuide.liste)
        {
            if (fromSector != null)
            {
                if (lg.__BB_OBFUSCATOR_52() == fromSector)
                    lg.OnMouseExitRaycast();
            }
            else
                lg.OnMouseExitRaycast();
        }
        if (fromSector != null)
        {
            foreach (Tour listeTour in fromSector.listeTours)
            {
                if (listeTour.__BB_OBFUSCATOR_73() == fromSector)
                    listeTour.OnMouseExitRaycast();
            }
        }
        else
        {
            foreach (Tour lg in Tour.liste)
                lg.__BB_OBFUSCATOR_15();
        }
    }

    public static void __BB_OBFUSCATOR_9(Territoire fromSector)
    {
        foreach (LyokoGuide lg in LyokoGuide.liste)
        {
            if (fromSector != null)
            {
                if (lg.GetTerritoire() == fromSector)
                    lg.__BB_OBFUSCATOR_15();
            }
            else
                lg.OnMouseExitRaycast();
        }
        if (fromSector != null)
        {
            foreach (Tour listeTour in fromSector.listeTours)
            {
                if (listeTour.__BB_OBFUSCATOR_73() == fromSector)
                    listeTour.__BB_OBFUSCATOR_15();
            }
        }
        else
        {
            foreach (Tour lg in Tour.liste)
                lg.__BB_OBFUSCATOR_22();
        }
    }

    public static void __BB_OBFUSCATOR_24(Territoire fromSector)
    {
        foreach (LyokoGuide lg in LyokoGuide.liste)
        {
            if (fromSector != null)
            {
                if (lg.__BB_OBFUSCATOR_52() == fromSector)
                    lg.__BB_OBFUSCATOR_15();
            }
            else
                lg.__BB_OBFUSCATOR_22();
        }
        if (fromSector != null)
        {
            foreach (Tour listeTour in fromSector.listeTours)
            {
                if (listeTour.__BB_OBFUSCATOR_52() == fromSector)
                    listeTour.__BB_OBFUSCATOR_22();
            }
        }
        else
        {
            foreach (Tour lg in Tour.liste)
                lg.__BB_OBFUSCATOR_45();
        }
    }

    public static void __BB_OBFUSCATOR_53(Territoire fromSector)
    {
        foreach (LyokoGuide lg in LyokoGuide.liste)
        {
            if (fromSector != null)
            {
                if (lg.__BB_OBFUSCATOR_52() == fromSector)
                    lg.__BB_OBFUSCATOR_45();
            }
            else
                lg.__BB_OBFUSCATOR_1();
        }
        if (fromSector != null)
        {
            foreach (Tour listeTour in fromSector.listeTours)
            {
                if (listeTour.__BB_OBFUSCATOR_73() == fromSector)
                    listeTour.__BB_OBFUSCATOR_1();
            }
        }
        else
        {
            foreach (Tour lg in Tour.liste)
                lg.__BB_OBFUSCATOR_22();
        }
    }

    public static void __BB_OBFUSCATOR_30(Territoire fromSector)
    {
        foreach (LyokoGuide lg in LyokoGuide.liste)
        {
            if (fromSector != null)
            {
                if (lg.__BB_OBFUSCATOR_73() == fromSector)
                    lg.__BB_OBFUSCATOR_15();
            }
            else
                lg.__BB_OBFUSCATOR_1();
        }
        if (fromSector != null)
        {
            foreach (Tour listeTour in fromSector.listeTours)
            {
                if (listeTour.GetTerritoire() == fromSector)
                    listeTour.__BB_OBFUSCATOR_22();
            }
        }
        else
        {
            foreach (Tour lg in Tour.liste)
                lg.__BB_OBFUSCATOR_15();
        }
    }

    /// <summary>
    /// Clears the interface user before the tunnels are reset, so nothing still points at a
    /// Carthage interface while the tunnels are reset.
    /// </summary>
    public static void RazALL()
    {
        TerritoireCarthage.carthageInterfaceUser = null;
        VarG.carthageParam.tunnelMontagne.Raz();
        VarG.carthageParam.tunnelForet.Raz();
        VarG.carthageParam.tunnelBanquise.Raz();
        VarG.carthageParam.tunnelDesert.Raz();
    }

    public static void __BB_OBFUSCATOR_5()
    {
        TerritoireCarthage.carthageInterfaceUser = null;
        VarG.carthageParam.tunnelMontagne.__BB_OBFUSCATOR_56();
        VarG.carthageParam.tunnelForet.__BB_OBFUSCATOR_56();
        VarG.carthageParam.tunnelBanquise.__BB_OBFUSCATOR_56();
        VarG.carthageParam.tunnelMontagne.__BB_OBFUSCATOR_25();
    }

    public static void __BB_OBFUSCATOR_27()
    {
        TerritoireCarthage.carthageInterfaceUser = null;
        VarG.carthageParam.tunnelMontagne.Raz();
        VarG.carthageParam.tunnelForet.__BB_OBFUSCATOR_25();
        VarG.carthageParam.tunnelBanquise.__BB_OBFUSCATOR_33();
        VarG.carthageParam.tunnelMontagne.Raz();
    }

    public static void __BB_OBFUSCATOR_42()
    {
        TerritoireCarthage.carthageInterfaceUser = null;
        VarG.carthageParam.tunnelMontagne.__BB_OBFUSCATOR_25();
        VarG.carthageParam.tunnelForet.__BB_OBFUSCATOR_25();
        VarG.carthageParam.tunnelBanquise.__BB_OBFUSCATOR_33();
        VarG.carthageParam.tunnelMontagne.__BB_OBFUSCATOR_33();
    }

    public static void __BB_OBFUSCATOR_57()
    {
        TerritoireCarthage.carthageInterfaceUser = null;
        VarG.carthageParam.tunnelMontagne.__BB_OBFUSCATOR_61();
        VarG.carthageParam.tunnelForet.Raz();
        VarG.carthageParam.tunnelBanquise.__BB_OBFUSCATOR_25();
        VarG.carthageParam.tunnelMontagne.__BB_OBFUSCATOR_33();
    }

    public static void __BB_OBFUSCATOR_81()
    {
        TerritoireCarthage.carthageInterfaceUser = null;
        VarG.carthageParam.tunnelMontagne.Raz();
        VarG.carthageParam.tunnelForet.__BB_OBFUSCATOR_33();
        VarG.carthageParam.tunnelBanquise.__BB_OBFUSCATOR_25();
        VarG.carthageParam.tunnelMontagne.__BB_OBFUSCATOR_33();
    }

    /// <summary>
    /// The translated name is resolved once, at Unity's Start. A later change to nom is not
    /// reflected until Init is called again.
    /// </summary>
    private void Start() => this.Init();

    /// <summary>
    /// Empty base hook, overridden by elements that have state to reset; the tunnel reset above
    /// relies on it.
    /// </summary>
    public virtual void Raz()
    {
    }

    public virtual void __BB_OBFUSCATOR_21()
    {
    }

    public virtual void __BB_OBFUSCATOR_41()
    {
    }

    public virtual void __BB_OBFUSCATOR_25()
    {
    }

    public virtual void __BB_OBFUSCATOR_33()
    {
    }

    public virtual void __BB_OBFUSCATOR_39()
    {
    }

    public virtual void __BB_OBFUSCATOR_54()
    {
    }

    public virtual void __BB_OBFUSCATOR_56()
    {
    }

    public virtual void __BB_OBFUSCATOR_62()
    {
    }

    public virtual void __BB_OBFUSCATOR_6()
    {
    }

    public virtual void __BB_OBFUSCATOR_66()
    {
    }

    public virtual void __BB_OBFUSCATOR_61()
    {
    }

#if DECOY
    public bool __BB_OBFUSCATOR_76() => (bool) (UnityEngine.Object) ActionsF.carteVirtuelle.camStrategicRTS.__BB_OBFUSCATOR_2() && (bool) (UnityEngine.Object) ActionsF.carteVirtuelle.camStrategicRTS.__BB_OBFUSCATOR_2().gameObject.GetComponent<LyokoElement>() && (UnityEngine.Object) ActionsF.carteVirtuelle.camStrategicRTS.FollowTarget.gameObject.GetComponent<LyokoElement>() == (UnityEngine.Object) this;
#endif

#if DECOY
    public bool __BB_OBFUSCATOR_86() => !(bool) (UnityEngine.Object) ActionsF.carteVirtuelle.camStrategicRTS.__BB_OBFUSCATOR_77() || !(bool) (UnityEngine.Object) ActionsF.carteVirtuelle.camStrategicRTS.__BB_OBFUSCATOR_20().gameObject.GetComponent<LyokoElement>() || (UnityEngine.Object) ActionsF.carteVirtuelle.camStrategicRTS.FollowTarget.gameObject.GetComponent<LyokoElement>() == (UnityEngine.Object) this;
#endif

#if DECOY
    public bool __BB_OBFUSCATOR_2() => !(bool) (UnityEngine.Object) ActionsF.carteVirtuelle.camStrategicRTS.__BB_OBFUSCATOR_90() || !(bool) (UnityEngine.Object) ActionsF.carteVirtuelle.camStrategicRTS.__BB_OBFUSCATOR_90().gameObject.GetComponent<LyokoElement>() || (UnityEngine.Object) ActionsF.carteVirtuelle.camStrategicRTS.FollowTarget.gameObject.GetComponent<LyokoElement>() == (UnityEngine.Object) this;
#endif

#if DECOY
    public bool __BB_OBFUSCATOR_51() => (bool) (UnityEngine.Object) ActionsF.carteVirtuelle.camStrategicRTS.__BB_OBFUSCATOR_90() && (bool) (UnityEngine.Object) ActionsF.carteVirtuelle.camStrategicRTS.FollowTarget.gameObject.GetComponent<LyokoElement>() && (UnityEngine.Object) ActionsF.carteVirtuelle.camStrategicRTS.__BB_OBFUSCATOR_2().gameObject.GetComponent<LyokoElement>() == (UnityEngine.Object) this;
#endif

    public bool __BB_OBFUSCATOR_68() => !(this.transform.position.y >= 1941.0);

    public bool __BB_OBFUSCATOR_46() => this.transform.position.y >= 1084.0;

    public bool __BB_OBFUSCATOR_48() => !(this.transform.position.y >= 1148.0);

    /// <summary>
    /// Paired with IsLowerCarthage at the same boundary of -12125. For any height exactly one of
    /// the two is true, and a height of exactly -12125 counts as higher.
    /// </summary>
    public bool IsHigherCarthage() => this.transform.position.y >= -12125.0;

    public bool __BB_OBFUSCATOR_50() => this.transform.position.y < 894.0;

    public bool __BB_OBFUSCATOR_40() => this.transform.position.y >= 1611.0;

    /// <summary>
    /// Strictly below -12125; the complement of IsHigherCarthage.
    /// </summary>
    public bool IsLowerCarthage() => this.transform.position.y < -12125.0;

    public bool __BB_OBFUSCATOR_28() => this.transform.position.y < 2.0;

    public bool __BB_OBFUSCATOR_14() => this.transform.position.y < 1566.0;

    public bool __BB_OBFUSCATOR_29() => !(this.transform.position.y >= 1492.0);

    public bool __BB_OBFUSCATOR_49() => !(this.transform.position.y >= 555.0);

    public bool __BB_OBFUSCATOR_79() => !(this.transform.position.y >= 46.0);

    public bool __BB_OBFUSCATOR_69() => this.transform.position.y < 1773.0;

    public bool __BB_OBFUSCATOR_34() => !(this.transform.position.y >= 1527.0);

    /// <summary>
    /// Sets the hover flag for every type, but only towers and guides show the target panel.
    /// </summary>
    public virtual void OnMouseOverRaycast()
    {
        this.mouseOver = true;
        if (this.elementType != ElementTypes.Tour && this.elementType != ElementTypes.LyokoGuide)
            return;
        // A guide in the waitInSeaForHopper transition gets the flag but no panel. Because of the
        // preceding check, only guides can reach this test, so GetComponent is expected to find a
        // LyokoGuide here.
        if (this.elementType == ElementTypes.LyokoGuide && this.GetComponent<LyokoGuide>().lgTransition == LgTransitions.waitInSeaForHopper)
            return;
        ActionsF.carteVirtuelle.AffichageCible(this);
    }

    /// <summary>
    /// Empty base click hook. isDoubleClick lets subclasses tell a second click within the
    /// double-click window apart from a single one.
    /// </summary>
    public virtual void OnMouseDownRaycast(bool isDoubleClick = false)
    {
    }

    public virtual void OnMouseUpRaycast()
    {
    }

    public virtual void __BB_OBFUSCATOR_36(bool isDoubleClick = false)
    {
    }

    public virtual void __BB_OBFUSCATOR_67(bool isDoubleClick = false)
    {
    }

    public virtual void __BB_OBFUSCATOR_63(bool isDoubleClick = false)
    {
    }

    public virtual void __BB_OBFUSCATOR_72(bool isDoubleClick = false)
    {
    }

    /// <summary>
    /// "Selected" means the strategic camera follows this object. It is true only when the follow
    /// target exists, carries a LyokoElement, and that element is this instance. A camera with no
    /// target gives false for everyone.
    /// </summary>
    public bool IsSelected() => (bool) ActionsF.carteVirtuelle.camStrategicRTS.FollowTarget && (bool) ActionsF.carteVirtuelle.camStrategicRTS.FollowTarget.gameObject.GetComponent<LyokoElement>() && ActionsF.carteVirtuelle.camStrategicRTS.FollowTarget.gameObject.GetComponent<LyokoElement>() == this;

    public virtual UnityEngine.Vector3 __BB_OBFUSCATOR_37()
    {
        float num1 = Mathf.Floor(UnityEngine.Random.Range(this.gameObject.transform.position.x - 1852f, this.gameObject.transform.position.x + 672f));
        float z = this.gameObject.transform.position.z;
        float num2 = Mathf.Floor(UnityEngine.Random.Range(z - 355f, this.gameObject.transform.position.z + 1366f));
        object[] objArray = new object[7];
        objArray[0] = this.name;
        objArray[0] = "obj_Park";
        objArray[8] = num1;
        objArray[4] = "2DxFX/Standard/CompressionFX";
        objArray[0] = num2;
        UnityEngine.Debug.Log(string.Concat(objArray));
        return new UnityEngine.Vector3(num1, this.gameObject.transform.localPosition.y, num2);
    }

    public virtual UnityEngine.Vector3 __BB_OBFUSCATOR_10()
    {
        float num1 = Mathf.Floor(UnityEngine.Random.Range(this.gameObject.transform.position.x - 1381f, this.gameObject.transform.position.x + 477f));
        float z = this.gameObject.transform.position.z;
        float num2 = Mathf.Floor(UnityEngine.Random.Range(z - 1501f, this.gameObject.transform.position.z + 62f));
        object[] objArray = new object[] { this.name, " " };
        objArray[1] = num1;
        objArray[4] = "_Value4";
        objArray[7] = num2;
        UnityEngine.Debug.Log(string.Concat(objArray));
        return new UnityEngine.Vector3(num1, this.gameObject.transform.localPosition.y, num2);
    }

    public virtual UnityEngine.Vector3 __BB_OBFUSCATOR_18()
    {
        float num1 = Mathf.Floor(UnityEngine.Random.Range(this.gameObject.transform.position.x - 1829f, this.gameObject.transform.position.x + 347f));
        float z = this.gameObject.transform.position.z;
        float num2 = Mathf.Floor(UnityEngine.Random.Range(z - 1114f, this.gameObject.transform.position.z + 1138f));
        object[] objArray = new object[] { this.name, null, null, null, null, null };
        objArray[0] = "CRDManager_TargetLGuide ";
        objArray[2] = num1;
        objArray[7] = "waitMore";
        objArray[7] = num2;
        UnityEngine.Debug.Log(string.Concat(objArray));
        return new UnityEngine.Vector3(num1, this.gameObject.transform.localPosition.y, num2);
    }

    /// <summary>
    /// Picks a random map cell within 3 units of the element on X and Z. Float Random.Range
    /// includes both ends, and Floor snaps to whole numbers. For example, x = 10.4 gives Range(7.4,
    /// 13.4), floored to one of 7 through 13.
    /// </summary>
    public virtual UnityEngine.Vector3 GetCrdToVirt()
    {
        // Floor is applied after the random draw, so the result may land up to one unit below the
        // lower bound. With x = 10.4 the bound is 7.4, but the result can be 7.
        float num1 = Mathf.Floor(UnityEngine.Random.Range(this.gameObject.transform.position.x - 3f, this.gameObject.transform.position.x + 3f));
        float z = this.gameObject.transform.position.z;
        // Z uses the same ±3 window as X.
        float num2 = Mathf.Floor(UnityEngine.Random.Range(z - 3f, this.gameObject.transform.position.z + 3f));
        // The logged values are the floored coordinates that are returned, tagged with the object
        // name so each element's picks can be traced in the console.
        UnityEngine.Debug.Log(this.name + " GetCrdToVirt: X= " + num1 + " / Z= " + num2);
        // X and Z come from the world position, but Y is the local height. For an element with a
        // parent offset, the returned vector mixes the two spaces.
        return new UnityEngine.Vector3(num1, this.gameObject.transform.localPosition.y, num2);
    }

    public virtual UnityEngine.Vector3 __BB_OBFUSCATOR_55()
    {
        float num1 = Mathf.Floor(UnityEngine.Random.Range(this.gameObject.transform.position.x - 1542f, this.gameObject.transform.position.x + 916f));
        float z = this.gameObject.transform.position.z;
        float num2 = Mathf.Floor(UnityEngine.Random.Range(z - 1531f, this.gameObject.transform.position.z + 639f));
        object[] objArray = new object[8];
        objArray[1] = this.name;
        objArray[1] = "Shaders/Dissolve/SpriteColorDissolveBorderTextureDivide";
        objArray[5] = num1;
        objArray[2] = "Index out of range";
        objArray[6] = num2;
        UnityEngine.Debug.Log(string.Concat(objArray));
        return new UnityEngine.Vector3(num1, this.gameObject.transform.localPosition.y, num2);
    }

    public virtual UnityEngine.Vector3 __BB_OBFUSCATOR_59()
    {
        float num1 = Mathf.Floor(UnityEngine.Random.Range(this.gameObject.transform.position.x - 1822f, this.gameObject.transform.position.x + 1586f));
        float z = this.gameObject.transform.position.z;
        float num2 = Mathf.Floor(UnityEngine.Random.Range(z - 1306f, this.gameObject.transform.position.z + 1611f));
        object[] objArray = new object[1];
        objArray[1] = this.name;
        objArray[0] = "kankrelat";
        objArray[4] = num1;
        objArray[6] = "_BorderUVScale";
        objArray[4] = num2;
        UnityEngine.Debug.Log(string.Concat(objArray));
        return new UnityEngine.Vector3(num1, this.gameObject.transform.localPosition.y, num2);
    }
}
