using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;

/// <summary>
/// Actions pour la fenetre FranzEncrypt
/// </summary>
public class ActionsFranzEncrypt : ActionsF
{
    /// <summary>
    /// Set by Initialisation and by each override taking an FContentPrefab; every other override
    /// reads it without a null check, so none may run before one of those.
    /// </summary>
    public FFranzEncryptPrefab graph;
    /// <summary>
    /// True only after BB_10, BB_17, BB_18 or BB_48; OnCloseFinished and several BB_ overrides put
    /// it back to false, so a reopened window starts with the animation not ended.
    /// </summary>
    public bool animEncryptEnded;
        
	public ActionsFranzEncrypt(float crdX = 0, float crdY = 0, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY) {}
	
	/// <summary>
	/// The animator is held off until OnOpenStarted, and the voice clip is cleared so no clip left
	/// from an earlier opening can be played.
	/// </summary>
	public override void OnOpenCall()
	{
        graph.animator.enabled = false;
        graph.voiceAudioSource.clip = null;
    }
    /// <summary>
    /// Enabling here instead of in OnOpenCall keeps the animation still until the open sequence
    /// really starts.
    /// </summary>
    public override void OnOpenStarted()
    {
        graph.animator.enabled = true;
    }
    public override void OnOpenFinished()
    {
        
	}
	/// <summary>
	/// The voice is stopped when closing starts, before OnCloseFinished clears the clip, so the
	/// sound does not carry on while the window closes.
	/// </summary>
	public override void OnCloseStarted() 
	{
        graph.playVoice.stopVoice();
		
	}
	/// <summary>
	/// Resetting the flag and the clip here lets the next opening begin from the same state as the
	/// first.
	/// </summary>
	public override void OnCloseFinished()
	{
        animEncryptEnded = false;
        graph.voiceAudioSource.clip = null;
    }
    /// <summary>
    /// The base setup runs first, then the FFranzEncryptPrefab on the same object is fetched; if
    /// that object has no such component, graph is null and later calls fail.
    /// </summary>
    public override void Initialisation(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        this.graph = fenetreGameObject.GetComponent<FFranzEncryptPrefab>();
    }

#if DECOY
    public override void BB_14()
    {
        graph.animator.enabled = false;
        graph.voiceAudioSource.clip = null;
    }
#endif

#if DECOY
    public override void BB_0()
    {

    }
#endif

#if DECOY
    public virtual void BB_1()
    {
        graph.playVoice.BB_43();
    }
#endif

#if DECOY
    public override void BB_2()
    {
        graph.playVoice.BB_3();
    }
#endif

#if DECOY
    public override void BB_3()
    {
        animEncryptEnded = false;
        graph.voiceAudioSource.clip = null;
    }
#endif

#if DECOY
    public override void BB_4()
    {
        graph.playVoice.BB_3();
    }
#endif

#if DECOY
    public override void BB_5()
    {
        graph.playVoice.BB_39();
    }
#endif

#if DECOY
    public override void BB_6()
    {
        
    }
#endif

#if DECOY
    public override void BB_7()
    {
        graph.animator.enabled = false;
    }
#endif

#if DECOY
    public override void BB_8()
    {
        
    }
#endif

#if DECOY
    public override void BB_9()
    {
        
    }
#endif

#if DECOY
    /// <summary>
    /// Marks the encryption animation as ended and drops the voice clip in the same step, so the
    /// flag is never true while the clip is still set.
    /// </summary>
    public override void BB_10()
    {
        animEncryptEnded = true;
        graph.voiceAudioSource.clip = null;
    }
#endif

#if DECOY
    public override void BB_11()
    {
        animEncryptEnded = false;
        graph.voiceAudioSource.clip = null;
    }
#endif

#if DECOY
    public override void BB_12()
    {
        graph.playVoice.BB_32();
    }
#endif

#if DECOY
    public override void BB_13()
    {
        
    }
#endif

#if DECOY
    public override void BB_16()
    {
        
    }
#endif

#if DECOY
    public override void BB_17()
    {
        animEncryptEnded = true;
        graph.voiceAudioSource.clip = null;
    }
#endif

