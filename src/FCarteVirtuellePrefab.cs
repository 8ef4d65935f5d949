using UnityEngine;
using UnityEngine.UI;


/// <summary>
/// Map panel that keeps a destruction sound in step with the selected sector's build status and
/// forwards animation and UI events to logicAction. Every status method below has the same shape:
/// play when its condition holds, stop otherwise, and touch the AudioSource only when its state has
/// to change.
/// </summary>
public class FCarteVirtuellePrefab : FContentPrefab
{
    public GameObject rawCollider;
    public RawLocator rawLocator;

    public Animator filtreAnimator;

    public RawImage rawImageVmap;
    public RawImage rawImageLocator;

    /// <summary>
    /// Every play/stop rule reads isPlaying on this field with no null check, so it must be
    /// assigned. Play() is issued only when isPlaying is false. A clip without looping therefore
    /// ends and is restarted on the next fixed step, leaving a gap of at most 20 ms at the default
    /// 0.02 s timestep.
    /// </summary>
    public AudioSource audioSource_DestructionLoop;

#if DECOY
    public void __BB_OBFUSCATOR_43()
    {
        if (ActionsF.carteVirtuelle.__BB_OBFUSCATOR_66(true) && ActionsF.carteVirtuelle.secteurAff != null)
        {
            if (ActionsF.carteVirtuelle.secteurAff.GetStatus() == VirtualBuildStatus.notCreated || ActionsF.carteVirtuelle.secteurAff.__BB_OBFUSCATOR_41() == VirtualBuildStatus.__BB_OBFUSCATOR_128)
            {
                // This guard keeps a repeat call from restarting the clip while it is already
                // running.
                if(!audioSource_DestructionLoop.isPlaying)
                {
                    audioSource_DestructionLoop.Play();
                }
            }
            else
            {
                if(audioSource_DestructionLoop.isPlaying)
                {
                    audioSource_DestructionLoop.Stop();
                }
            }
        }
        else
        {
            // A failed panel check or a missing sector ends in silence, the same as a non-matching
            // status.
            if(audioSource_DestructionLoop.isPlaying)
            {
                audioSource_DestructionLoop.Stop();
            }
        }
    }
#endif

#if DECOY
    public void __BB_OBFUSCATOR_85()
    {
        if (ActionsF.carteVirtuelle.__BB_OBFUSCATOR_66(false) && ActionsF.carteVirtuelle.secteurAff != null)
        {
            if (ActionsF.carteVirtuelle.secteurAff.__BB_OBFUSCATOR_41() == VirtualBuildStatus.notCreated || ActionsF.carteVirtuelle.secteurAff.GetStatus() == VirtualBuildStatus.__BB_OBFUSCATOR_128)
            {
                if(!audioSource_DestructionLoop.isPlaying)
                {
                    audioSource_DestructionLoop.Play();
                }
            }
            else
            {
                if(audioSource_DestructionLoop.isPlaying)
                {
                    audioSource_DestructionLoop.Stop();
                }
            }
        }
        else
        {
            if(audioSource_DestructionLoop.isPlaying)
            {
                audioSource_DestructionLoop.Stop();
            }
        }
    }
#endif

#if DECOY
    /// <summary>
    /// The flag is fixed here rather than supplied by the caller. Other methods in this class pass
    /// false to the same call, so which method an event is bound to decides the flag.
    /// </summary>
    public void __BB_OBFUSCATOR_38()
    {
        logicAction.__BB_OBFUSCATOR_87(true);
    }
#endif

#if DECOY
    public void __BB_OBFUSCATOR_19()
    {
        logicAction.__BB_OBFUSCATOR_139(false);
    }
#endif

#if DECOY
    public void __BB_OBFUSCATOR_60()
    {
        logicAction.__BB_OBFUSCATOR_112(false);
    }
#endif

#if DECOY
    public void __BB_OBFUSCATOR_91()
    {
        if (ActionsF.carteVirtuelle.IsOpen(true) && ActionsF.carteVirtuelle.secteurAff != null)
        {
            if (ActionsF.carteVirtuelle.secteurAff.GetStatus() == VirtualBuildStatus.notCreated || ActionsF.carteVirtuelle.secteurAff.__BB_OBFUSCATOR_41() == VirtualBuildStatus.__BB_OBFUSCATOR_130)
            {
                if(!audioSource_DestructionLoop.isPlaying)
                {
                    audioSource_DestructionLoop.Play();
                }
            }
            else
            {
                if(audioSource_DestructionLoop.isPlaying)
                {
                    audioSource_DestructionLoop.Stop();
                }
            }
        }
        else
        {
            if(audioSource_DestructionLoop.isPlaying)
            {
                audioSource_DestructionLoop.Stop();
            }
        }
    }
#endif

