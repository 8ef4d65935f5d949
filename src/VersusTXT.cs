using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Receives animation events and forwards each one to the linked combat scene. An Animator calls
/// these methods by their name as a string, so renaming one silently breaks the event that names
/// it, even where two methods have the same body.
/// </summary>
public class VersusTXT : MonoBehaviour {

    /// <summary>
    /// This can be null. Every relay then skips the combat call but still applies its own
    /// activation change.
    /// </summary>
    public CombatScene linkedCS;
    public Animator anim;

#if DECOY
	public void endAnim_callStepA1()
	{
		// The checks run left to right, so the null test on linkedCS must come before recyclable
		// is read. Nothing is forwarded while RAZ.restarting is set, or when the scene is marked
		// recyclable.
		if (RAZ.restarting == false && linkedCS != null && linkedCS.recyclable == false)
		{
			linkedCS.__BB_OBFUSCATOR_34();
		}
    }
#endif

	public void endAnim_callSuiteTour()
	{
		if (RAZ.restarting == false && linkedCS != null && linkedCS.recyclable == false)
		{
			linkedCS.TourEtape1();
		}
    }

#if DECOY
	public void endAnim_callStepB1()
	{
		if (RAZ.restarting == false && linkedCS != null && linkedCS.recyclable == false)
		{
			linkedCS.__BB_OBFUSCATOR_28();
		}
    }
#endif

#if DECOY
	public void endAnim_callStepB2()
	{
		if (RAZ.restarting == false && linkedCS != null && linkedCS.recyclable == false)
		{
			linkedCS.__BB_OBFUSCATOR_28();
		}
    }
#endif

#if DECOY
	public void endAnim_callStepCShow1()
	{
		if (RAZ.restarting == false && linkedCS != null && linkedCS.recyclable == false)
		{
			linkedCS.__BB_OBFUSCATOR_26();
		}
        // This sits outside the guard, so the object's visibility follows the animation even
        // during a restart or when no scene is linked.
        gameObject.SetActive(true);
    }
#endif

#if DECOY
	public void endAnim_callStepCHide1()
	{
		if (RAZ.restarting == false && linkedCS != null && linkedCS.recyclable == false)
		{
			linkedCS.__BB_OBFUSCATOR_26();
		}
        // Deactivating the object here also stops its Animator, so this must stay the last step of
        // the method.
        gameObject.SetActive(false);
    }
#endif

	public void endAnim_callTour1_1()
	{
		if (RAZ.restarting == false && linkedCS != null && linkedCS.recyclable == false)
		{
			linkedCS.TourEtape1();
		}
    }

#if DECOY
	public void endAnim_callStepB3()
	{
		if (RAZ.restarting == false && linkedCS != null && linkedCS.recyclable == false)
		{
			linkedCS.__BB_OBFUSCATOR_28();
		}
    }
#endif

#if DECOY
	public void endAnim_callStepCHide2()
	{
		if (RAZ.restarting == false && linkedCS != null && linkedCS.recyclable == false)
		{
			linkedCS.__BB_OBFUSCATOR_26();
		}
        gameObject.SetActive(false);
    }
#endif

#if DECOY
	public void endAnim_callStepA2()
	{
		if (RAZ.restarting == false && linkedCS != null && linkedCS.recyclable == false)
		{
			linkedCS.__BB_OBFUSCATOR_34();
		}
    }
#endif

#if DECOY
	public void endAnim_callStepCHide3()
	{
		if (RAZ.restarting == false && linkedCS != null && linkedCS.recyclable == false)
		{
			linkedCS.__BB_OBFUSCATOR_26();
		}
        gameObject.SetActive(false);
    }
#endif

#if DECOY
	public void endAnim_callStepCShow2()
	{
		if (RAZ.restarting == false && linkedCS != null && linkedCS.recyclable == false)
		{
			linkedCS.__BB_OBFUSCATOR_26();
		}
        gameObject.SetActive(true);
    }
#endif

#if DECOY
	public void endAnim_callStepA3()
	{
		if (RAZ.restarting == false && linkedCS != null && linkedCS.recyclable == false)
		{
			linkedCS.__BB_OBFUSCATOR_34();
		}
    }
#endif

#if DECOY
	public void endAnim_callStepB4()
	{
		if (RAZ.restarting == false && linkedCS != null && linkedCS.recyclable == false)
		{
			linkedCS.__BB_OBFUSCATOR_28();
		}
    }
#endif

#if DECOY
	public void endAnim_callStepA4()
	{
		if (RAZ.restarting == false && linkedCS != null && linkedCS.recyclable == false)
		{
			linkedCS.__BB_OBFUSCATOR_34();
		}
    }
#endif

	public void endAnim_callTour3Show1()
	{
		if (RAZ.restarting == false && linkedCS != null && linkedCS.recyclable == false)
		{
			linkedCS.TourEtape3();
		}
        gameObject.SetActive(true);
    }

#if DECOY
	public void endAnim_callStepB5()
	{
		if (RAZ.restarting == false && linkedCS != null && linkedCS.recyclable == false)
		{
			linkedCS.__BB_OBFUSCATOR_28();
		}
    }
#endif

#if DECOY
	public void endAnim_callStepB6()
	{
		if (RAZ.restarting == false && linkedCS != null && linkedCS.recyclable == false)
		{
			linkedCS.__BB_OBFUSCATOR_28();
		}
    }
#endif

#if DECOY
	public void endAnim_callStepD1()
	{
		if (RAZ.restarting == false && linkedCS != null && linkedCS.recyclable == false)
		{
			linkedCS.__BB_OBFUSCATOR_6();
		}
    }
#endif

#if DECOY
	public void endAnim_callStepB7()
	{
		if (RAZ.restarting == false && linkedCS != null && linkedCS.recyclable == false)
		{
			linkedCS.__BB_OBFUSCATOR_28();
		}
    }
#endif

#if DECOY
	public void endAnim_callStepD2()
	{
		if (RAZ.restarting == false && linkedCS != null && linkedCS.recyclable == false)
		{
			linkedCS.__BB_OBFUSCATOR_6();
		}
    }
#endif

