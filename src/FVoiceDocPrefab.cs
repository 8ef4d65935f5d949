/*
 * Picks between a French and an English picture for one Image, based on the shared VarG.langage
 * setting. OnEnable, which Unity runs each time the component becomes enabled and active, logs the
 * setting and shows picFR only when the setting equals "fr", and picEN otherwise. The numbered
 * SwapSprite methods repeat the same log-then-compare steps against other literals and write the
 * same image field, so whichever of them runs last decides the picture. Nothing is cached between
 * calls: each call reads VarG.langage afresh.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Only one may sit on an object, so a single OnEnable drives the image.
/// </summary>
[DisallowMultipleComponent]
public class FVoiceDocPrefab : FContentPrefab
{
    /// <summary>
    /// Shown when the language test matches; if this field is left unassigned, the Image ends up
    /// with no sprite in that case.
    /// </summary>
    public Sprite picFR;
    /// <summary>
    /// Fallback for every value that fails the test, including null and case variants such as "FR".
    /// </summary>
    public Sprite picEN;
    /// <summary>
    /// Must be assigned, because every method writes image.sprite and that write throws a
    /// NullReferenceException when image is null.
    /// </summary>
    public Image image;

    /// <summary>
    /// Private, so callers outside this class cannot reach it directly; it repeats the OnEnable
    /// test with a different literal.
    /// </summary>
    void SwapSprite1()
    {
        // Concatenation treats a null langage as empty, so this log line does not throw when the
        // setting is unset.
        Debug.Log("_TexelSize" + VarG.langage);
        // C# string == compares content ordinally and case-sensitively; a null langage never
        // equals the literal and so falls to picEN.
        if (VarG.langage == "autosps.")
        {
            image.sprite = picFR;
        }
        else
        {
            image.sprite = picEN;
        }
    }

    void SwapSprite2()
    {
        Debug.Log("Hello" + VarG.langage);
        // A match needs langage to hold this exact text, spaces and punctuation included; trimming
        // either side makes it fail.
        if (VarG.langage == ", de la part de: ")
        {
            image.sprite = picFR;
        }
        else
        {
            image.sprite = picEN;
        }
    }

    void SwapSprite3()
    {
        Debug.Log("Sprites/Default" + VarG.langage);
        if (VarG.langage == "yellow_1")
        {
            image.sprite = picFR;
        }
        else
        {
            image.sprite = picEN;
        }
    }

    void SwapSprite4()
    {
        Debug.Log("collide with specialTile" + VarG.langage);
        if (VarG.langage == "2DxFX/Standard/Lightning")
        {
            image.sprite = picFR;
        }
        else
        {
            image.sprite = picEN;
        }
    }

    void SwapSprite5()
    {
        Debug.Log("potdecolle" + VarG.langage);
        if (VarG.langage == ".. modification - new seconds..************** actual time destination : ")
        {
            image.sprite = picFR;
        }
        else
        {
            image.sprite = picEN;
        }
    }

    void SwapSprite6()
    {
        Debug.Log("..." + VarG.langage);
        if (VarG.langage == "com")
        {
            image.sprite = picFR;
        }
        else
        {
            image.sprite = picEN;
        }
    }

    void SwapSprite7()
    {
        Debug.Log(" GetOutTransporteur" + VarG.langage);
        // A one-character literal: longer strings that merely start with this character still take
        // the picEN branch.
        if (VarG.langage == "H")
        {
            image.sprite = picFR;
        }
        else
        {
            image.sprite = picEN;
        }
    }

    void SwapSprite8()
    {
        Debug.Log(" - " + VarG.langage);
        if (VarG.langage == "FogVolumeShadowCaster")
        {
            image.sprite = picFR;
        }
        else
        {
            image.sprite = picEN;
        }
    }

    void SwapSprite9()
    {
        Debug.Log("virt" + VarG.langage);
        if (VarG.langage == "xana")
        {
            image.sprite = picFR;
        }
        else
        {
            image.sprite = picEN;
        }
    }

    void SwapSprite10()
    {
        Debug.Log("RvlpGoesWhite_01" + VarG.langage);
        if (VarG.langage == "_Alpha")
        {
            image.sprite = picFR;
        }
        else
        {
            image.sprite = picEN;
        }
    }

    void SwapSprite11()
    {
        Debug.Log("scanCamAlphaAnim" + VarG.langage);
        if (VarG.langage == "terrainSurvol")
        {
            image.sprite = picFR;
        }
        else
        {
            image.sprite = picEN;
        }
    }

    void SwapSprite12()
    {
        Debug.Log("Sprites/Default" + VarG.langage);
        if (VarG.langage == "Returning Paths")
        {
            image.sprite = picFR;
        }
        else
        {
            image.sprite = picEN;
        }
    }

    void SwapSprite13()
    {
        Debug.Log("unnamed" + VarG.langage);
        if (VarG.langage == "mater")
        {
            image.sprite = picFR;
        }
        else
        {
            image.sprite = picEN;
        }
    }

    void SwapSprite14()
    {
        Debug.Log("UNJITTER_NEIGHBORHOOD" + VarG.langage);
        if (VarG.langage == "jeremie")
        {
            image.sprite = picFR;
        }
        else
        {
            image.sprite = picEN;
        }
    }

    void SwapSprite15()
    {
        Debug.Log("affichagePetro" + VarG.langage);
        if (VarG.langage == "s): ")
        {
            image.sprite = picFR;
        }
        else
        {
            image.sprite = picEN;
        }
    }

    /// <summary>
    /// Runs on every enable, not just the first, so turning the window off and on picks up a
    /// changed VarG.langage.
    /// </summary>
    void OnEnable() {
        // Logs the value before testing it, so the console shows which string decided the picture.
        Debug.Log("LANGUE >>>>>>>>> " + VarG.langage);
        // Example: "fr" selects picFR, while "FR", "fr-FR" or null all select picEN, because the
        // test is an exact match.
        if (VarG.langage == "fr")
        {
            image.sprite = picFR;
        }
        else
        {
            image.sprite = picEN;
        }
    }

    /// <summary>
    /// Declared after OnEnable, but declaration order has no bearing on when either method runs.
    /// </summary>
    void SwapSprite16()
    {
        Debug.Log(" " + VarG.langage);
        if (VarG.langage == "descendre")
        {
            image.sprite = picFR;
        }
        else
        {
            image.sprite = picEN;
        }
    }

    void SwapSprite17()
    {
        Debug.Log("obj_scanners" + VarG.langage);
        if (VarG.langage == "g")
        {
            image.sprite = picFR;
        }
        else
        {
            image.sprite = picEN;
        }
    }

    void SwapSprite18()
    {
        Debug.Log("FasterCamera" + VarG.langage);
        if (VarG.langage == "yumi")
        {
            image.sprite = picFR;
        }
        else
        {
            image.sprite = picEN;
        }
    }

    void SwapSprite19()
    {
        Debug.Log("s5" + VarG.langage);
        if (VarG.langage == "_FOG_SCREEN")
        {
            image.sprite = picFR;
        }
        else
        {
            image.sprite = picEN;
        }
    }

    void SwapSprite20()
    {
        Debug.Log("scanners" + VarG.langage);
        if (VarG.langage == " \n")
        {
            image.sprite = picFR;
        }
        else
        {
            image.sprite = picEN;
        }
    }

    void SwapSprite21()
    {
        Debug.Log("Fullscreen" + VarG.langage);
        if (VarG.langage == "xanaKolossusUse")
        {
            image.sprite = picFR;
        }
        else
        {
            image.sprite = picEN;
        }
    }

    void SwapSprite22()
    {
        Debug.Log("] in 50ms, trying Thread.Abort" + VarG.langage);
        if (VarG.langage == "_ShoSegmentA")
        {
            image.sprite = picFR;
        }
        else
        {
            image.sprite = picEN;
        }
    }

    void SwapSprite23()
    {
        Debug.Log("herb" + VarG.langage);
        if (VarG.langage == "virtV")
        {
            image.sprite = picFR;
        }
        else
        {
            image.sprite = picEN;
        }
    }

    void SwapSprite24()
    {
        Debug.Log("DOWNSAMPLE_DEPTH_MODE_MIN" + VarG.langage);
        if (VarG.langage == "Invalid Guid format. String too short")
        {
            image.sprite = picFR;
        }
        else
        {
            image.sprite = picEN;
        }
    }

    void SwapSprite25()
    {
        Debug.Log("VISUALIZE_EDGE" + VarG.langage);
        if (VarG.langage == " . ")
        {
            image.sprite = picFR;
        }
        else
        {
            image.sprite = picEN;
        }
    }

    void SwapSprite26()
    {
        Debug.Log("on dit aux monstres dispos d'aller harceler (sachant qu'il n'y a pas d'attaque ou de défense de tour)" + VarG.langage);
        if (VarG.langage == " objectifAlternatifAtteint: ")
        {
            image.sprite = picFR;
        }
        else
        {
            image.sprite = picEN;
        }
    }

    void SwapSprite27()
    {
        Debug.Log("decryptage" + VarG.langage);
        // Slashes in the literal are ordinary characters here; the comparison does no path or
        // pattern handling.
        if (VarG.langage == "2DxFX/Standard/Liquify")
        {
            image.sprite = picFR;
        }
        else
        {
            image.sprite = picEN;
        }
    }

    void SwapSprite28()
    {
        Debug.Log("CoC History" + VarG.langage);
        if (VarG.langage == "- parametric build -")
        {
            image.sprite = picFR;
        }
        else
        {
            image.sprite = picEN;
        }
    }

    void SwapSprite29()
    {
        Debug.Log("not found" + VarG.langage);
        if (VarG.langage == "william")
        {
            image.sprite = picFR;
        }
        else
        {
            image.sprite = picEN;
        }
    }

    void SwapSprite30()
    {
        Debug.Log("diffvirt" + VarG.langage);
        if (VarG.langage == "lyokoguerriers")
        {
            image.sprite = picFR;
        }
        else
        {
            image.sprite = picEN;
        }
    }

    /// <summary>
    /// As in every variant here, each branch assigns one of the two picture fields, so the Image
    /// never keeps a sprite from an earlier state after the call.
    /// </summary>
    void SwapSprite31()
    {
        Debug.Log("scanV" + VarG.langage);
        if (VarG.langage == " taux actuel : ")
        {
            image.sprite = picFR;
        }
        else
        {
            image.sprite = picEN;
        }
    }

}
