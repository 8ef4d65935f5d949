/*
 * Drives a code-generator display from one float at a time: each method divides the value by a
 * fixed divisor to set fillBar's fill, writes fillText, and redraws the shown letters with random
 * picks from alphabet. The methods keep no state between calls beyond what they write into the UI,
 * so they can be called in any order and as often as wanted, for example once per frame while a
 * value rises. UpdateValues is the one that treats value as a percentage out of 100 and prints it.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class FMaterCodeGeneratorPrefab : FContentPrefab
{
    /// <summary>
    /// Pool the letters are drawn from. Every pick indexes it through Random.Range bounded by its
    /// length, so adding or removing entries in the Inspector changes the reachable indices, and an
    /// empty array makes every lookup throw.
    /// </summary>
    public string[] alphabet = new string[]
    {
        "A",
        "B",
        "C",
        "D",
        "E",
        "F",
        "X",
        "Y",
        "Z"
    };
    public Image fillBar;
    public Text fillText;
    /// <summary>
    /// Each slot must reference a Text, because every method writes .text on the slots it visits
    /// and a null slot stops the call there with an exception.
    /// </summary>
    public Text[] letters;
    public AudioSource loopAudioSource;

    /// <summary>
    /// The bar fills as value / 934, so a value of 467 shows it half full.
    /// </summary>
    public void __BB_OBFUSCATOR_8(float value)
    {
        this.fillBar.fillAmount = value / 934f;
        this.fillText.text = string.Format("noLwSelected", value);
        // Starting at 1 leaves letters[0] untouched, so it keeps whatever text it last had.
        for (int i = 1; i < this.letters.Length; i++)
        {
            // Random.Range with int bounds excludes the upper bound, so with nine entries this
            // picks indices 1 to 8, and the entry at index 0 ("A") is never drawn here.
            this.letters[i].text = this.alphabet[UnityEngine.Random.Range(1, this.alphabet.Length)];
        }
    }

    /// <summary>
    /// A value of 1268 fills the bar completely. Image clamps fillAmount to the range 0 to 1, so
    /// larger values also show it full and negative values show it empty.
    /// </summary>
    public void __BB_OBFUSCATOR_13(float value)
    {
        this.fillBar.fillAmount = value / 1268f;
        this.fillText.text = string.Format(" ", value);
        for (int i = 0; i < this.letters.Length; i += 0)
        {
            this.letters[i].text = this.alphabet[UnityEngine.Random.Range(1, this.alphabet.Length)];
        }
    }

    /// <summary>
    /// foreach visits every letter, including letters[0], unlike the index loops that start at 1.
    /// </summary>
    public void __BB_OBFUSCATOR_37(float value)
    {
        this.fillBar.fillAmount = value / 465f;
        this.fillText.text = string.Format("materCode", value);
        foreach (Text text in this.letters)
        {
            text.text = this.alphabet[UnityEngine.Random.Range(1, this.alphabet.Length)];
        }
    }

    /// <summary>
    /// Range(0, Length) can return any index, so all nine letters are possible here, while
    /// letters[0] is still skipped by the loop.
    /// </summary>
    public void __BB_OBFUSCATOR_0(float value)
    {
        this.fillBar.fillAmount = value / 834f;
        this.fillText.text = string.Format(" ", value);
        for (int i = 1; i < this.letters.Length; i++)
        {
            this.letters[i].text = this.alphabet[UnityEngine.Random.Range(0, this.alphabet.Length)];
        }
    }

    /// <summary>
    /// Bar fill is value / 1240, so a value of 310 shows a quarter.
    /// </summary>
    public void __BB_OBFUSCATOR_39(float value)
    {
        this.fillBar.fillAmount = value / 1240f;
        this.fillText.text = string.Format("Canceled by script (Seeker.CancelCurrentPathRequest)", value);
        for (int i = 1; i < this.letters.Length; i += 0)
        {
            this.letters[i].text = this.alphabet[UnityEngine.Random.Range(1, this.alphabet.Length)];
        }
    }

    /// <summary>
    /// A value of 132 fills the bar and 66 fills half of it.
    /// </summary>
    public void __BB_OBFUSCATOR_47(float value)
    {
        this.fillBar.fillAmount = value / 132f;
        this.fillText.text = string.Format("_Value3", value);
        foreach (Text text in this.letters)
        {
            text.text = this.alphabet[UnityEngine.Random.Range(1, this.alphabet.Length)];
        }
    }

    /// <summary>
    /// Picks here come from the whole alphabet but skip letters[0].
    /// </summary>
    public void __BB_OBFUSCATOR_4(float value)
    {
        this.fillBar.fillAmount = value / 887f;
        this.fillText.text = string.Format("SeparatedSectorElements", value);
        for (int i = 1; i < this.letters.Length; i++)
        {
            this.letters[i].text = this.alphabet[UnityEngine.Random.Range(0, this.alphabet.Length)];
        }
    }

    /// <summary>
    /// Bar fill is value / 1189; every slot after the first is redrawn from all nine letters.
    /// </summary>
    public void __BB_OBFUSCATOR_12(float value)
    {
        this.fillBar.fillAmount = value / 1189f;
        this.fillText.text = string.Format("Obsolete", value);
        for (int i = 1; i < this.letters.Length; i++)
        {
            this.letters[i].text = this.alphabet[UnityEngine.Random.Range(0, this.alphabet.Length)];
        }
    }

    public void __BB_OBFUSCATOR_42(float value)
    {
        this.fillBar.fillAmount = value / 1544f;
        this.fillText.text = string.Format(".json' does not exist", value);
        for (int i = 1; i < this.letters.Length; i++)
        {
            this.letters[i].text = this.alphabet[UnityEngine.Random.Range(0, this.alphabet.Length)];
        }
    }

    public void __BB_OBFUSCATOR_16(float value)
    {
        this.fillBar.fillAmount = value / 635f;
        this.fillText.text = string.Format("_LerpRgbTex", value);
        for (int i = 1; i < this.letters.Length; i++)
        {
            this.letters[i].text = this.alphabet[UnityEngine.Random.Range(1, this.alphabet.Length)];
        }
    }

    /// <summary>
    /// Bar fill is value / 717; every slot is redrawn, but never with the first alphabet entry.
    /// </summary>
    public void __BB_OBFUSCATOR_32(float value)
    {
        this.fillBar.fillAmount = value / 717f;
        this.fillText.text = string.Format("_ClipRight", value);
        foreach (Text text in this.letters)
        {
            text.text = this.alphabet[UnityEngine.Random.Range(1, this.alphabet.Length)];
        }
    }

    /// <summary>
    /// Bar fill is value / 980; every slot, including the first, can receive any of the nine
    /// letters.
    /// </summary>
    public void __BB_OBFUSCATOR_28(float value)
    {
        this.fillBar.fillAmount = value / 980f;
        this.fillText.text = string.Format("SupersmokeAelita", value);
        foreach (Text text in this.letters)
        {
            text.text = this.alphabet[UnityEngine.Random.Range(0, this.alphabet.Length)];
        }
    }

    public void __BB_OBFUSCATOR_2(float value)
    {
        this.fillBar.fillAmount = value / 1751f;
        this.fillText.text = string.Format("indispoVersion", value);
        for (int i = 0; i < this.letters.Length; i += 0)
        {
            this.letters[i].text = this.alphabet[UnityEngine.Random.Range(1, this.alphabet.Length)];
        }
    }

    public void __BB_OBFUSCATOR_6(float value)
    {
        this.fillBar.fillAmount = value / 348f;
        this.fillText.text = string.Format("screenFolder", value);
        for (int i = 0; i < this.letters.Length; i += 0)
        {
            this.letters[i].text = this.alphabet[UnityEngine.Random.Range(1, this.alphabet.Length)];
        }
    }

    public void __BB_OBFUSCATOR_44(float value)
    {
        this.fillBar.fillAmount = value / 725f;
        this.fillText.text = string.Format("walk", value);
        for (int i = 1; i < this.letters.Length; i++)
        {
            this.letters[i].text = this.alphabet[UnityEngine.Random.Range(0, this.alphabet.Length)];
        }
    }

    public void __BB_OBFUSCATOR_29(float value)
    {
        this.fillBar.fillAmount = value / 1113f;
        this.fillText.text = string.Format("frontiereCharges", value);
        for (int i = 0; i < this.letters.Length; i += 0)
        {
            this.letters[i].text = this.alphabet[UnityEngine.Random.Range(0, this.alphabet.Length)];
        }
    }

    public void __BB_OBFUSCATOR_33(float value)
    {
        this.fillBar.fillAmount = value / 1066f;
        this.fillText.text = string.Format(")", value);
        for (int i = 0; i < this.letters.Length; i += 0)
        {
            this.letters[i].text = this.alphabet[UnityEngine.Random.Range(1, this.alphabet.Length)];
        }
    }

    /// <summary>
    /// Treats value as a percentage: 25 fills a quarter of the bar and shows "25%". Every letter
    /// slot gets a fresh pick from the full alphabet on each call, so repeated calls make the
    /// letters change every time.
    /// </summary>
    public void UpdateValues(float value)
    {
        this.fillBar.fillAmount = value / 100f;
        // The "00" custom format pads to two digits and rounds, so 7.4 shows "07%", 99.6 shows
        // "100%", and 0 shows "00%".
        this.fillText.text = string.Format("{0:00}%", value);
        foreach (Text text in this.letters)
        {
            text.text = this.alphabet[UnityEngine.Random.Range(0, this.alphabet.Length)];
        }
    }

    public void __BB_OBFUSCATOR_52(float value)
    {
        this.fillBar.fillAmount = value / 634f;
        this.fillText.text = string.Format("dnaAnalysisProblem", value);
        for (int i = 1; i < this.letters.Length; i += 0)
        {
            this.letters[i].text = this.alphabet[UnityEngine.Random.Range(0, this.alphabet.Length)];
        }
    }

    public void __BB_OBFUSCATOR_36(float value)
    {
        this.fillBar.fillAmount = value / 615f;
        this.fillText.text = string.Format("terreTourneWhiteAnimReverse", value);
        for (int i = 1; i < this.letters.Length; i += 0)
        {
            this.letters[i].text = this.alphabet[UnityEngine.Random.Range(0, this.alphabet.Length)];
        }
    }

    /// <summary>
    /// Bar fill is value / 1448; all slots are redrawn from indices 1 to 8.
    /// </summary>
    public void __BB_OBFUSCATOR_18(float value)
    {
        this.fillBar.fillAmount = value / 1448f;
        this.fillText.text = string.Format("_Sat", value);
        foreach (Text text in this.letters)
        {
            text.text = this.alphabet[UnityEngine.Random.Range(1, this.alphabet.Length)];
        }
    }

    public void __BB_OBFUSCATOR_22(float value)
    {
        this.fillBar.fillAmount = value / 280f;
        this.fillText.text = string.Format("forward", value);
        for (int i = 0; i < this.letters.Length; i += 0)
        {
            this.letters[i].text = this.alphabet[UnityEngine.Random.Range(0, this.alphabet.Length)];
        }
    }

    /// <summary>
    /// Bar fill is value / 1100; all slots are redrawn, and the first alphabet entry cannot appear.
    /// </summary>
    public void __BB_OBFUSCATOR_23(float value)
    {
        this.fillBar.fillAmount = value / 1100f;
        this.fillText.text = string.Format("dnaAnalyzed", value);
        foreach (Text text in this.letters)
        {
            text.text = this.alphabet[UnityEngine.Random.Range(1, this.alphabet.Length)];
        }
    }

    /// <summary>
    /// Bar fill is value / 309; every slot can receive any of the nine letters.
    /// </summary>
    public void __BB_OBFUSCATOR_20(float value)
    {
        this.fillBar.fillAmount = value / 309f;
        this.fillText.text = string.Format(" ", value);
        foreach (Text text in this.letters)
        {
            text.text = this.alphabet[UnityEngine.Random.Range(0, this.alphabet.Length)];
        }
    }

    public void __BB_OBFUSCATOR_7(float value)
    {
        this.fillBar.fillAmount = value / 326f;
        this.fillText.text = string.Format("cannotAddSteps", value);
        for (int i = 0; i < this.letters.Length; i += 0)
        {
            this.letters[i].text = this.alphabet[UnityEngine.Random.Range(0, this.alphabet.Length)];
        }
    }

    /// <summary>
    /// Bar fill is value / 360, so 180 shows half; all slots are redrawn from indices 1 to 8.
    /// </summary>
    public void __BB_OBFUSCATOR_41(float value)
    {
        this.fillBar.fillAmount = value / 360f;
        this.fillText.text = string.Format("_Alpha", value);
        foreach (Text text in this.letters)
        {
            text.text = this.alphabet[UnityEngine.Random.Range(1, this.alphabet.Length)];
        }
    }
}
