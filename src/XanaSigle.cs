/*
 * Shows and hides a UI image with DOTween. Showing grows it from 0.75 to full scale while fading
 * in over one second. Hiding reverses this over half a second, then deactivates the object when
 * the tween completes. A flag marks a fade-out in progress so that a show call can interrupt it.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class XanaSigle:MonoBehaviour
{
    public UnityEngine.UI.Image image;
    private bool effacement;
    public void Afficher(bool direct=false){
        Debug.Log("affichage");
        // Does nothing if already active and not fading out, so a repeat call cannot restart the fade-in.
        if(!gameObject.activeSelf || effacement){
            effacement=false;
            // Killing tweens before reactivating stops a pending fade-out from reaching End and
            // deactivating the object again.
            gameObject.transform.DOKill();
            image.DOKill();
            gameObject.SetActive(true);
            if(direct){
                gameObject.transform.localScale=new Vector2(1f,1f);
                // A zero duration applies full opacity at once.
                image.DOFade(1f, 0f);
            }else{
                gameObject.transform.localScale=new Vector2(0.75f,0.75f);
                image.DOFade(1f, 1f);
                gameObject.transform.DOScale(1f, 1f).OnComplete(End2);
            };
        };
    }

    public void Effacer(bool direct=false){
        if(gameObject.activeSelf){
            if(direct){
                gameObject.transform.localScale=new Vector2(0.75f,0.75f);
                image.DOFade(0f, 0f);
                gameObject.SetActive(false);
            }else{
                gameObject.transform.localScale=new Vector2(1f,1f);
                image.DOFade(0f, 0.5f);
                // Lets Afficher cancel this fade-out before End runs.
                effacement=true;
                gameObject.transform.DOScale(0.75f, 0.5f).OnComplete(End);
            };
        };
    }

    private void End(){
        effacement=false;
        gameObject.SetActive(false);
    }

    private void End2(){
    }

    private void Start(){
        // Layer -1 plays the first state with this name, and normalized time 0 starts it from the
        // beginning.
        gameObject.GetComponent<Animator>().Play("xanaSigleAnmSize",-1,0f);
    }
}