    public virtual void BB_18()
    {
        animEncryptEnded = true;
        graph.voiceAudioSource.clip = null;
    }

#if DECOY
    public override void BB_19()
    {
        graph.animator.enabled = false;
        graph.voiceAudioSource.clip = null;
    }
#endif

#if DECOY
    public override void BB_20()
    {
        graph.animator.enabled = true;
        graph.voiceAudioSource.clip = null;
    }
#endif

#if DECOY
    /// <summary>
    /// Same pattern as Initialisation but calling BB_62 on the base; graph is fetched again
    /// afterwards so it follows the newest window object.
    /// </summary>
    public override void BB_21(FContentPrefab fenetreGameObject)
    {
        base.BB_62(fenetreGameObject);
        this.graph = fenetreGameObject.GetComponent<FFranzEncryptPrefab>();
    }
#endif

#if DECOY
    public override void BB_23()
    {
        graph.playVoice.BB_14();
    }
#endif

#if DECOY
    public override void BB_25()
    {
        animEncryptEnded = false;
        graph.voiceAudioSource.clip = null;
    }
#endif

#if DECOY
    /// <summary>
    /// Calls BB_105 on the base before fetching graph; BB_29, BB_30, BB_31 and BB_66 repeat this
    /// body.
    /// </summary>
    public override void BB_27(FContentPrefab fenetreGameObject)
    {
        base.BB_105(fenetreGameObject);
        this.graph = fenetreGameObject.GetComponent<FFranzEncryptPrefab>();
    }
#endif

#if DECOY
    public override void BB_29(FContentPrefab fenetreGameObject)
    {
        base.BB_105(fenetreGameObject);
        this.graph = fenetreGameObject.GetComponent<FFranzEncryptPrefab>();
    }
#endif

#if DECOY
    public override void BB_30(FContentPrefab fenetreGameObject)
    {
        base.BB_105(fenetreGameObject);
        this.graph = fenetreGameObject.GetComponent<FFranzEncryptPrefab>();
    }
#endif

#if DECOY
    public override void BB_31(FContentPrefab fenetreGameObject)
    {
        base.BB_105(fenetreGameObject);
        this.graph = fenetreGameObject.GetComponent<FFranzEncryptPrefab>();
    }
#endif

#if DECOY
    public override void BB_32()
    {
        graph.animator.enabled = false;
        graph.voiceAudioSource.clip = null;
    }
#endif

    public virtual void BB_34()
    {
        graph.animator.enabled = true;
    }

#if DECOY
    public override void BB_35()
    {
        graph.animator.enabled = false;
        graph.voiceAudioSource.clip = null;
    }
#endif

#if DECOY
    public override void BB_36()
    {
        
    }
#endif

#if DECOY
    public override void BB_37()
    {
        graph.animator.enabled = true;
        graph.voiceAudioSource.clip = null;
    }
#endif

#if DECOY
    public override void BB_38()
    {
        graph.animator.enabled = true;
    }
#endif

#if DECOY
    public override void BB_39()
    {
        
    }
#endif

#if DECOY
    public override void BB_40()
    {
        
    }
#endif

#if DECOY
    public override void BB_41()
    {
        graph.animator.enabled = true;
        graph.voiceAudioSource.clip = null;
    }
#endif

#if DECOY
    public override void BB_42()
    {
        graph.animator.enabled = true;
        graph.voiceAudioSource.clip = null;
    }
#endif

#if DECOY
    public override void BB_43()
    {
        animEncryptEnded = false;
        graph.voiceAudioSource.clip = null;
    }
#endif

#if DECOY
    public override void BB_44()
    {
        
    }
#endif

#if DECOY
    /// <summary>
    /// Uses the base Initialisation, not a BB_ method, then fetches graph again.
    /// </summary>
    public override void BB_45(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        this.graph = fenetreGameObject.GetComponent<FFranzEncryptPrefab>();
    }
#endif

#if DECOY
    public override void BB_46()
    {
        
    }
#endif

#if DECOY
    public override void BB_47()
    {
        
    }
#endif

    public virtual void BB_48()
    {
        animEncryptEnded = true;
        graph.voiceAudioSource.clip = null;
    }

#if DECOY
    public override void BB_49()
    {
        graph.animator.enabled = false;
        graph.voiceAudioSource.clip = null;
    }
#endif

#if DECOY
    public override void BB_52()
    {
        graph.playVoice.BB_39();
    }
#endif

#if DECOY
    public override void BB_53()
    {
        
    }
#endif

#if DECOY
    public override void BB_54()
    {
        graph.playVoice.BB_15();
    }
#endif

#if DECOY
    public override void BB_56()
    {
        graph.animator.enabled = false;
        graph.voiceAudioSource.clip = null;
    }
#endif

#if DECOY
    public override void BB_57()
    {
        graph.animator.enabled = false;
        graph.voiceAudioSource.clip = null;
    }
#endif

#if DECOY
    public override void BB_58()
    {
        graph.animator.enabled = true;
        graph.voiceAudioSource.clip = null;
    }
#endif

#if DECOY
    public override void BB_59()
    {
        graph.playVoice.BB_43();
    }
#endif

#if DECOY
    public override void BB_60()
    {
        animEncryptEnded = false;
        graph.voiceAudioSource.clip = null;
    }
#endif

#if DECOY
    public override void BB_61()
    {
        graph.playVoice.BB_15();
    }
#endif

#if DECOY
    public override void BB_62()
    {

    }
#endif

#if DECOY
    /// <summary>
    /// Only the animator is switched off here; the voice clip is left as it is, unlike BB_14 or
    /// BB_49.
    /// </summary>
    public override void BB_63()
    {
        graph.animator.enabled = false;
    }
#endif

#if DECOY
    public override void BB_64()
    {
        graph.animator.enabled = true;
        graph.voiceAudioSource.clip = null;
    }
#endif

#if DECOY
    public override void BB_65(FContentPrefab fenetreGameObject)
    {
        base.BB_62(fenetreGameObject);
        this.graph = fenetreGameObject.GetComponent<FFranzEncryptPrefab>();
    }
#endif

#if DECOY
    public override void BB_66(FContentPrefab fenetreGameObject)
    {
        base.BB_105(fenetreGameObject);
        this.graph = fenetreGameObject.GetComponent<FFranzEncryptPrefab>();
    }
#endif

#if DECOY
    public override void BB_67()
    {
        graph.playVoice.BB_15();
    }
#endif
}