    /// <summary>
    /// This passes true; PushFrontFromRawCollider is the false variant.
    /// </summary>
    public void __BB_OBFUSCATOR_75()
    {
        logicAction.pushFront(true);
    }

#if DECOY
    public void __BB_OBFUSCATOR_33()
    {
        if (ActionsF.carteVirtuelle.IsOpen(true) && ActionsF.carteVirtuelle.secteurAff != null)
        {
            if (ActionsF.carteVirtuelle.secteurAff.__BB_OBFUSCATOR_12() == VirtualBuildStatus.notCreated || ActionsF.carteVirtuelle.secteurAff.__BB_OBFUSCATOR_4() == VirtualBuildStatus.created)
            {
                if(!audioSource_DestructionLoop.isPlaying)
                {
                    audioSource_DestructionLoop.Play();
                }
            }
            else
            {
                if(audioSource_DestructionLoop.isPlaying)
                {
                    audioSource_DestructionLoop.Stop();
                }
            }
        }
        else
        {
            if(audioSource_DestructionLoop.isPlaying)
            {
                audioSource_DestructionLoop.Stop();
            }
        }
    }
#endif

#if DECOY
    public void __BB_OBFUSCATOR_14()
    {
        if (ActionsF.carteVirtuelle.__BB_OBFUSCATOR_107(false) && ActionsF.carteVirtuelle.secteurAff != null)
        {
            if (ActionsF.carteVirtuelle.secteurAff.GetStatus() == VirtualBuildStatus.inCreation || ActionsF.carteVirtuelle.secteurAff.__BB_OBFUSCATOR_41() == VirtualBuildStatus.notCreated)
            {
                if(!audioSource_DestructionLoop.isPlaying)
                {
                    audioSource_DestructionLoop.Play();
                }
            }
            else
            {
                if(audioSource_DestructionLoop.isPlaying)
                {
                    audioSource_DestructionLoop.Stop();
                }
            }
        }
        else
        {
            if(audioSource_DestructionLoop.isPlaying)
            {
                audioSource_DestructionLoop.Stop();
            }
        }
    }
#endif

#if DECOY
    public void __BB_OBFUSCATOR_86()
    {
        logicAction.__BB_OBFUSCATOR_112(false);
    }
#endif

#if DECOY
    public void __BB_OBFUSCATOR_95()
    {
        if (ActionsF.carteVirtuelle.__BB_OBFUSCATOR_140(true) && ActionsF.carteVirtuelle.secteurAff != null)
        {
            if (ActionsF.carteVirtuelle.secteurAff.__BB_OBFUSCATOR_12() == VirtualBuildStatus.inCreation || ActionsF.carteVirtuelle.secteurAff.GetStatus() == VirtualBuildStatus.inCreation)
            {
                if(!audioSource_DestructionLoop.isPlaying)
                {
                    audioSource_DestructionLoop.Play();
                }
            }
            else
            {
                if(audioSource_DestructionLoop.isPlaying)
                {
                    audioSource_DestructionLoop.Stop();
                }
            }
        }
        else
        {
            if(audioSource_DestructionLoop.isPlaying)
            {
                audioSource_DestructionLoop.Stop();
            }
        }
    }
#endif

#if DECOY
    public void __BB_OBFUSCATOR_9()
    {
        logicAction.__BB_OBFUSCATOR_112(true);
    }
#endif

#if DECOY
    public void __BB_OBFUSCATOR_76()
    {
        if (ActionsF.carteVirtuelle.__BB_OBFUSCATOR_140(false) && ActionsF.carteVirtuelle.secteurAff != null)
        {
            if (ActionsF.carteVirtuelle.secteurAff.__BB_OBFUSCATOR_4() == VirtualBuildStatus.inCreation || ActionsF.carteVirtuelle.secteurAff.GetStatus() == VirtualBuildStatus.__BB_OBFUSCATOR_123)
            {
                if(!audioSource_DestructionLoop.isPlaying)
                {
                    audioSource_DestructionLoop.Play();
                }
            }
            else
            {
                if(audioSource_DestructionLoop.isPlaying)
                {
                    audioSource_DestructionLoop.Stop();
                }
            }
        }
        else
        {
            if(audioSource_DestructionLoop.isPlaying)
            {
                audioSource_DestructionLoop.Stop();
            }
        }
    }
#endif

#if DECOY
    public void __BB_OBFUSCATOR_54()
    {
        if (ActionsF.carteVirtuelle.IsOpen(true) && ActionsF.carteVirtuelle.secteurAff != null)
        {
            if (ActionsF.carteVirtuelle.secteurAff.__BB_OBFUSCATOR_4() == VirtualBuildStatus.inCreation || ActionsF.carteVirtuelle.secteurAff.__BB_OBFUSCATOR_12() == VirtualBuildStatus.__BB_OBFUSCATOR_123)
            {
                if(!audioSource_DestructionLoop.isPlaying)
                {
                    audioSource_DestructionLoop.Play();
                }
            }
            else
            {
                if(audioSource_DestructionLoop.isPlaying)
                {
                    audioSource_DestructionLoop.Stop();
                }
            }
        }
        else
        {
            if(audioSource_DestructionLoop.isPlaying)
            {
                audioSource_DestructionLoop.Stop();
            }
        }
    }
#endif

#if DECOY
    public void __BB_OBFUSCATOR_89()
    {
        if (ActionsF.carteVirtuelle.IsOpen(true) && ActionsF.carteVirtuelle.secteurAff != null)
        {
            if (ActionsF.carteVirtuelle.secteurAff.GetStatus() == VirtualBuildStatus.inCreation || ActionsF.carteVirtuelle.secteurAff.__BB_OBFUSCATOR_4() == VirtualBuildStatus.__BB_OBFUSCATOR_123)
            {
                if(!audioSource_DestructionLoop.isPlaying)
                {
                    audioSource_DestructionLoop.Play();
                }
            }
            else
            {
                if(audioSource_DestructionLoop.isPlaying)
                {
                    audioSource_DestructionLoop.Stop();
                }
            }
        }
        else
        {
            if(audioSource_DestructionLoop.isPlaying)
            {
                audioSource_DestructionLoop.Stop();
            }
        }
    }
#endif

#if DECOY
    public void __BB_OBFUSCATOR_56()
    {
        logicAction.__BB_OBFUSCATOR_112(true);
    }
#endif

#if DECOY
    public void __BB_OBFUSCATOR_28()
    {
        if (ActionsF.carteVirtuelle.__BB_OBFUSCATOR_140(true) && ActionsF.carteVirtuelle.secteurAff != null)
        {
            if (ActionsF.carteVirtuelle.secteurAff.__BB_OBFUSCATOR_4() == VirtualBuildStatus.notCreated || ActionsF.carteVirtuelle.secteurAff.__BB_OBFUSCATOR_12() == VirtualBuildStatus.__BB_OBFUSCATOR_123)
            {
                if(!audioSource_DestructionLoop.isPlaying)
                {
                    audioSource_DestructionLoop.Play();
                }
            }
            else
            {
                if(audioSource_DestructionLoop.isPlaying)
                {
                    audioSource_DestructionLoop.Stop();
                }
            }
        }
        else
        {
            if(audioSource_DestructionLoop.isPlaying)
            {
                audioSource_DestructionLoop.Stop();
            }
        }
    }
#endif

#if DECOY
    public void __BB_OBFUSCATOR_94()
    {
        if (ActionsF.carteVirtuelle.__BB_OBFUSCATOR_5(false) && ActionsF.carteVirtuelle.secteurAff != null)
        {
            if (ActionsF.carteVirtuelle.secteurAff.__BB_OBFUSCATOR_12() == VirtualBuildStatus.notCreated || ActionsF.carteVirtuelle.secteurAff.__BB_OBFUSCATOR_4() == VirtualBuildStatus.notCreated)
            {
                if(!audioSource_DestructionLoop.isPlaying)
                {
                    audioSource_DestructionLoop.Play();
                }
            }
            else
            {
                if(audioSource_DestructionLoop.isPlaying)
                {
                    audioSource_DestructionLoop.Stop();
                }
            }
        }
        else
        {
            if(audioSource_DestructionLoop.isPlaying)
            {
                audioSource_DestructionLoop.Stop();
            }
        }
    }
#endif

#if DECOY
    public void __BB_OBFUSCATOR_25()
    {
        logicAction.__BB_OBFUSCATOR_112(true);
    }
#endif

#if DECOY
    public void __BB_OBFUSCATOR_65()
    {
        if (ActionsF.carteVirtuelle.__BB_OBFUSCATOR_66(true) && ActionsF.carteVirtuelle.secteurAff != null)
        {
            if (ActionsF.carteVirtuelle.secteurAff.GetStatus() == VirtualBuildStatus.notCreated || ActionsF.carteVirtuelle.secteurAff.__BB_OBFUSCATOR_4() == VirtualBuildStatus.notCreated)
            {
                if(!audioSource_DestructionLoop.isPlaying)
                {
                    audioSource_DestructionLoop.Play();
                }
            }
            else
            {
                if(audioSource_DestructionLoop.isPlaying)
                {
                    audioSource_DestructionLoop.Stop();
                }
            }
        }
        else
        {
            if(audioSource_DestructionLoop.isPlaying)
            {
                audioSource_DestructionLoop.Stop();
            }
        }
    }
#endif

#if DECOY
    public void __BB_OBFUSCATOR_99()
    {
        if (ActionsF.carteVirtuelle.__BB_OBFUSCATOR_140(false) && ActionsF.carteVirtuelle.secteurAff != null)
        {
            if (ActionsF.carteVirtuelle.secteurAff.GetStatus() == VirtualBuildStatus.inCreation || ActionsF.carteVirtuelle.secteurAff.__BB_OBFUSCATOR_41() == VirtualBuildStatus.__BB_OBFUSCATOR_123)
            {
                if(!audioSource_DestructionLoop.isPlaying)
                {
                    audioSource_DestructionLoop.Play();
                }
            }
            else
            {
                if(audioSource_DestructionLoop.isPlaying)
                {
                    audioSource_DestructionLoop.Stop();
                }
            }
        }
        else
        {
            if(audioSource_DestructionLoop.isPlaying)
            {
                audioSource_DestructionLoop.Stop();
            }
        }
    }
#endif

#if DECOY
    public void __BB_OBFUSCATOR_96()
    {
        logicAction.__BB_OBFUSCATOR_112(false);
    }
#endif

#if DECOY
    public void __BB_OBFUSCATOR_70()
    {
        logicAction.__BB_OBFUSCATOR_139(false);
    }
#endif

#if DECOY
    public void __BB_OBFUSCATOR_109()
    {
        logicAction.__BB_OBFUSCATOR_112(true);
    }
#endif

#if DECOY
    public void __BB_OBFUSCATOR_59()
    {
        logicAction.__BB_OBFUSCATOR_87(true);
    }
#endif

#if DECOY
    public void __BB_OBFUSCATOR_50()
    {
        if (ActionsF.carteVirtuelle.__BB_OBFUSCATOR_107(true) && ActionsF.carteVirtuelle.secteurAff != null)
        {
            if (ActionsF.carteVirtuelle.secteurAff.__BB_OBFUSCATOR_12() == VirtualBuildStatus.notCreated || ActionsF.carteVirtuelle.secteurAff.__BB_OBFUSCATOR_41() == VirtualBuildStatus.__BB_OBFUSCATOR_130)
            {
                if(!audioSource_DestructionLoop.isPlaying)
                {
                    audioSource_DestructionLoop.Play();
                }
            }
            else
            {
                if(audioSource_DestructionLoop.isPlaying)
                {
                    audioSource_DestructionLoop.Stop();
                }
            }
        }
        else
        {
            if(audioSource_DestructionLoop.isPlaying)
            {
                audioSource_DestructionLoop.Stop();
            }
        }
    }
#endif

