using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class TableauxBleus : MonoBehaviour
{
    public List<Image> tableauxB = new List<Image>();
    public Image tableauBig;

    public Sprite sp_tableauOff, sp_tableauBigOff;

    /// <summary>
    /// Sets every image in tableauxB to sp_tableauOff, then gives tableauBig its own
    /// sp_tableauBigOff sprite; an empty list leaves only tableauBig changed.
    /// </summary>
    public void raz()
    {
        foreach (Image img in tableauxB)
            img.sprite = sp_tableauOff;
        tableauBig.sprite = sp_tableauBigOff;
    }
}
