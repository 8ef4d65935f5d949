/*
 * Empty Unity component with no members; CarteCombat references it through its cartedos field.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class CarteGraphDos : MonoBehaviour
{
}
