/*
 * Drives a tunnel window's display and its callbacks. Each frame, while the fill image is active,
 * Update copies its fill into a percentage label and a highlight ring. The public sound methods
 * play clips from BanqueSonore on the audio source of ActionsF.carthageTunnel. The open and close
 * completion methods notify that same object and switch the barrettes animators between their two
 * states.
 */
using UnityEngine;
using UnityEngine.UI;

public class FCarthageTunnelPrefab : FContentPrefab {

    public Animator animator;
    public Countdown countdown;
    public Text countCircle;
    public Image tunnelCircleHighlight;
    public Text sectorNameField;
    public Image circleFillValue;
    public Animator barrettesBox1;
    public Animator barrettesBox2;



    public void Update () {
        if (!circleFillValue.isActiveAndEnabled) {
            return;
        }
        // Ceil rounds up, so a fill of 0.421 shows 43, and any nonzero fill shows at least 1.
        countCircle.text = Mathf.Ceil (circleFillValue.fillAmount * 100).ToString ();
        tunnelCircleHighlight.fillAmount = circleFillValue.fillAmount;
    }

    public void PlaySoundBlip () {
        // Only the blip sound first checks IsOpen(false); the other sounds play unconditionally.
        if (ActionsF.carthageTunnel.IsOpen (false)) {
            ActionsF.carthageTunnel.audioSourceFenetre.PlayOneShot (BanqueSonore.Instance.sonTunnelBlip);
        }
    }

    public void PlaySoundUnZoom () {
        ActionsF.carthageTunnel.audioSourceFenetre.PlayOneShot (BanqueSonore.Instance.sonTunnelUnzoom);
    }
    public void PlaySoundCircle () {
        ActionsF.carthageTunnel.audioSourceFenetre.PlayOneShot (BanqueSonore.Instance.sonTunnelOpenCircle);
    }

    public void PlaySoundZoom () {
        ActionsF.carthageTunnel.audioSourceFenetre.PlayOneShot (BanqueSonore.Instance.sonTunnelZoom);
    }
    public void PlaySoundSelection () {
        ActionsF.carthageTunnel.audioSourceFenetre.PlayOneShot (BanqueSonore.Instance.sonTunnelSelect);
    }

    public void OnOpenAnimFinshed () {
        ActionsF.carthageTunnel.OnOpenAnimFinshed ();
        // The first box animates at triple speed while the tunnel is open; OnCloseAnimFinished and
        // raz restore speed 1 and hide the second box.
        barrettesBox1.speed = 3;
        barrettesBox2.gameObject.SetActive (true);
    }

    public void OnCloseAnimFinished () {
        ActionsF.carthageTunnel.OnCloseAnimFinished ();
        barrettesBox1.speed = 1;
        barrettesBox2.gameObject.SetActive (false);
    }

    /// <summary>
    /// Restores the closed barrettes state without notifying ActionsF.carthageTunnel.
    /// </summary>
    public void raz () {
        barrettesBox1.speed = 1;
        barrettesBox2.gameObject.SetActive (false);
    }
}