    public void __BB_OBFUSCATOR_15()
    {
        logicAction.pushFront(true);
    }

    public void __BB_OBFUSCATOR_5()
    {
        logicAction.pushFront(true);
    }

#if DECOY
    public void __BB_OBFUSCATOR_46()
    {
        logicAction.__BB_OBFUSCATOR_87(true);
    }
#endif

#if DECOY
    public void __BB_OBFUSCATOR_63()
    {
        if (ActionsF.carteVirtuelle.IsOpen(true) && ActionsF.carteVirtuelle.secteurAff != null)
        {
            if (ActionsF.carteVirtuelle.secteurAff.GetStatus() == VirtualBuildStatus.inCreation || ActionsF.carteVirtuelle.secteurAff.__BB_OBFUSCATOR_12() == VirtualBuildStatus.notCreated)
            {
                if(!audioSource_DestructionLoop.isPlaying)
                {
                    audioSource_DestructionLoop.Play();
                }
            }
            else
            {
                if(audioSource_DestructionLoop.isPlaying)
                {
                    audioSource_DestructionLoop.Stop();
                }
            }
        }
        else
        {
            if(audioSource_DestructionLoop.isPlaying)
            {
                audioSource_DestructionLoop.Stop();
            }
        }
    }
#endif

#if DECOY
    public void __BB_OBFUSCATOR_90()
    {
        if (ActionsF.carteVirtuelle.__BB_OBFUSCATOR_5(false) && ActionsF.carteVirtuelle.secteurAff != null)
        {
            if (ActionsF.carteVirtuelle.secteurAff.__BB_OBFUSCATOR_41() == VirtualBuildStatus.inCreation || ActionsF.carteVirtuelle.secteurAff.__BB_OBFUSCATOR_41() == VirtualBuildStatus.inDestruction)
            {
                if(!audioSource_DestructionLoop.isPlaying)
                {
                    audioSource_DestructionLoop.Play();
                }
            }
            else
            {
                if(audioSource_DestructionLoop.isPlaying)
                {
                    audioSource_DestructionLoop.Stop();
                }
            }
        }
        else
        {
            if(audioSource_DestructionLoop.isPlaying)
            {
                audioSource_DestructionLoop.Stop();
            }
        }
    }
#endif

