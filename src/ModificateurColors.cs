/*
 * Maps a numeric code to one of six colours set in the inspector: codes 2 to 7 pick them in
 * declaration order, and any other code returns black.
 */
using UnityEngine;

public class ModificateurColors : MonoBehaviour
{
    public Color32 supersmoke, poison, gel, confus, triplicata, inconscient;



    public Color32 GetNColor(int a) {

        switch (a)
        {

            case 2:
                return supersmoke;

            case 3:
                return poison;

            case 4:
                return gel;

            case 5:
                return confus;

            case 6:
                return triplicata;

            case 7:
                return inconscient;

            default:
                return Color.black;
        }
        
    }
}
