/*
 * Shows this maze button's highlight image only while its move action is the one passed to
 * UpdateHighlight.
 */
using UnityEngine;
using UnityEngine.UI;

public class BtnMaze : MonoBehaviour
{
    public GameObject btn;
    public Image highlightSelected;
    public MazeMoveAction mazeAction;

    void Start()
    {
        highlightSelected.enabled = false;
    }

    public void UpdateHighlight(MazeMoveAction ma) {
        highlightSelected.enabled = this.mazeAction == ma;
    }
}