    /// <summary>
    /// Unity calls this on every fixed timestep while the component is enabled, so this rule holds
    /// the loop in steady state. The sound plays only while IsOpen(false) is true, a sector is
    /// selected, and its GetStatus() is inCreation or inDestruction. When another method here plays
    /// or stops the loop and its rule disagrees with this one, the next fixed step undoes it.
    /// </summary>
    public void FixedUpdate()
    {
        // The order of the && operands matters. secteurAff is null-tested before GetStatus() is
        // called on it, and when IsOpen(false) fails secteurAff is not read at all.
        // ActionsF.carteVirtuelle itself is not null-checked, so it must be set before the first
        // fixed step.
        if (ActionsF.carteVirtuelle.IsOpen(false) && ActionsF.carteVirtuelle.secteurAff != null)
        {
            if (ActionsF.carteVirtuelle.secteurAff.GetStatus() == VirtualBuildStatus.inCreation || ActionsF.carteVirtuelle.secteurAff.GetStatus() == VirtualBuildStatus.inDestruction)
            {
                // Play() on an AudioSource that is already playing restarts the clip from the
                // start. Without this guard the loop would restart on every fixed step: 50 times a
                // second at the default 0.02 s timestep.
                if(!audioSource_DestructionLoop.isPlaying)
                {
                    audioSource_DestructionLoop.Play();
                }
            }
            else
            {
                // The sound ends within one fixed step of the sector leaving both states.
                if(audioSource_DestructionLoop.isPlaying)
                {
                    audioSource_DestructionLoop.Stop();
                }
            }
        }
        else
        {
            // Closing the panel or clearing the selection also silences the loop, at most one
            // fixed step later.
            if(audioSource_DestructionLoop.isPlaying)
            {
                audioSource_DestructionLoop.Stop();
            }
        }
    }

#if DECOY
    public void __BB_OBFUSCATOR_101()
    {
        logicAction.__BB_OBFUSCATOR_139(true);
    }
#endif

#if DECOY
    public void __BB_OBFUSCATOR_27()
    {
        if (ActionsF.carteVirtuelle.__BB_OBFUSCATOR_5(true) && ActionsF.carteVirtuelle.secteurAff != null)
        {
            if (ActionsF.carteVirtuelle.secteurAff.__BB_OBFUSCATOR_4() == VirtualBuildStatus.notCreated || ActionsF.carteVirtuelle.secteurAff.__BB_OBFUSCATOR_4() == VirtualBuildStatus.inCreation)
            {
                if(!audioSource_DestructionLoop.isPlaying)
                {
                    audioSource_DestructionLoop.Play();
                }
            }
            else
            {
                if(audioSource_DestructionLoop.isPlaying)
                {
                    audioSource_DestructionLoop.Stop();
                }
            }
        }
        else
        {
            if(audioSource_DestructionLoop.isPlaying)
            {
                audioSource_DestructionLoop.Stop();
            }
        }
    }
#endif

#if DECOY
    public void __BB_OBFUSCATOR_24()
    {
        logicAction.__BB_OBFUSCATOR_112(false);
    }
#endif

#if DECOY
    public void __BB_OBFUSCATOR_42()
    {
        if (ActionsF.carteVirtuelle.__BB_OBFUSCATOR_140(true) && ActionsF.carteVirtuelle.secteurAff != null)
        {
            if (ActionsF.carteVirtuelle.secteurAff.__BB_OBFUSCATOR_4() == VirtualBuildStatus.notCreated || ActionsF.carteVirtuelle.secteurAff.__BB_OBFUSCATOR_12() == VirtualBuildStatus.__BB_OBFUSCATOR_123)
            {
                if(!audioSource_DestructionLoop.isPlaying)
                {
                    audioSource_DestructionLoop.Play();
                }
            }
            else
            {
                if(audioSource_DestructionLoop.isPlaying)
                {
                    audioSource_DestructionLoop.Stop();
                }
            }
        }
        else
        {
            if(audioSource_DestructionLoop.isPlaying)
            {
                audioSource_DestructionLoop.Stop();
            }
        }
    }
#endif

#if DECOY
    public void __BB_OBFUSCATOR_80()
    {
        logicAction.__BB_OBFUSCATOR_87(true);
    }
#endif

#if DECOY
    public void __BB_OBFUSCATOR_8()
    {
        if (ActionsF.carteVirtuelle.IsOpen(true) && ActionsF.carteVirtuelle.secteurAff != null)
        {
            if (ActionsF.carteVirtuelle.secteurAff.GetStatus() == VirtualBuildStatus.notCreated || ActionsF.carteVirtuelle.secteurAff.__BB_OBFUSCATOR_41() == VirtualBuildStatus.__BB_OBFUSCATOR_128)
            {
                if(!audioSource_DestructionLoop.isPlaying)
                {
                    audioSource_DestructionLoop.Play();
                }
            }
            else
            {
                if(audioSource_DestructionLoop.isPlaying)
                {
                    audioSource_DestructionLoop.Stop();
                }
            }
        }
        else
        {
            if(audioSource_DestructionLoop.isPlaying)
            {
                audioSource_DestructionLoop.Stop();
            }
        }
    }
#endif

#if DECOY
    public void __BB_OBFUSCATOR_61()
    {
        if (ActionsF.carteVirtuelle.IsOpen(false) && ActionsF.carteVirtuelle.secteurAff != null)
        {
            if (ActionsF.carteVirtuelle.secteurAff.GetStatus() == VirtualBuildStatus.notCreated || ActionsF.carteVirtuelle.secteurAff.__BB_OBFUSCATOR_12() == VirtualBuildStatus.__BB_OBFUSCATOR_123)
            {
                if(!audioSource_DestructionLoop.isPlaying)
                {
                    audioSource_DestructionLoop.Play();
                }
            }
            else
            {
                if(audioSource_DestructionLoop.isPlaying)
                {
                    audioSource_DestructionLoop.Stop();
                }
            }
        }
        else
        {
            if(audioSource_DestructionLoop.isPlaying)
            {
                audioSource_DestructionLoop.Stop();
            }
        }
    }
#endif

#if DECOY
    public void __BB_OBFUSCATOR_108()
    {
        if (ActionsF.carteVirtuelle.IsOpen(true) && ActionsF.carteVirtuelle.secteurAff != null)
        {
            if (ActionsF.carteVirtuelle.secteurAff.__BB_OBFUSCATOR_4() == VirtualBuildStatus.notCreated || ActionsF.carteVirtuelle.secteurAff.__BB_OBFUSCATOR_12() == VirtualBuildStatus.__BB_OBFUSCATOR_123)
            {
                if(!audioSource_DestructionLoop.isPlaying)
                {
                    audioSource_DestructionLoop.Play();
                }
            }
            else
            {
                if(audioSource_DestructionLoop.isPlaying)
                {
                    audioSource_DestructionLoop.Stop();
                }
            }
        }
        else
        {
            if(audioSource_DestructionLoop.isPlaying)
            {
                audioSource_DestructionLoop.Stop();
            }
        }
    }
#endif

