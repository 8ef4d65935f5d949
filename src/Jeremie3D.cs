using UnityEngine;
using DG.Tweening;

/// <summary>
/// Every method forwards to ActionsF.journalVideoJeremie, which must be assigned before any of them
/// runs. Otherwise each call throws.
/// </summary>
public class Jeremie3D : MonoBehaviour
{
    public Animator head;
    
    /// <summary>
    /// startSuite1, startSuite2 and afterIntro make the same call. They only differ in which hook
    /// triggers them.
    /// </summary>
    public void startSuite1()
    {
        ActionsF.journalVideoJeremie.callSuite(true);
    }
    
    public void startSuite2()
    {
        ActionsF.journalVideoJeremie.callSuite(true);
    }
    
    /// <summary>
    /// Same call as stopSuite2.
    /// </summary>
    public void stopSuite1()
    {
        ActionsF.journalVideoJeremie.callSuite(false);
    }
    
    public void afterIntro()
    {
        ActionsF.journalVideoJeremie.callSuite(true);
    }
    
#if DECOY
    public void disableJournal()
    {
        ActionsF.journalVideoJeremie.__BB_OBFUSCATOR_22(false);
    }
#endif

#if DECOY
    public void enableJournal1()
    {
        ActionsF.journalVideoJeremie.__BB_OBFUSCATOR_22(true);
    }
#endif

#if DECOY
    public void enableJournal2()
    {
        ActionsF.journalVideoJeremie.__BB_OBFUSCATOR_22(true);
    }
#endif

#if DECOY
    public void enableJournal3()
    {
        ActionsF.journalVideoJeremie.__BB_OBFUSCATOR_22(true);
    }
#endif
#if DECOY
    /// <summary>
    /// Paired with showJournal, which passes true to the same method.
    /// </summary>
    public void hideJournal1()
    {
        ActionsF.journalVideoJeremie.__BB_OBFUSCATOR_1(false);
    }
#endif
    public void stopSuite2()
    {
        ActionsF.journalVideoJeremie.callSuite(false);
    }
#if DECOY
    public void showJournal()
    {
        ActionsF.journalVideoJeremie.__BB_OBFUSCATOR_1(true);
    }
#endif
#if DECOY
    public void triggerJournal()
    {
        ActionsF.journalVideoJeremie.__BB_OBFUSCATOR_36(true);
    }
#endif
    
#if DECOY
    public void hideJournal2()
    {
        ActionsF.journalVideoJeremie.__BB_OBFUSCATOR_1(false);
    }
#endif
}
