/*
 * Drives two hologram objects, each animated by an Animator: a lighter, and a map that depends on
 * it. Public flags track whether each is on. Each activate or deactivate method returns early when
 * its object is already in the requested state. A direct call jumps the animation to its last
 * frame (normalized time 1). A non-direct call plays from the start and fires a one-shot sound
 * from BanqueSonore. Turning off the lighter also turns off the map, and a direct map activation
 * first brings up the lighter.
 */
using UnityEngine;


public class HoloManager : MonoBehaviour
{
    #region Variables

    public bool hololighterActivated;
    public bool holomapActivated;

    public Animator holomap;
    public Animator hololighter;

	public AudioSource holosound;
	public AudioSource holosoundLOOP;

    #endregion

    #region Methodes-Native

    private void Start()
    {
    }

    private void Update()
    {
    }

    #endregion

    #region faux-Update	
	
	
	/// <summary>
	/// Start and Update are empty, so other code must call this. With VarG.useInterfaceCam set, the
	/// loop becomes a quiet 2D sound (spatialBlend 0, volume 0.09), muted according to the saved
	/// preference. Otherwise it is an unmuted, full-volume 3D source.
	/// </summary>
	public void Update_HoloMapInterfaceSound()
	{
		if (VarG.useInterfaceCam) 
		{
			holosoundLOOP.mute = !SavedPreferences.holomapNoise.toBool();
			holosoundLOOP.spatialBlend = 0f;
			holosoundLOOP.volume = 0.09f;
		}
		else
		{
			holosoundLOOP.mute = false;
			holosoundLOOP.spatialBlend = 1f;
			holosoundLOOP.volume = 1f;
		}
	}

    #endregion

    #region compatibilité trigger

    public void CallHoloLighter()
    {
        ActiverLighter(false);
    }

    public void DelayedHoloCall()
    {
        // Invoke looks the method up by its string name after three seconds, so renaming
        // CallHoloLighter means updating this string too.
        Invoke("CallHoloLighter", 3);
    }

    #endregion

    #region Methodes

    public void DesactiverLighter(bool direct)
    {
        if (hololighterActivated == false)
        {
            return;
        }



        if (direct)
        {
            if (holomapActivated)
            {
                DesactiverHolomap(true);
            }

            hololighter.Play("hololighter_desactivation", 0, 1);
            // The clip starts at its final frame and the object is hidden at once, so no
            // transition is seen.
            hololighter.gameObject.SetActive(false);
        }
        else
        {
            // DesactiverHolomap returns at once when the map is already off, so no check is needed
            // here.
            DesactiverHolomap(false);

            hololighter.Play("hololighter_desactivation", 0, 0);
			holosound.PlayOneShot(BanqueSonore.Instance.hololighterDeactivated);
        }
        hololighterActivated = false;
    }

    public void DesactiverHolomap(bool direct)
    {
        if (holomapActivated == false)
        {
            return;
        }

        if (direct)
        {
            holomap.Play("holomap_desactivation", 0, 1);
            holomap.gameObject.SetActive(false);
        }
        else
        {
            holomap.Play("holomap_desactivation", 0, 0);
			holosound.PlayOneShot(BanqueSonore.Instance.holomapDeactivated);
        }
        holomapActivated = false;
    }

    public void ActiverLighter(bool direct)
    {
        Debug.Log("hololighterActivated" + hololighterActivated);
        if (hololighterActivated == true)
        {
            return;
        }


        // The object is enabled before Play so that its Animator is active when the state is set.
        hololighter.gameObject.SetActive(true);

        if (direct)
        {
            hololighter.Play("hololighter_activation", 0, 1);
        }
        else
        {
            hololighter.Play("hololighter_activation", 0, 0);
			holosound.PlayOneShot(BanqueSonore.Instance.hololighterActivated);
        }


        hololighterActivated = true;
    }

    public void ActiverHolomap(bool direct)
    {
        if (holomapActivated == true)
        {
            return;
        }


        holomap.gameObject.SetActive(true);

        if (direct)
        {
            if (hololighterActivated == false)
            {
                ActiverLighter(true);
            }

            holomap.Play("holomap_activation", 0, 1);
        }
        else
        {
            if (hololighterActivated == true)
            {
                holomap.Play("holomap_activation", 0, 0);
				holosound.PlayOneShot(BanqueSonore.Instance.holomapActivated);
            }
            else
            {
                // With the lighter off, only this warning is logged. The map object stays enabled
                // and is still flagged as activated below.
                Debug.LogWarning("impossible d'activer la map, le lighter devrait être activé mais ne l'est pas");
            }
        }


        holomapActivated = true;
    }

    /// <summary>
    /// Resets both flags and hides both objects with no animation or sound.
    /// </summary>
    public void Initialiser()
    {
        hololighterActivated = false;
        holomapActivated = false;
        holomap.gameObject.SetActive(false);
        hololighter.gameObject.SetActive(false);
    }
    #endregion
}