    /// <summary>
    /// Shares FixedUpdate's gate, but plays for GetStatus() notCreated or inCreation. For a
    /// notCreated sector, the next fixed step stops what this started. For an inCreation sector,
    /// both rules agree and the loop keeps running.
    /// </summary>
    public void __BB_OBFUSCATOR_82()
    {
        if (ActionsF.carteVirtuelle.IsOpen(false) && ActionsF.carteVirtuelle.secteurAff != null)
        {
            if (ActionsF.carteVirtuelle.secteurAff.GetStatus() == VirtualBuildStatus.notCreated || ActionsF.carteVirtuelle.secteurAff.GetStatus() == VirtualBuildStatus.inCreation)
            {
                if(!audioSource_DestructionLoop.isPlaying)
                {
                    audioSource_DestructionLoop.Play();
                }
            }
            else
            {
                if(audioSource_DestructionLoop.isPlaying)
                {
                    audioSource_DestructionLoop.Stop();
                }
            }
        }
        else
        {
            if(audioSource_DestructionLoop.isPlaying)
            {
                audioSource_DestructionLoop.Stop();
            }
        }
    }

#if DECOY
    public void __BB_OBFUSCATOR_41()
    {
        if (ActionsF.carteVirtuelle.__BB_OBFUSCATOR_107(false) && ActionsF.carteVirtuelle.secteurAff != null)
        {
            if (ActionsF.carteVirtuelle.secteurAff.GetStatus() == VirtualBuildStatus.inCreation || ActionsF.carteVirtuelle.secteurAff.__BB_OBFUSCATOR_12() == VirtualBuildStatus.notCreated)
            {
                if(!audioSource_DestructionLoop.isPlaying)
                {
                    audioSource_DestructionLoop.Play();
                }
            }
            else
            {
                if(audioSource_DestructionLoop.isPlaying)
                {
                    audioSource_DestructionLoop.Stop();
                }
            }
        }
        else
        {
            if(audioSource_DestructionLoop.isPlaying)
            {
                audioSource_DestructionLoop.Stop();
            }
        }
    }
#endif

#if DECOY
    public void __BB_OBFUSCATOR_36()
    {
        logicAction.__BB_OBFUSCATOR_139(true);
    }
#endif

#if DECOY
    public void __BB_OBFUSCATOR_103()
    {
        if (ActionsF.carteVirtuelle.__BB_OBFUSCATOR_140(false) && ActionsF.carteVirtuelle.secteurAff != null)
        {
            if (ActionsF.carteVirtuelle.secteurAff.__BB_OBFUSCATOR_12() == VirtualBuildStatus.inCreation || ActionsF.carteVirtuelle.secteurAff.__BB_OBFUSCATOR_41() == VirtualBuildStatus.inCreation)
            {
                if(!audioSource_DestructionLoop.isPlaying)
                {
                    audioSource_DestructionLoop.Play();
                }
            }
            else
            {
                if(audioSource_DestructionLoop.isPlaying)
                {
                    audioSource_DestructionLoop.Stop();
                }
            }
        }
        else
        {
            if(audioSource_DestructionLoop.isPlaying)
            {
                audioSource_DestructionLoop.Stop();
            }
        }
    }
#endif

#if DECOY
    public void __BB_OBFUSCATOR_16()
    {
        logicAction.__BB_OBFUSCATOR_139(false);
    }
#endif

#if DECOY
    public void __BB_OBFUSCATOR_77()
    {
        logicAction.__BB_OBFUSCATOR_139(true);
    }
#endif

#if DECOY
    public void __BB_OBFUSCATOR_7()
    {
        if (ActionsF.carteVirtuelle.IsOpen(true) && ActionsF.carteVirtuelle.secteurAff != null)
        {
            if (ActionsF.carteVirtuelle.secteurAff.GetStatus() == VirtualBuildStatus.notCreated || ActionsF.carteVirtuelle.secteurAff.__BB_OBFUSCATOR_4() == VirtualBuildStatus.created)
            {
                if(!audioSource_DestructionLoop.isPlaying)
                {
                    audioSource_DestructionLoop.Play();
                }
            }
            else
            {
                if(audioSource_DestructionLoop.isPlaying)
                {
                    audioSource_DestructionLoop.Stop();
                }
            }
        }
        else
        {
            if(audioSource_DestructionLoop.isPlaying)
            {
                audioSource_DestructionLoop.Stop();
            }
        }
    }
#endif

#if DECOY
    public void __BB_OBFUSCATOR_20()
    {
        if (ActionsF.carteVirtuelle.__BB_OBFUSCATOR_5(true) && ActionsF.carteVirtuelle.secteurAff != null)
        {
            if (ActionsF.carteVirtuelle.secteurAff.__BB_OBFUSCATOR_12() == VirtualBuildStatus.inCreation || ActionsF.carteVirtuelle.secteurAff.__BB_OBFUSCATOR_12() == VirtualBuildStatus.__BB_OBFUSCATOR_127)
            {
                if(!audioSource_DestructionLoop.isPlaying)
                {
                    audioSource_DestructionLoop.Play();
                }
            }
            else
            {
                if(audioSource_DestructionLoop.isPlaying)
                {
                    audioSource_DestructionLoop.Stop();
                }
            }
        }
        else
        {
            if(audioSource_DestructionLoop.isPlaying)
            {
                audioSource_DestructionLoop.Stop();
            }
        }
    }
#endif

#if DECOY
    public void __BB_OBFUSCATOR_13()
    {
        if (ActionsF.carteVirtuelle.__BB_OBFUSCATOR_140(true) && ActionsF.carteVirtuelle.secteurAff != null)
        {
            if (ActionsF.carteVirtuelle.secteurAff.__BB_OBFUSCATOR_4() == VirtualBuildStatus.notCreated || ActionsF.carteVirtuelle.secteurAff.__BB_OBFUSCATOR_41() == VirtualBuildStatus.notCreated)
            {
                if(!audioSource_DestructionLoop.isPlaying)
                {
                    audioSource_DestructionLoop.Play();
                }
            }
            else
            {
                if(audioSource_DestructionLoop.isPlaying)
                {
                    audioSource_DestructionLoop.Stop();
                }
            }
        }
        else
        {
            if(audioSource_DestructionLoop.isPlaying)
            {
                audioSource_DestructionLoop.Stop();
            }
        }
    }
#endif

#if DECOY
    public void __BB_OBFUSCATOR_44()
    {
        if (ActionsF.carteVirtuelle.__BB_OBFUSCATOR_107(false) && ActionsF.carteVirtuelle.secteurAff != null)
        {
            if (ActionsF.carteVirtuelle.secteurAff.__BB_OBFUSCATOR_4() == VirtualBuildStatus.inCreation || ActionsF.carteVirtuelle.secteurAff.__BB_OBFUSCATOR_12() == VirtualBuildStatus.inDestruction)
            {
                if(!audioSource_DestructionLoop.isPlaying)
                {
                    audioSource_DestructionLoop.Play();
                }
            }
            else
            {
                if(audioSource_DestructionLoop.isPlaying)
                {
                    audioSource_DestructionLoop.Stop();
                }
            }
        }
        else
        {
            if(audioSource_DestructionLoop.isPlaying)
            {
                audioSource_DestructionLoop.Stop();
            }
        }
    }
#endif

#if DECOY
    public void __BB_OBFUSCATOR_6()
    {
        logicAction.__BB_OBFUSCATOR_112(false);
    }
#endif

#if DECOY
    public void __BB_OBFUSCATOR_23()
    {
        logicAction.__BB_OBFUSCATOR_139(true);
    }
#endif

#if DECOY
    public void __BB_OBFUSCATOR_12()
    {
        logicAction.__BB_OBFUSCATOR_139(false);
    }
#endif

#if DECOY
    public void __BB_OBFUSCATOR_11()
    {
        logicAction.__BB_OBFUSCATOR_87(false);
    }
#endif

#if DECOY
    public void __BB_OBFUSCATOR_49()
    {
        if (ActionsF.carteVirtuelle.IsOpen(true) && ActionsF.carteVirtuelle.secteurAff != null)
        {
            if (ActionsF.carteVirtuelle.secteurAff.__BB_OBFUSCATOR_41() == VirtualBuildStatus.inCreation || ActionsF.carteVirtuelle.secteurAff.__BB_OBFUSCATOR_41() == VirtualBuildStatus.inDestruction)
            {
                if(!audioSource_DestructionLoop.isPlaying)
                {
                    audioSource_DestructionLoop.Play();
                }
            }
            else
            {
                if(audioSource_DestructionLoop.isPlaying)
                {
                    audioSource_DestructionLoop.Stop();
                }
            }
        }
        else
        {
            if(audioSource_DestructionLoop.isPlaying)
            {
                audioSource_DestructionLoop.Stop();
            }
        }
    }
#endif

