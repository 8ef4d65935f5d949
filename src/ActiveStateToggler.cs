/*
 * Flips this GameObject's own active state each time ToggleActive runs.
 */
using UnityEngine;

public class ActiveStateToggler : MonoBehaviour
{
   public void ToggleActive()
   {
      gameObject.SetActive(!gameObject.activeSelf);
   }
}
