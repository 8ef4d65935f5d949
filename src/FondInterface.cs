/*
 * On Awake, replaces the attached Image's color with the inspector-set alphaZero color.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class FondInterface : MonoBehaviour
{
    public GameObject barres;
    public Color32 alphaZero;

    void Awake()
    {
        GetComponent<Image>().color = alphaZero;
    }
}
