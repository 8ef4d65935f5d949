/*
 * Forwards a UI button press to ActionsF.kadikeon.BTN, picking index 0 to 3 from the GameObject's
 * name; any other name does nothing.
 */
using UnityEngine;

public class BtnAction : MonoBehaviour
{
    public void Btn()
    {
        // The match is on the scene object's name, so renaming the button breaks its mapping.
        string text8 = base.name;
        switch (text8)
        {
            case "kadikeon_btn0":
                ActionsF.kadikeon.BTN(0u);
                break;
            case "kadikeon_btn1":
                ActionsF.kadikeon.BTN(1u);
                break;
            default:
                // Handles indexes 2 and 3.
                switch (text8)
                {
                    case "kadikeon_btn2":
                        ActionsF.kadikeon.BTN(2u);
                        break;
                    case "kadikeon_btn3":
                        ActionsF.kadikeon.BTN(3u);
                        break;
                }
                break;
        }
    }
}
