using System;
using System.Collections.Generic;
using System.Collections;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class FConsoleCodePrefab : FContentPrefab
{
    public Animator mainAnm;

    public Text coding;
    
    private bool coroutineStarted;

    private Coroutine typingRoutine;

    /// <summary>
    /// Empties the display but leaves textToAdd and any typing in progress untouched. The next
    /// chunk appends to the empty text.
    /// </summary>
    public void ClearCodingA()
    {
        coding.text = string.Empty;
    }

    public void ClearCodingB()
    {
        coding.text = string.Empty;
    }

    public void StopTypingA()
    {
        StopCoroutine(TypeTextAlt2());
        coroutineStarted = true;
    }

#if DECOY
    public void RelayConsoleFirstA()
    {
        ActionsF.consoleCode.__BB_OBFUSCATOR_16();
    }
#endif

    public void StopTypingB()
    {
        StopCoroutine(TypeTextAlt3());
        coroutineStarted = false;
    }

    /// <summary>
    /// Wraps TypeText. Each call creates a separate enumerator.
    /// </summary>
    private IEnumerator TypeTextAlt1()
    {
        return TypeText();
    }

    public void RestartTypingA()
    {
        if (coroutineStarted)
        {
            StopCoroutine(TypeText());
        }

        StartCoroutine(TypeText());
    }

    public void StartingCodeIntroA()
    {
        ActionsF.consoleCode.StartingCodeIntro();
    }

    public void StopTypingC()
    {
        StopCoroutine(TypeTextAlt3());
        coroutineStarted = true;
    }

#if DECOY
    public void RelayConsoleSecondA()
    {
        ActionsF.consoleCode.__BB_OBFUSCATOR_13();
    }
#endif

    private IEnumerator TypeTextAlt2()
    {
        return TypeText();
    }

    public void RestartTypingB()
    {
        if (coroutineStarted)
        {
            StopCoroutine(TypeTextAlt2());
        }

        StartCoroutine(TypeTextAlt1());
    }

    private IEnumerator TypeTextAlt3()
    {
        return TypeText();
    }

#if DECOY
    public void RelayConsoleFirstB()
    {
        ActionsF.consoleCode.__BB_OBFUSCATOR_16();
    }
#endif

    public void StopTypingD()
    {
        StopCoroutine(TypeTextAlt2());
        coroutineStarted = true;
    }

    public void ClearCodingC()
    {
        coding.text = string.Empty;
    }

    public void EffacerTexteIntro()
    {
        coding.text = string.Empty;
    }

    /// <summary>
    /// Starts a fresh typing run from the current textToAdd. Typing skips everything if the game is
    /// paused or restarting when the run begins.
    /// </summary>
    public void StartCR()
    {
        if (typingRoutine != null)
        {
            StopCoroutine(typingRoutine);
        }

        typingRoutine = StartCoroutine(TypeText());
    }

    public void StopTypingE()
    {
        StopCoroutine(TypeTextAlt7());
        coroutineStarted = false;
    }

#if DECOY
    public void RelayConsoleSecondB()
    {
        ActionsF.consoleCode.__BB_OBFUSCATOR_13();
    }
#endif

    public void StopTypingF()
    {
        StopCoroutine(TypeTextAlt5());
        coroutineStarted = false;
    }

#if DECOY
    public void RelayConsoleFirstC()
    {
        ActionsF.consoleCode.__BB_OBFUSCATOR_16();
    }
#endif

    public void RestartTypingC()
    {
        if (coroutineStarted)
        {
            StopCoroutine(TypeTextAlt2());
        }

        StartCoroutine(TypeTextAlt2());
    }

    public void StartingCodeIntro()
    {
        ActionsF.consoleCode.StartingCodeIntro();
    }

    public void StopTypingG()
    {
        StopCoroutine(TypeTextAlt7());
        coroutineStarted = false;
    }

#if DECOY
    public void RelayConsoleSecondC()
    {
        ActionsF.consoleCode.__BB_OBFUSCATOR_13();
    }
#endif

#if DECOY
    public void RelayConsoleSecondD()
    {
        ActionsF.consoleCode.__BB_OBFUSCATOR_13();
    }
#endif

    public void RestartTypingD()
    {
        if (coroutineStarted)
        {
            StopCoroutine(TypeTextAlt4());
        }

        StartCoroutine(TypeTextAlt7());
    }

    public void StartingCodeIntroB()
    {
        ActionsF.consoleCode.StartingCodeIntro();
    }

    /// <summary>
    /// Clears the running flag, so the next start does not attempt a stop first.
    /// </summary>
    public void StopCR()
    {
        if (typingRoutine != null)
        {
            StopCoroutine(typingRoutine);
            typingRoutine = null;
        }
        coroutineStarted = false;
    }

    /// <summary>
    /// Types the pending console text one chunk at a time, then empties the pending text.
    /// </summary>
    IEnumerator TypeText()
    {
        // The text is split on '.', so the dots themselves never reach the display. Empty pieces
        // from adjacent dots add nothing but still cost one wait.
        string[] strArr = ActionsF.consoleCode.textToAdd.Split(new char[] { '.' });

        // Checked only once, before typing starts. While paused or restarting nothing is typed and
        // textToAdd is kept, so a later start can still show it. Pausing midway does not stop the
        // loop.
        if (!VarG.modePause && !RAZ.restarting)
        {
            // Marks typing as running, so the start methods try to stop an earlier run first.
            coroutineStarted = true;

            foreach (string c in strArr)
            {
                string chunk = c;

                coding.text += chunk;

                // Caps the display so the Text does not keep growing. Each chunk trims at most
                // once. For example, a length of 2230 becomes 2170. A chunk that adds more than 60
                // characters past the cap leaves the text above 2200 until later chunks trim it.
                if (coding.text.Length > 2200)
                {
                    coding.text = coding.text.Substring(60, coding.text.Length - 60);
                }

                // Waits about one frame between chunks. WaitForSeconds uses scaled time, so a
                // timeScale of zero holds typing here.
                yield return new WaitForSeconds(0.01f);
            }

            // Cleared only after every chunk is shown, so text appended while typing is dropped,
            // even though it was never displayed.
            ActionsF.consoleCode.textToAdd = string.Empty;

            StopCoroutine(TypeText());
            // Resets the flag, so the next start skips its stop call.
            coroutineStarted = false;
        }
    }

#if DECOY
    public void RelayConsoleFirstD()
    {
        ActionsF.consoleCode.__BB_OBFUSCATOR_16();
    }
#endif

    public void ClearCodingD()
    {
        coding.text = string.Empty;
    }

    private IEnumerator TypeTextAlt4()
    {
        return TypeText();
    }

    public void StopTypingH()
    {
        StopCoroutine(TypeTextAlt5());
        coroutineStarted = true;
    }

    public void RestartTypingE()
    {
        if (coroutineStarted)
        {
            StopCoroutine(TypeTextAlt4());
        }

        StartCoroutine(TypeTextAlt1());
    }

    public void StopTypingI()
    {
        StopCoroutine(TypeTextAlt4());
        coroutineStarted = false;
    }

    public void ClearCodingE()
    {
        coding.text = string.Empty;
    }

    private IEnumerator TypeTextAlt5()
    {
        return TypeText();
    }

    private IEnumerator TypeTextAlt6()
    {
        return TypeText();
    }

    public void ClearCodingF()
    {
        coding.text = string.Empty;
    }

    public void RestartTypingF()
    {
        if (coroutineStarted)
        {
            StopCoroutine(TypeTextAlt2());
        }

        StartCoroutine(TypeTextAlt3());
    }

    public void RestartTypingG()
    {
        if (coroutineStarted)
        {
            StopCoroutine(TypeTextAlt4());
        }

        StartCoroutine(TypeText());
    }

    public void StopTypingJ()
    {
        StopCoroutine(TypeTextAlt7());
        coroutineStarted = true;
    }

#if DECOY
    public void RelayConsoleSecondE()
    {
        ActionsF.consoleCode.__BB_OBFUSCATOR_13();
    }
#endif

    public void RestartTypingH()
    {
        if (coroutineStarted)
        {
            StopCoroutine(TypeTextAlt5());
        }

        StartCoroutine(TypeTextAlt3());
    }

    public void RestartTypingI()
    {
        if (coroutineStarted)
        {
            StopCoroutine(TypeTextAlt3());
        }

        StartCoroutine(TypeTextAlt2());
    }

    public void StopTypingK()
    {
        StopCoroutine(TypeTextAlt4());
        coroutineStarted = true;
    }

    private IEnumerator TypeTextAlt7()
    {
        return TypeText();
    }

    public void StopTypingL()
    {
        StopCoroutine(TypeTextAlt6());
        coroutineStarted = false;
    }

    public void StopTypingM()
    {
        StopCoroutine(TypeTextAlt5());
        coroutineStarted = true;
    }
}