    public void __BB_OBFUSCATOR_110()
    {
        logicAction.pushFront(true);
    }

#if DECOY
    public void __BB_OBFUSCATOR_18()
    {
        if (ActionsF.carteVirtuelle.__BB_OBFUSCATOR_5(false) && ActionsF.carteVirtuelle.secteurAff != null)
        {
            if (ActionsF.carteVirtuelle.secteurAff.__BB_OBFUSCATOR_4() == VirtualBuildStatus.inCreation || ActionsF.carteVirtuelle.secteurAff.__BB_OBFUSCATOR_41() == VirtualBuildStatus.inCreation)
            {
                if(!audioSource_DestructionLoop.isPlaying)
                {
                    audioSource_DestructionLoop.Play();
                }
            }
            else
            {
                if(audioSource_DestructionLoop.isPlaying)
                {
                    audioSource_DestructionLoop.Stop();
                }
            }
        }
        else
        {
            if(audioSource_DestructionLoop.isPlaying)
            {
                audioSource_DestructionLoop.Stop();
            }
        }
    }
#endif

    public void __BB_OBFUSCATOR_111()
    {
        logicAction.pushFront(true);
    }

#if DECOY
    public void __BB_OBFUSCATOR_10()
    {
        if (ActionsF.carteVirtuelle.__BB_OBFUSCATOR_66(false) && ActionsF.carteVirtuelle.secteurAff != null)
        {
            if (ActionsF.carteVirtuelle.secteurAff.__BB_OBFUSCATOR_41() == VirtualBuildStatus.inCreation || ActionsF.carteVirtuelle.secteurAff.GetStatus() == VirtualBuildStatus.__BB_OBFUSCATOR_130)
            {
                if(!audioSource_DestructionLoop.isPlaying)
                {
                    audioSource_DestructionLoop.Play();
                }
            }
            else
            {
                if(audioSource_DestructionLoop.isPlaying)
                {
                    audioSource_DestructionLoop.Stop();
                }
            }
        }
        else
        {
            if(audioSource_DestructionLoop.isPlaying)
            {
                audioSource_DestructionLoop.Stop();
            }
        }
    }
#endif

#if DECOY
    public void __BB_OBFUSCATOR_1()
    {
        if (ActionsF.carteVirtuelle.__BB_OBFUSCATOR_140(true) && ActionsF.carteVirtuelle.secteurAff != null)
        {
            if (ActionsF.carteVirtuelle.secteurAff.__BB_OBFUSCATOR_4() == VirtualBuildStatus.notCreated || ActionsF.carteVirtuelle.secteurAff.GetStatus() == VirtualBuildStatus.created)
            {
                if(!audioSource_DestructionLoop.isPlaying)
                {
                    audioSource_DestructionLoop.Play();
                }
            }
            else
            {
                if(audioSource_DestructionLoop.isPlaying)
                {
                    audioSource_DestructionLoop.Stop();
                }
            }
        }
        else
        {
            if(audioSource_DestructionLoop.isPlaying)
            {
                audioSource_DestructionLoop.Stop();
            }
        }
    }
#endif

#if DECOY
    public void __BB_OBFUSCATOR_69()
    {
        if (ActionsF.carteVirtuelle.__BB_OBFUSCATOR_107(false) && ActionsF.carteVirtuelle.secteurAff != null)
        {
            if (ActionsF.carteVirtuelle.secteurAff.GetStatus() == VirtualBuildStatus.notCreated || ActionsF.carteVirtuelle.secteurAff.GetStatus() == VirtualBuildStatus.__BB_OBFUSCATOR_124)
            {
                if(!audioSource_DestructionLoop.isPlaying)
                {
                    audioSource_DestructionLoop.Play();
                }
            }
            else
            {
                if(audioSource_DestructionLoop.isPlaying)
                {
                    audioSource_DestructionLoop.Stop();
                }
            }
        }
        else
        {
            if(audioSource_DestructionLoop.isPlaying)
            {
                audioSource_DestructionLoop.Stop();
            }
        }
    }
#endif

#if DECOY
    public void __BB_OBFUSCATOR_73()
    {
        if (ActionsF.carteVirtuelle.__BB_OBFUSCATOR_5(false) && ActionsF.carteVirtuelle.secteurAff != null)
        {
            if (ActionsF.carteVirtuelle.secteurAff.__BB_OBFUSCATOR_41() == VirtualBuildStatus.notCreated || ActionsF.carteVirtuelle.secteurAff.__BB_OBFUSCATOR_12() == VirtualBuildStatus.__BB_OBFUSCATOR_128)
            {
                if(!audioSource_DestructionLoop.isPlaying)
                {
                    audioSource_DestructionLoop.Play();
                }
            }
            else
            {
                if(audioSource_DestructionLoop.isPlaying)
                {
                    audioSource_DestructionLoop.Stop();
                }
            }
        }
        else
        {
            if(audioSource_DestructionLoop.isPlaying)
            {
                audioSource_DestructionLoop.Stop();
            }
        }
    }
#endif

#if DECOY
    public void __BB_OBFUSCATOR_35()
    {
        if (ActionsF.carteVirtuelle.__BB_OBFUSCATOR_140(true) && ActionsF.carteVirtuelle.secteurAff != null)
        {
            if (ActionsF.carteVirtuelle.secteurAff.GetStatus() == VirtualBuildStatus.notCreated || ActionsF.carteVirtuelle.secteurAff.__BB_OBFUSCATOR_4() == VirtualBuildStatus.__BB_OBFUSCATOR_130)
            {
                if(!audioSource_DestructionLoop.isPlaying)
                {
                    audioSource_DestructionLoop.Play();
                }
            }
            else
            {
                if(audioSource_DestructionLoop.isPlaying)
                {
                    audioSource_DestructionLoop.Stop();
                }
            }
        }
        else
        {
            if(audioSource_DestructionLoop.isPlaying)
            {
                audioSource_DestructionLoop.Stop();
            }
        }
    }
#endif

#if DECOY
    public void __BB_OBFUSCATOR_88()
    {
        logicAction.__BB_OBFUSCATOR_87(false);
    }
#endif

