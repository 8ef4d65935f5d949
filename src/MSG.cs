/*
 * Looks up display text by key in a set of row-based tables and formats messages for the in-game
 * terminal. Every getter reads the column named by VarG.langage and falls back to the English
 * column when the cell is empty or "-". If the row lookup throws, the getter logs the key and
 * returns its "NOTFOUND" default. The readme getters also turn custom short tags and marker pairs
 * into Unity rich-text markup, using getReadme_Color to find the colour words to highlight. The
 * aff methods prepend one coloured "- " line to the terminal's aff text, so the newest message
 * appears at the top.
 */
using UnityEngine;
using System;
using UnityEngine.UI;
using Google2u;

public class MSG : MonoBehaviour
{
    /// <summary>
    /// Each field is set once from its table's Instance when MSG's static fields are first
    /// initialised. Every getter below reads its table through these fields.
    /// </summary>
    public static WindowsNames windowNamesInstance = WindowsNames.Instance;
    public static Words wordsInstance = Words.Instance;
    public static Names namesInstance = Names.Instance;
    public static Photos photosInstance = Photos.Instance;
    public static Inventory inventoryInstance = Inventory.Instance;
    public static Readme_Struct readmeStructInstance = Readme_Struct.Instance;
    public static Readme_Cmd readmeCmdInstance = Readme_Cmd.Instance;
    public static Readme_Color readmeColorInstance = Readme_Color.Instance;
    public static Sentences sentencesInstance = Sentences.Instance;
    public static JournalJ journaljInstance = JournalJ.Instance;
    public static Subtitles subtitlesInstance = Subtitles.Instance;
    public static Kawa kawaInstance = Kawa.Instance;
    public static Hints hintsInstance = Hints.Instance;