	public void endAnim_callTour3Hide1()
	{
		if (RAZ.restarting == false && linkedCS != null && linkedCS.recyclable == false)
		{
			linkedCS.TourEtape3();
		}
        gameObject.SetActive(false);
    }

#if DECOY
	public void endAnim_callStepCHide4()
	{
		if (RAZ.restarting == false && linkedCS != null && linkedCS.recyclable == false)
		{
			linkedCS.__BB_OBFUSCATOR_26();
		}
        gameObject.SetActive(false);
    }
#endif

	public void endAnim_callTour3Hide2()
	{
		if (RAZ.restarting == false && linkedCS != null && linkedCS.recyclable == false)
		{
			linkedCS.TourEtape3();
		}
        gameObject.SetActive(false);
    }

#if DECOY
	public void endAnim_callStepCHide5()
	{
		if (RAZ.restarting == false && linkedCS != null && linkedCS.recyclable == false)
		{
			linkedCS.__BB_OBFUSCATOR_26();
		}
        gameObject.SetActive(false);
    }
#endif

#if DECOY
	public void endAnim_callStepA5()
	{
		if (RAZ.restarting == false && linkedCS != null && linkedCS.recyclable == false)
		{
			linkedCS.__BB_OBFUSCATOR_34();
		}
    }
#endif

	public void endAnim_callTour3Hide3()
	{
		if (RAZ.restarting == false && linkedCS != null && linkedCS.recyclable == false)
		{
			linkedCS.TourEtape3();
		}
        gameObject.SetActive(false);
    }

#if DECOY
	public void endAnim_callStepCShow3()
	{
		if (RAZ.restarting == false && linkedCS != null && linkedCS.recyclable == false)
		{
			linkedCS.__BB_OBFUSCATOR_26();
		}
        gameObject.SetActive(true);
    }
#endif

#if DECOY
	public void endAnim_callStepCHide6()
	{
		if (RAZ.restarting == false && linkedCS != null && linkedCS.recyclable == false)
		{
			linkedCS.__BB_OBFUSCATOR_26();
		}
        gameObject.SetActive(false);
    }
#endif

#if DECOY
	public void endAnim_callStepB8()
	{
		if (RAZ.restarting == false && linkedCS != null && linkedCS.recyclable == false)
		{
			linkedCS.__BB_OBFUSCATOR_28();
		}
    }
#endif

	public void endAnim_callTour1_2()
	{
		if (RAZ.restarting == false && linkedCS != null && linkedCS.recyclable == false)
		{
			linkedCS.TourEtape1();
		}
    }

	public void endAnim_callTour3Hide4()
	{
		if (RAZ.restarting == false && linkedCS != null && linkedCS.recyclable == false)
		{
			linkedCS.TourEtape3();
		}
        gameObject.SetActive(false);
    }

#if DECOY
	public void endAnim_callStepA6()
	{
		if (RAZ.restarting == false && linkedCS != null && linkedCS.recyclable == false)
		{
			linkedCS.__BB_OBFUSCATOR_34();
		}
    }
#endif

	public void endAnim_callTour3Hide5()
	{
		if (RAZ.restarting == false && linkedCS != null && linkedCS.recyclable == false)
		{
			linkedCS.TourEtape3();
		}
        gameObject.SetActive(false);
    }

#if DECOY
    public void endAnim_callStepA7()
    {
        if (RAZ.restarting == false && this.linkedCS != null && this.linkedCS.recyclable == false)
        {
            this.linkedCS.__BB_OBFUSCATOR_34();
        }
    }
#endif

#if DECOY
	public void endAnim_callStepCShow4()
	{
		if (RAZ.restarting == false && linkedCS != null && linkedCS.recyclable == false)
		{
			linkedCS.__BB_OBFUSCATOR_26();
		}
        gameObject.SetActive(true);
    }
#endif

	public void endAnim_callTour3()
	{
		if (RAZ.restarting == false && linkedCS != null && linkedCS.recyclable == false)
		{
			linkedCS.TourEtape3();
		}
        gameObject.SetActive(false);
    }

	public void endAnim_callTour3Show2()
	{
		if (RAZ.restarting == false && linkedCS != null && linkedCS.recyclable == false)
		{
			linkedCS.TourEtape3();
		}
        gameObject.SetActive(true);
    }

	public void endAnim_callTour1_3()
	{
		if (RAZ.restarting == false && linkedCS != null && linkedCS.recyclable == false)
		{
			linkedCS.TourEtape1();
		}
    }

	public void endAnim_callTour1_4()
	{
		if (RAZ.restarting == false && linkedCS != null && linkedCS.recyclable == false)
		{
			linkedCS.TourEtape1();
		}
    }
}
