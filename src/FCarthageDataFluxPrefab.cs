/*
 * Exposes a fill bar, colour effect, wait text and looping fill image.
 */
using UnityEngine;
using UnityEngine.UI;

public class FCarthageDataFluxPrefab : FContentPrefab {

    public Image fillBar;
    public _2dxFX_ColorChange colorFx;
    public Text waitText;
    public Image fillLoop;
}