    public static string getReadme_Struct(string mot)
	{
		// This is what the caller gets if GetRow or GetStringData throws, because the catch block
		// only logs. When VarG.langage is "en", an empty or "-" cell is returned unchanged, since
		// the fallback is skipped.
		string result = "NOTFOUND : " + mot;
		try
		{
			// Unlike GetSentence, "$" is not converted here, so "$" stays available for the "/$"
			// marker handled below.
			result = readmeStructInstance.GetRow(mot).GetStringData(VarG.langage);
			if (result == string.Empty || result == "-")
			{
				if (VarG.langage != "en")
				{
					result = readmeStructInstance.GetRow(mot)._en;
				}
			}
		}
		catch
		{
			UnityEngine.Debug.Log("NOTFOUND : " + mot);
		}

		// Keys color_00 to color_24 (25 keys) are each translated, and every occurrence of the
		// translated word is wrapped in <cb>…</c>. For example, if color_03 resolves to "red",
		// "red" becomes "<cb>red</c>" and then "<color=cyan>red</color>" in the next step.
		for (int index = 0; index <= 24; index++)
        {
            string colorWord = getReadme_Color("color_" + string.Format("{0:00}", index));
            result = result.Replace(colorWord, "<cb>" + colorWord + "</c>");
        }

        // This must run after the loop, because the loop inserts <cb> and </c> tags that only this
        // block converts into real colour tags.
        result = result.Replace("<cr>", "<color=#B93E41FF>");
        result = result.Replace("<cb>", "<color=cyan>");
        result = result.Replace("<cg>", "<color=#65727DFF>");
        result = result.Replace("<cv>", "<color=#28FF00FF>");
        result = result.Replace("</c>", "</color>");

        // "//" opens an italic, tinted, size-16 span and "/$" closes it. Both replacements run in
        // one chain, before "-/" is turned into two spaces.
        result = result.Replace("//", "<i><color=#ABCEE7FF><size=16>").Replace("/$", "</size></color></i>");

        result = result.Replace("-/", "  ");

        return result;
    }
    public static string GetSentence(string mot)
    {
        string result = "NOTFOUND : " + mot;
        try
        {
            // Only the chosen-language text has "$" turned into a newline. The English fallback
            // below is returned as stored, so any "$" in it stays literal.
            result = sentencesInstance.GetRow(mot).GetStringData(VarG.langage).Replace("$", "\n");
            if (result == string.Empty || result == "-")
            {
                if (VarG.langage != "en")
                {
                    result = sentencesInstance.GetRow(mot)._en;
                }
            }
        }
        catch
        {
            UnityEngine.Debug.Log("NOTFOUND : " + mot);
        }

        return result;
    }
    public static string getWName(string mot)
    {
        // There is no separator in this default, so a missing key such as "title" reads
        // "NOTFOUNDtitle".
        string result = "NOTFOUND" + mot;
        try
        {
            result = windowNamesInstance.GetRow(mot).GetStringData(VarG.langage).Replace("$", "\n");
            if (result == string.Empty || result == "-")
            {
                if (VarG.langage != "en")
                {
                    result = windowNamesInstance.GetRow(mot)._en;
                }
            }
        }
        catch
        {
			UnityEngine.Debug.Log("NOTFOUND : " + mot);
        }

        return result;
    }
    /// <summary>
    /// msg is a key into the Words table, not display text. An unknown key shows "NOTFOUND : key"
    /// in the terminal. The new line goes in front of the existing text.
    /// </summary>
    public static void aff(string msg = "", MSGcolor msc = MSGcolor.blue)
    {
        string colorOpen = string.Empty;
        string colorClose = string.Empty;

        // Each call builds a fresh two-element array, where index 0 is the opening tag and index 1
        // is the closing tag.
        colorOpen = SetColors(colorOpen, colorClose, msc)[0];
        colorClose = SetColors(colorOpen, colorClose, msc)[1];

        ActionsF.terminal.graph.aff.text = colorOpen + "- " + GetWord(msg) + colorClose + "\n" + ActionsF.terminal.graph.aff.text;
    }
    /// <summary>
    /// blue, the default, and any value not listed here map to empty tags, so the line keeps the
    /// terminal's default colour.
    /// </summary>
    private static string[] SetColors(string a, string b, MSGcolor msc = MSGcolor.blue)
    {
        switch (msc)
        {
            case MSGcolor.red:
                return new string[2] { "<color=#B93E41FF>", "</color>" };
            case MSGcolor.grey:
                return new string[2] { "<color=#65727DFF>", "</color>" };
            case MSGcolor.green:
                return new string[2] { "<color=#28FF00FF>", "</color>" };
            default:
                return new string[2] { string.Empty, string.Empty };
        }
    }
    public static string getName(string mot)
    {
        string result = "NOTFOUND : " + mot;
        try
        {
            result = namesInstance.GetRow(mot).GetStringData(VarG.langage).Replace("$", "\n");
            if (result == string.Empty || result == "-")
            {
                if (VarG.langage != "en")
                {
                    result = namesInstance.GetRow(mot)._en;
                }
            }
        }
        catch
        {
			UnityEngine.Debug.Log("NOTFOUND : " + mot);
        }

        return result;
    }

