/*
 * Declares a Unity component whose Start and Update callbacks are both empty.
 */
using UnityEngine;

public class MenuMaze : MonoBehaviour {
    void Start(){}
    void Update(){}
}
