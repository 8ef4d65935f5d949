/*
 * Holds a content prefab's buttons and the Text components for their labels.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class FConnexionWebPrefab : FContentPrefab
{
    public Button[] buttons;

    public Text[] textButtons;
}
