/*
 * Unity component that only holds references to a card's CarteGraph and CarteGraphDos components.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.UI;


public class CarteCombat : MonoBehaviour
{
    public CarteGraph carteface;
    public CarteGraphDos cartedos;
   
}
