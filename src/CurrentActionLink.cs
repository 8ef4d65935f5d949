using UnityEngine;

public class CurrentActionLink : MonoBehaviour
{
    public ActionsOvervehicule action;

    public void callFermer()
    {
        // Each forwarder acts only when the last opening was not manual, so manually opened menus
        // ignore interface events.
        if(!action.lastOpenIsManual) {
            action.Fermer();
        }
    }

#if DECOY
    public void callFermerDicho()
    {
        if (!action.lastOpenIsManual) {
            action.openMenuQCMStop();
        }
    }
#endif

#if DECOY
    public void callOpenAction()
    {
        if (!action.lastOpenIsManual) {
            action.openMenuStop();
        }
    }
#endif

#if DECOY
    /// <summary>
    /// Closing by click and opening both call openMenuStop, as callFerme does too.
    /// </summary>
    public void callCloseClickAction()
    {
        if (!action.lastOpenIsManual) {
            action.openMenuStop();
        }
    }
#endif

#if DECOY
    public void callOuvrirTransfreeTransit()
    {
        if(!action.lastOpenIsManual) {
            action.OuvrirTransfreeTransit();
        }
    }
#endif

    public void confirmEndAnim()
    {
        // Same effect as callFermer, kept as a separate entry for end-of-animation events.
        if (!action.lastOpenIsManual) {
            action.Fermer();
        }
    }

#if DECOY
    public void callFerme()
    {
        if (!action.lastOpenIsManual) {
            action.openMenuStop();
        }
    }
#endif
}