    /// <summary>
    /// Same as aff, but msg is shown exactly as given, without a GetWord lookup, so callers can
    /// pass text they have already composed or translated.
    /// </summary>
    public static void affMultiple(string msg = "", MSGcolor msc = MSGcolor.blue)
    {
        string colorOpen = string.Empty;
        string colorClose = string.Empty;

        colorOpen = SetColors(colorOpen, colorClose, msc)[0];
        colorClose = SetColors(colorOpen, colorClose, msc)[1];

        ActionsF.terminal.graph.aff.text = colorOpen + "- " + msg + colorClose + "\n" + ActionsF.terminal.graph.aff.text;
    }
    /// <summary>
    /// Both the default and the log message include "photo", so a failed photo lookup can be told
    /// apart from other tables.
    /// </summary>
    public static string getPhoto(string id)
    {
        string result = "NOTFOUND photo : " + id;
        try
        {
            result = photosInstance.GetRow(id).GetStringData(VarG.langage).Replace("$", "\n");
            if (result == string.Empty || result == "-")
            {
                if (VarG.langage != "en")
                {
                    result = photosInstance.GetRow(id)._en;
                }
            }
        }
        catch
        {
			UnityEngine.Debug.Log("NOTFOUND photo : " + id);
        }

        return result;
    }
    public static string getJournalJ(string mot)
    {
        string result = "NOTFOUND : " + mot;
        try
        {
            result = journaljInstance.GetRow(mot).GetStringData(VarG.langage).Replace("$", "\n");
            if (result == string.Empty || result == "-")
            {
                if (VarG.langage != "en")
                {
                    result = journaljInstance.GetRow(mot)._en;
                }
            }
        }
        catch
        {
			UnityEngine.Debug.Log("NOTFOUND : " + mot);
        }

        return result;
    }
    /// <summary>
    /// The readme getters call this 25 times per string. No "$" conversion is done, so the returned
    /// word must match the readme text exactly for the highlight Replace to hit.
    /// </summary>
    public static string getReadme_Color(string mot)
    {
        string result = "NOTFOUND" + mot;
        try
        {
            result = readmeColorInstance.GetRow(mot).GetStringData(VarG.langage);
            if (result == string.Empty || result == "-")
            {
                if (VarG.langage != "en")
                {
                    result = readmeColorInstance.GetRow(mot)._en;
                }
            }
        }
        catch
        {
			UnityEngine.Debug.Log("NOTFOUND : " + mot);
        }

        return result;
    }
    /// <summary>
    /// Adds the translated entries for "deja" and "init" after the raw msg, separated by spaces,
    /// all inside one colour span.
    /// </summary>
    public static void affDEJAinit(string msg = "", MSGcolor msc = MSGcolor.blue)
    {
        string colorOpen = string.Empty;
        string colorClose = string.Empty;

        colorOpen = SetColors(colorOpen, colorClose, msc)[0];
        colorClose = SetColors(colorOpen, colorClose, msc)[1];

        ActionsF.terminal.graph.aff.text = colorOpen + "- " + msg + " " + GetWord("deja") + " " + GetWord("init") + colorClose + "\n" + ActionsF.terminal.graph.aff.text;
    }
    /// <summary>
    /// Like the readme, subtitle and Kawa getters, this returns the cell without "$" conversion.
    /// </summary>
    public static string GetHint(string mot)
    {
        string result = "NOTFOUND : " + mot;
        try
        {
            result = hintsInstance.GetRow(mot).GetStringData(VarG.langage);
            if (result == string.Empty || result == "-")
            {
                if (VarG.langage != "en")
                {
                    result = hintsInstance.GetRow(mot)._en;
                }
            }
        }
        catch
        {
			UnityEngine.Debug.Log("NOTFOUND : " + mot);
        }

        return result;
    }
    /// <summary>
    /// Both the default and the log message include "inventory", and "$" becomes a newline as in
    /// getPhoto.
    /// </summary>
    public static string getInventory(string id)
    {
        string result = "NOTFOUND inventory : " + id;
        try
        {
            result = inventoryInstance.GetRow(id).GetStringData(VarG.langage).Replace("$", "\n");
            if (result == string.Empty || result == "-")
            {
                if (VarG.langage != "en")
                {
                    result = inventoryInstance.GetRow(id)._en;
                }
            }
        }
        catch
        {
			UnityEngine.Debug.Log("NOTFOUND inventory : " + id);
        }

        return result;
    }
    /// <summary>
    /// Shows the Words entry for the key "indispoVersion" in green.
    /// </summary>
    public static void AffIndispoVersion()
    {
        aff("indispoVersion", MSGcolor.green);
    }
    public static string getSubtitle(string mot)
    {
        string result = "NOTFOUND : " + mot;
        try
        {
            result = subtitlesInstance.GetRow(mot).GetStringData(VarG.langage);
            if (result == string.Empty || result == "-")
            {
                if (VarG.langage != "en")
                {
                    result = subtitlesInstance.GetRow(mot)._en;
                }
            }
        }
        catch
        {
			UnityEngine.Debug.Log("NOTFOUND : " + mot);
        }

        return result;
    }
    /// <summary>
    /// Runs the same colour-word highlighting, tag conversion and marker replacement as
    /// getReadme_Struct, on text from the Readme_Cmd table.
    /// </summary>
    public static string getReadme_Cmd(string mot)
    {
        string result = "NOTFOUND : " + mot;
        try
        {
            result = readmeCmdInstance.GetRow(mot).GetStringData(VarG.langage);
            if (result == string.Empty || result == "-")
            {
                if (VarG.langage != "en")
                {
                    result = readmeCmdInstance.GetRow(mot)._en;
                }
            }
        }
        catch
        {
			UnityEngine.Debug.Log("NOTFOUND : " + mot);
        }

        for (int index = 0; index <= 24; index++)
        {
            string colorWord = getReadme_Color("color_" + string.Format("{0:00}", index));
            result = result.Replace(colorWord, "<cb>" + colorWord + "</c>");
        }

        result = result.Replace("<cr>", "<color=#B93E41FF>");
        result = result.Replace("<cb>", "<color=cyan>");
        result = result.Replace("<cg>", "<color=#65727DFF>");
        result = result.Replace("<cv>", "<color=#28FF00FF>");
        result = result.Replace("</c>", "</color>");

        result = result.Replace("//", "<i><color=#ABCEE7FF><size=16>").Replace("/$", "</size></color></i>");

        result = result.Replace("-/", "  ");

        return result;
    }
    /// <summary>
    /// aff, affDEJAinit and affDEJAouvert pass their keys through this method, so a change here
    /// affects every terminal message built from keys.
    /// </summary>
    public static string GetWord(string mot)
    {
        string result = "NOTFOUND : " + mot;
        try
        {
            result = wordsInstance.GetRow(mot).GetStringData(VarG.langage).Replace("$", "\n");
            if (result == string.Empty || result == "-")
            {
                if (VarG.langage != "en")
                {
                    result = wordsInstance.GetRow(mot)._en;
                }
            }
        }
        catch
        {
			UnityEngine.Debug.Log("NOTFOUND : " + mot);
        }

        return result;
    }

