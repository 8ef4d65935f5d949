/*
 * Routes a button press to one BarreTransfert toggle, chosen by the GameObject's name.
 */
using UnityEngine;

public class BtnTransf : MonoBehaviour {
    /// <summary>
    /// The case labels match the exact name, so renaming a button GameObject stops its toggle.
    /// </summary>
    public void Activer () {
        // A name not listed below does nothing.
        switch(name) {
            case "barreTransfert_btn": {
                    BarreTransfert.ToggleBar();

                    break;
                }
            case "barreTransfert_btn1": {
                    BarreTransfert.ToggleAnomalyWindows();

                    break;
                }
            case "barreTransfert_btn2": {
                    BarreTransfert.ToggleLinkAutoClose();

                    break;
                }
            case "barreTransfert_btn3": {
                    BarreTransfert.ToggleLyokoConnection();

                    break;
                }
        }
    }
}