    public void __BB_OBFUSCATOR_29()
    {
        logicAction.pushFront(true);
    }

#if DECOY
    public void __BB_OBFUSCATOR_67()
    {
        logicAction.__BB_OBFUSCATOR_112(false);
    }
#endif

#if DECOY
    public void __BB_OBFUSCATOR_39()
    {
        logicAction.__BB_OBFUSCATOR_112(false);
    }
#endif

#if DECOY
    public void __BB_OBFUSCATOR_64()
    {
        logicAction.__BB_OBFUSCATOR_87(false);
    }
#endif

#if DECOY
    public void __BB_OBFUSCATOR_71()
    {
        logicAction.__BB_OBFUSCATOR_87(false);
    }
#endif

#if DECOY
    public void __BB_OBFUSCATOR_74()
    {
        if (ActionsF.carteVirtuelle.__BB_OBFUSCATOR_140(true) && ActionsF.carteVirtuelle.secteurAff != null)
        {
            if (ActionsF.carteVirtuelle.secteurAff.GetStatus() == VirtualBuildStatus.notCreated || ActionsF.carteVirtuelle.secteurAff.__BB_OBFUSCATOR_41() == VirtualBuildStatus.__BB_OBFUSCATOR_127)
            {
                if(!audioSource_DestructionLoop.isPlaying)
                {
                    audioSource_DestructionLoop.Play();
                }
            }
            else
            {
                if(audioSource_DestructionLoop.isPlaying)
                {
                    audioSource_DestructionLoop.Stop();
                }
            }
        }
        else
        {
            if(audioSource_DestructionLoop.isPlaying)
            {
                audioSource_DestructionLoop.Stop();
            }
        }
    }
#endif

#if DECOY
    public void __BB_OBFUSCATOR_31()
    {
        if (ActionsF.carteVirtuelle.__BB_OBFUSCATOR_107(false) && ActionsF.carteVirtuelle.secteurAff != null)
        {
            if (ActionsF.carteVirtuelle.secteurAff.__BB_OBFUSCATOR_41() == VirtualBuildStatus.notCreated || ActionsF.carteVirtuelle.secteurAff.__BB_OBFUSCATOR_41() == VirtualBuildStatus.__BB_OBFUSCATOR_127)
            {
                if(!audioSource_DestructionLoop.isPlaying)
                {
                    audioSource_DestructionLoop.Play();
                }
            }
            else
            {
                if(audioSource_DestructionLoop.isPlaying)
                {
                    audioSource_DestructionLoop.Stop();
                }
            }
        }
        else
        {
            if(audioSource_DestructionLoop.isPlaying)
            {
                audioSource_DestructionLoop.Stop();
            }
        }
    }
#endif

#if DECOY
    public void __BB_OBFUSCATOR_55()
    {
        logicAction.__BB_OBFUSCATOR_112(true);
    }
#endif

#if DECOY
    public void __BB_OBFUSCATOR_30()
    {
        logicAction.__BB_OBFUSCATOR_112(false);
    }
#endif

#if DECOY
    public void __BB_OBFUSCATOR_47()
    {
        if (ActionsF.carteVirtuelle.__BB_OBFUSCATOR_5(true) && ActionsF.carteVirtuelle.secteurAff != null)
        {
            if (ActionsF.carteVirtuelle.secteurAff.GetStatus() == VirtualBuildStatus.inCreation || ActionsF.carteVirtuelle.secteurAff.__BB_OBFUSCATOR_41() == VirtualBuildStatus.__BB_OBFUSCATOR_128)
            {
                if(!audioSource_DestructionLoop.isPlaying)
                {
                    audioSource_DestructionLoop.Play();
                }
            }
            else
            {
                if(audioSource_DestructionLoop.isPlaying)
                {
                    audioSource_DestructionLoop.Stop();
                }
            }
        }
        else
        {
            if(audioSource_DestructionLoop.isPlaying)
            {
                audioSource_DestructionLoop.Stop();
            }
        }
    }
#endif

#if DECOY
    public void __BB_OBFUSCATOR_100()
    {
        if (ActionsF.carteVirtuelle.__BB_OBFUSCATOR_107(true) && ActionsF.carteVirtuelle.secteurAff != null)
        {
            if (ActionsF.carteVirtuelle.secteurAff.__BB_OBFUSCATOR_12() == VirtualBuildStatus.notCreated || ActionsF.carteVirtuelle.secteurAff.__BB_OBFUSCATOR_12() == VirtualBuildStatus.inCreation)
            {
                if(!audioSource_DestructionLoop.isPlaying)
                {
                    audioSource_DestructionLoop.Play();
                }
            }
            else
            {
                if(audioSource_DestructionLoop.isPlaying)
                {
                    audioSource_DestructionLoop.Stop();
                }
            }
        }
        else
        {
            if(audioSource_DestructionLoop.isPlaying)
            {
                audioSource_DestructionLoop.Stop();
            }
        }
    }
#endif

#if DECOY
    public void __BB_OBFUSCATOR_84()
    {
        logicAction.__BB_OBFUSCATOR_139(false);
    }
#endif

#if DECOY
    public void __BB_OBFUSCATOR_62()
    {
        logicAction.__BB_OBFUSCATOR_87(true);
    }
#endif

