/*
 * Controls a scanner door through its Animator and tracks its state in currentStatus. Open and
 * Close either jump straight to the idle end pose and set the final status, or play the full
 * animation with a sound. On the animated path the status stays Opening or Closing until OpenEnd
 * or CloseEnd is called. While RAZ.restarting is set, both calls do nothing and the status is
 * unchanged. Init gives the three objectives index-specific names.
 */
using UnityEngine;

public class Scanographe3D : MonoBehaviour
{

	public AudioSource audioSource;

	public Animator animator;

	public RealObjectif entree, sortie, inside;

	public DoorStatus currentStatus = DoorStatus.Closed;

	private void Awake()
	{
		// Starts open, with no animation or sound.
		Open(true);
	}

    #region sounds
    public static void soundOpening()
    {
        BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonDevirtScanners);
    }
    #endregion

    public void Close(bool direct = false)
	{
		if (RAZ.restarting)
		{ 
			return;
		}
		Debug.Log("closeScanographe " + direct);
		if (direct)
		{
			animator.Play("scanographeIdleClose", -1, 1f);
			CloseEnd();
		}
		else
		{
			animator.Play("scanographeClose", -1, 0f);
			currentStatus = DoorStatus.Closing;
			audioSource.PlayOneShot(BanqueSonore.Instance.scannerFermeture);
		}
	}

    public void CloseEnd()
    {
        currentStatus = DoorStatus.Closed;
    }

    public void Open(bool direct = false)
	{
		if (RAZ.restarting)
		{ 		
            return;
		}
		Debug.Log("openScanographe " + direct);
		if (direct)
		{
			animator.Play("scanographeIdleOpen", -1, 1f);
			OpenEnd();
		}
		else
		{
			animator.Play("scanographeOpen", -1, 0f);
			currentStatus = DoorStatus.Opening;
			audioSource.PlayOneShot(BanqueSonore.Instance.scannerOuverture);
		}
	}

    public void OpenEnd()
    {
        currentStatus = DoorStatus.Open;
    }

    /// <summary>
    /// Example: IDinList 3 names the entry objective obj_ScannerEntree_3; UpdateNom is called only
    /// after all three renames.
    /// </summary>
    public void Init(int IDinList)
    {
        entree.name = "obj_ScannerEntree_" + IDinList;
        inside.name = "obj_ScannerInside_" + IDinList;
        sortie.name = "obj_ScannerSortie_" + IDinList;
        entree.UpdateNom();
        inside.UpdateNom();
        sortie.UpdateNom();
    }
}
