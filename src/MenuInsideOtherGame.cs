/*
 * Holds public references to two images, two texts and three ButtonOtherGame buttons, all assigned
 * in the Unity Inspector.
 */
using UnityEngine;
using UnityEngine.UI;


public class MenuInsideOtherGame : MonoBehaviour {

    public Image gameMiniature;
    public Image gameScreen;
    public Text gameName;
    public Text gameDescription;
    public ButtonOtherGame gameNews;
    public ButtonOtherGame gameSocial;
    public ButtonOtherGame gameTrailer;

    public void Initialisation() {
    }

}
