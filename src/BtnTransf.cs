using UnityEngine;

/// <summary>
/// Chooses the transfer from the GameObject name, so renaming the object stops the button.
/// </summary>
public class BtnTransf : MonoBehaviour {
    public void Activer () {
        // Names are off by one: "barreTransfert_btn" runs transfbtn1. Any other name does nothing.
        switch(name) {
            case "barreTransfert_btn": {
                    BarreTransfert.transfbtn1();

                    break;
                }
            case "barreTransfert_btn1": {
                    BarreTransfert.transfbtn2();

                    break;
                }
            case "barreTransfert_btn2": {
                    BarreTransfert.transfbtn3();

                    break;
                }
            case "barreTransfert_btn3": {
                    BarreTransfert.transfbtn4();

                    break;
                }
        }
    }
}