    /// <summary>
    /// Identical to affDEJAinit, except that the second appended word comes from the key "ouvert".
    /// </summary>
    public static void affDEJAouvert(string msg = "", MSGcolor msc = MSGcolor.blue)
    {
        string colorOpen = string.Empty;
        string colorClose = string.Empty;

        colorOpen = SetColors(colorOpen, colorClose, msc)[0];
        colorClose = SetColors(colorOpen, colorClose, msc)[1];

        ActionsF.terminal.graph.aff.text = colorOpen + "- " + msg + " " + GetWord("deja") + " " + GetWord("ouvert") + colorClose + "\n" + ActionsF.terminal.graph.aff.text;
    }
    public static string GetKawa(string mot)
    {
        string result = "NOTFOUND : " + mot;
        try
        {
            result = kawaInstance.GetRow(mot).GetStringData(VarG.langage);
            if (result == string.Empty || result == "-")
            {
                if (VarG.langage != "en")
                {
                    result = kawaInstance.GetRow(mot)._en;
                }
            }
        }
        catch
        {
			UnityEngine.Debug.Log("NOTFOUND : " + mot);
        }

        return result;
    }
    /// <summary>
    /// The column comes from langue, but the English fallback still depends on VarG.langage. With
    /// langue "fr" and VarG.langage "en", an empty French cell is returned empty.
    /// </summary>
    public static string getNameIN(string langue, string mot)
    {
        string result = "NOTFOUND : " + mot;
        try
        {
            result = namesInstance.GetRow(mot).GetStringData(langue).Replace("$", "\n");
            if (result == string.Empty || result == "-")
            {
                if (VarG.langage != "en")
                {
                    result = namesInstance.GetRow(mot)._en;
                }
            }
        }
        catch
        {
			UnityEngine.Debug.Log("NOTFOUND : " + mot);
        }

        return result;
    }
}