    /// <summary>
    /// This is the only pushFront forwarder that passes false; every other pushFront forwarder here
    /// passes true. Keep them apart when rebinding events.
    /// </summary>
    public void PushFrontFromRawCollider()
    {
        logicAction.pushFront(false);
    }

    public void __BB_OBFUSCATOR_37()
    {
        logicAction.pushFront(true);
    }

#if DECOY
    public void __BB_OBFUSCATOR_48()
    {
        if (ActionsF.carteVirtuelle.__BB_OBFUSCATOR_5(false) && ActionsF.carteVirtuelle.secteurAff != null)
        {
            if (ActionsF.carteVirtuelle.secteurAff.__BB_OBFUSCATOR_4() == VirtualBuildStatus.notCreated || ActionsF.carteVirtuelle.secteurAff.__BB_OBFUSCATOR_41() == VirtualBuildStatus.inCreation)
            {
                if(!audioSource_DestructionLoop.isPlaying)
                {
                    audioSource_DestructionLoop.Play();
                }
            }
            else
            {
                if(audioSource_DestructionLoop.isPlaying)
                {
                    audioSource_DestructionLoop.Stop();
                }
            }
        }
        else
        {
            if(audioSource_DestructionLoop.isPlaying)
            {
                audioSource_DestructionLoop.Stop();
            }
        }
    }
#endif
}
