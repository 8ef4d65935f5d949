/*
 * Plays a sound through a stored ActionsF's window audio source and moves its UI object between
 * the back and front of its siblings, returning it to a stored parent that setOrigins supplies.
 */
using UnityEngine;
using UnityEngine.UI;

public class Annexe : MonoBehaviour
{
    public GameObject objectMove;
    public Animator anim;
    public ActionsF af;
    public Transform originalGameParent;

    public void callSoundFromAnim()
    {
        if(af != null)
            af.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonAnnexe);
    }

    public void setOrigins(ActionsF AF, Transform GameParent)
    {
        af = AF;
        originalGameParent = GameParent;
    }

    public void backBehindBorders()
    {
        // Passing true keeps the world position while reparenting; being the first sibling then
        // draws the object beneath the others.
        if (originalGameParent != null)
            gameObject.transform.SetParent(originalGameParent, true);
        gameObject.transform.SetAsFirstSibling();
    }
    
    // Start is called before the first frame update
    void Start()
    {
        
    }

    public void pushOverBorders()
    {
        gameObject.transform.SetAsLastSibling();
    }

    public void desactivateGameObject()
    {
        // Hides the object only when the stored parent is the telephone graph.
        if (originalGameParent == ActionsF.telephone.graph.transform)
            gameObject.SetActive(false);
    }
}
