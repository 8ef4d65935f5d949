using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Window script that only forwards presses from its UI elements to ActionsF.liaison; it holds no
/// state of its own beyond the Inspector references.
/// </summary>
public class FLiaisonPrefab : FContentPrefab
{
    public Text enigma;
    public Text enigmaTitle;
    public Text enigma2;
    public Text enigmaTitle2;
    public Image enigmaLock;
    public Image enigmaLock2;
    /// <summary>
    /// The lock sprites are swapped in from outside this class; nothing here assigns them to
    /// enigmaLock or enigmaLock2.
    /// </summary>
    public Sprite enigmaLockYellow;
    public Sprite enigmaLockGreen;
    public GameObject circlePress;
    public GameObject BGgreen;
    public GameObject BGgreen2;

    /// <summary>
    /// Several handlers here forward to the same liaison action, so removing one only breaks
    /// whatever UI event is wired to that exact method name.
    /// </summary>
    public void __BB_OBFUSCATOR_8()
    {
        ActionsF.liaison.OpenRoom();
    }

#if DECOY
    public void __BB_OBFUSCATOR_17()
    {
        ActionsF.liaison.__BB_OBFUSCATOR_9();
    }
#endif

    /// <summary>
    /// Same call as the other OpenRoom forwarders; the circle press opens the room rather than
    /// doing anything circle-specific.
    /// </summary>
    public void DoPressCircle()
    {
        ActionsF.liaison.OpenRoom();
    }

#if DECOY
    public void __BB_OBFUSCATOR_3()
    {
        ActionsF.liaison.__BB_OBFUSCATOR_61();
    }
#endif

#if DECOY
    public void __BB_OBFUSCATOR_18()
    {
        ActionsF.liaison.__BB_OBFUSCATOR_28();
    }
#endif

    public void __BB_OBFUSCATOR_50()
    {
        ActionsF.liaison.__BB_OBFUSCATOR_78();
    }

#if DECOY
    public void __BB_OBFUSCATOR_15()
    {
        ActionsF.liaison.__BB_OBFUSCATOR_22();
    }
#endif

    public void __BB_OBFUSCATOR_20()
    {
        ActionsF.liaison.__BB_OBFUSCATOR_76();
    }

    public void __BB_OBFUSCATOR_35()
    {
        ActionsF.liaison.__BB_OBFUSCATOR_78();
    }

    public void __BB_OBFUSCATOR_12()
    {
        ActionsF.liaison.OpenRoom();
    }

#if DECOY
    public void __BB_OBFUSCATOR_33()
    {
        ActionsF.liaison.__BB_OBFUSCATOR_39();
    }
#endif

#if DECOY
    public void __BB_OBFUSCATOR_6()
    {
        ActionsF.liaison.__BB_OBFUSCATOR_39();
    }
#endif

#if DECOY
    public void __BB_OBFUSCATOR_28()
    {
        ActionsF.liaison.__BB_OBFUSCATOR_61();
    }
#endif

    public void __BB_OBFUSCATOR_61()
    {
        ActionsF.liaison.__BB_OBFUSCATOR_76();
    }

#if DECOY
    public void __BB_OBFUSCATOR_55()
    {
        ActionsF.liaison.__BB_OBFUSCATOR_10();
    }
#endif

    public void __BB_OBFUSCATOR_1()
    {
        ActionsF.liaison.__BB_OBFUSCATOR_76();
    }

#if DECOY
    public void __BB_OBFUSCATOR_44()
    {
        ActionsF.liaison.__BB_OBFUSCATOR_10();
    }
#endif

#if DECOY
    public void __BB_OBFUSCATOR_0()
    {
        ActionsF.liaison.__BB_OBFUSCATOR_61();
    }
#endif

#if DECOY
    public void __BB_OBFUSCATOR_42()
    {
        ActionsF.liaison.__BB_OBFUSCATOR_39();
    }
#endif

#if DECOY
    public void __BB_OBFUSCATOR_48()
    {
        ActionsF.liaison.__BB_OBFUSCATOR_81();
    }
#endif

#if DECOY
    public void __BB_OBFUSCATOR_62()
    {
        ActionsF.liaison.__BB_OBFUSCATOR_9();
    }
#endif

#if DECOY
    public void __BB_OBFUSCATOR_64()
    {
        ActionsF.liaison.__BB_OBFUSCATOR_81();
    }
#endif

#if DECOY
    public void __BB_OBFUSCATOR_37()
    {
        ActionsF.liaison.__BB_OBFUSCATOR_10();
    }
#endif

#if DECOY
    public void __BB_OBFUSCATOR_43()
    {
        ActionsF.liaison.__BB_OBFUSCATOR_28();
    }
#endif

    public void __BB_OBFUSCATOR_54()
    {
        ActionsF.liaison.OpenRoom();
    }

#if DECOY
    public void __BB_OBFUSCATOR_5()
    {
        ActionsF.liaison.__BB_OBFUSCATOR_9();
    }
#endif

#if DECOY
    public void __BB_OBFUSCATOR_29()
    {
        ActionsF.liaison.__BB_OBFUSCATOR_22();
    }
#endif

#if DECOY
    public void __BB_OBFUSCATOR_51()
    {
        ActionsF.liaison.__BB_OBFUSCATOR_81();
    }
#endif

#if DECOY
    public void __BB_OBFUSCATOR_56()
    {
        ActionsF.liaison.__BB_OBFUSCATOR_61();
    }
#endif

#if DECOY
    public void __BB_OBFUSCATOR_32()
    {
        ActionsF.liaison.__BB_OBFUSCATOR_39();
    }
#endif

#if DECOY
    public void __BB_OBFUSCATOR_26()
    {
        ActionsF.liaison.__BB_OBFUSCATOR_10();
    }
#endif

#if DECOY
    public void __BB_OBFUSCATOR_16()
    {
        ActionsF.liaison.__BB_OBFUSCATOR_61();
    }
#endif

#if DECOY
    public void __BB_OBFUSCATOR_24()
    {
        ActionsF.liaison.__BB_OBFUSCATOR_10();
    }
#endif
}
