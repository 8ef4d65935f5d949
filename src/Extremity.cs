/*
 * Init sets this element's type to Limite and its translated name.
 */
using UnityEngine;

public class Extremity : LyokoElement
    {
    public override void Init()
        {
            this.elementType = ElementTypes.Limite;
            this.nomTraduit = MSG.GetWord("extremeTerritoire");
        }
    }
