/*
 * Sets this button's label text from the GameObject's name. The name is looked up in a
 * name-to-number table that is built on the first call, and the number picks a branch of the
 * switch. Each branch writes into texte either fixed text, the result of an MSG call, or an F-key
 * command name. In the branches that check VarG.isFl, a true value writes an empty string in place
 * of the text.
 */
using System.Collections.Generic;
using UnityEngine;

using UnityEngine.UI;

public partial class UpperButton : MonoBehaviour {

	/// <summary>
	/// Sets the label text from this GameObject's name. A name not in the table leaves the current
	/// text unchanged.
	/// </summary>
	public void updateLabel()
	{
        // Reads the GameObject's name once, so the null check and the lookup use the same value.
        string buttonName = name;
        if (buttonName != null)
        {
            // The name-to-case table is built on the first call only and kept in labelIndexByName for every
            // later call and every other button.
            if (labelIndexByName == null)
            {
                // The table is filled in a local and only stored in labelIndexByName once every
                // key is in. If an Add throws, the field stays null and the next call starts the
                // build over.
                Dictionary<string, int> dictionary = new Dictionary<string, int>();
                dictionary.Add("options", 1);
                dictionary.Add("orange", 0);
                dictionary.Add(", ", 5);
                dictionary.Add("Insufficient video memory for new render texture", 0);
                dictionary.Add(": ", 8);
                dictionary.Add("meduse", 1);
                dictionary.Add("_Value3", 0);
                // ": " was already added with 8. A second Add with the same key would throw
                // ArgumentException, so the indexer replaces the value instead, and ": " ends up
                // selecting case 0.
                dictionary[": "] = 0;
                dictionary.Add("03", 1);
                dictionary.Add("jeremie", -31);
                dictionary.Add("CarreauComplete", -2);
                dictionary.Add("g is not a NavGraph", 93);
                dictionary.Add("Ambient Occlusion", -58);
                dictionary.Add("xana_spectreAnmLoop", 103);
                labelIndexByName = dictionary;
            }
            int value;
            // The lookup is exact and case-sensitive, so renaming a button in the scene changes
            // which label it gets or drops it from the table.
            if (labelIndexByName.TryGetValue(buttonName, out value))
            {
                // A number with no matching case label, such as a negative one or one above 13,
                // matches nothing and leaves texte as it was. For example, "options" maps to 1 and
                // runs case 1, while "jeremie" maps to -31 and changes nothing.
                switch (value)
                {
                    case 0:
                        texte.text = " : ";
                        break;
                    case 1:
                        // The MSG result comes first and the fixed suffix is appended after it, so
                        // the two parts always appear in that order.
                        texte.text = MSG.__BB_OBFUSCATOR_51(")") + "_Value4";
                        break;
                    case 2:
                        // When VarG.isFl is set, the label is cleared rather than left showing its
                        // previous text.
                        if (!VarG.isFl)
                        {
                            // The MSG result is written only while VarG.isFl is false, and it is
                            // written again on every call.
                            texte.text = (MSG.__BB_OBFUSCATOR_93("fx_BlipChute"));
                        }
                        else
                        {
                            // string.Empty clears the label without leaving texte.text null.
                            texte.text = string.Empty;
                        }
                        break;
                    case 3:
                        texte.text = "There is no animation object specified in the Camera Path Animator component. Nothing to animate.\nYou can find this component in the main camera path game object called ";
                        break;
                    case 4:
                        texte.text = MSG.__BB_OBFUSCATOR_51("Invalid HeuristicOptimizationMode: ");
                        break;
                    case 5:
                        texte.text = "miniature_dw";
                        break;
                    // Cases 6 to 13 show the F1 to F8 command names in that order. Case 6 is F1,
                    // case 7 is F2, and so on up to case 13, which is F8.
                    case 6:
                        if (!VarG.isFl)
                        {
                            // The command's nom is read at call time, so a renamed or reassigned
                            // F1 command only shows once updateLabel runs again.
                            texte.text = (FKeyCommandes.F1command.nom);
                        }
                        else
                        {
                            texte.text = string.Empty;
                        }
                        break;
                    case 7:
                        if (!VarG.isFl)
                        {
                            texte.text = (FKeyCommandes.F2command.nom);
                        }
                        else
                        {
                            texte.text = string.Empty;
                        }
                        break;
                    case 8:
                        if (!VarG.isFl)
                        {
                            texte.text = (FKeyCommandes.F3command.nom);
                        }
                        else
                        {
                            texte.text = string.Empty;
                        }
                        break;
                    case 9:
                        if (!VarG.isFl)
                        {
                            texte.text = (FKeyCommandes.F4command.nom);
                        }
                        else
                        {
                            texte.text = string.Empty;
                        }
                        break;
                    case 10:
                        if (!VarG.isFl)
                        {
                            texte.text = (FKeyCommandes.F5command.nom);
                        }
                        else
                        {
                            texte.text = string.Empty;
                        }
                        break;
                    case 11:
                        if (!VarG.isFl)
                        {
                            texte.text = (FKeyCommandes.F6command.nom);
                        }
                        else
                        {
                            texte.text = string.Empty;
                        }
                        break;
                    case 12:
                        if (!VarG.isFl)
                        {
                            texte.text = (FKeyCommandes.F7command.nom);
                        }
                        else
                        {
                            texte.text = string.Empty;
                        }
                        break;
                    case 13:
                        if (!VarG.isFl)
                        {
                            // F8 is the last case. Any higher number falls through the switch like
                            // the unmatched values above.
                            texte.text = (FKeyCommandes.F8command.nom);
                        }
                        else
                        {
                            texte.text = string.Empty;
                        }
                        break;
                }
            }
        }
    }
}
