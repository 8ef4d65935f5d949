using UnityEngine;
using System;

namespace Google2u
{
//---------------------------------------------------------------------------
//  HintsRow
//---------------------------------------------------------------------------

[Serializable]
public class HintsRow : IGoogle2uRow
{
    // Constructor
    public HintsRow( string __GOOGLEFU_ID, string __fr, string __en, string __es, string __pl, string __pt, string __it )
    {
        // Each column is trimmed at construction, and a null argument throws. The id argument is
        // discarded.
        _fr = __fr.Trim();
        _en = __en.Trim();
        _es = __es.Trim();
        _pl = __pl.Trim();
        _pt = __pt.Trim();
        _it = __it.Trim();
    }

    // these variables are public so you can access them directly, but we
    // recommend you use the [] operators and GetStringData instead.
    public string    _fr;
    public string    _en;
    public string    _es;
    public string    _pl;
    public string    _pt;
    public string    _it;


    // [] operator - returns column by column order { fr, en, es, pl, pt, it }
    public int Length { get { return 6; } }
    /// <summary>
    /// Columns are read by position: 0 = fr, 1 = en, 2 = es, 3 = pl, 4 = pt, 5 = it.
    /// </summary>
    public string this[int i]
    {
        get { return GetStringDataByIndex( i ); }
    }

    // returns a string data value by numerical index
    // GetStringDataByIndex( 0 ) will return the { fr } values
    // GetStringDataByIndex( 1 ) will return the { en } values
    // GetStringDataByIndex( 2 ) will return the { es } values
    // GetStringDataByIndex( 3 ) will return the { pl } values
    // GetStringDataByIndex( 4 ) will return the { pt } values
    // GetStringDataByIndex( 5 ) will return the { it } values

    public string GetStringDataByIndex( int index )
    {
        // Returned unchanged for any index outside 0..5.
        string dat = string.Empty;
        switch( index )
        {
            case 0: 
            dat = _fr.ToString();
            break;
            case 1: 
            dat = _en.ToString();
            break;
            case 2: 
            dat = _es.ToString();
            break;
            case 3: 
            dat = _pl.ToString();
            break;
            case 4: 
            dat = _pt.ToString();
            break;
            case 5: 
            dat = _it.ToString();
            break;
        }
        return dat;
    }
    
    // returns a string data value by column ID name
    // GetStringData( "fr" ) will return the { fr } values
    // GetStringData( "en" ) will return the { en } values
    // GetStringData( "es" ) will return the { es } values
    // GetStringData( "pl" ) will return the { pl } values
    // GetStringData( "pt" ) will return the { pt } values
    // GetStringData( "it" ) will return the { it } values

    public string GetStringData( string colID )
    {
        string dat = string.Empty;
        // The match is exact and case-sensitive. Anything other than the six lowercase codes
        // yields an empty string.
        switch( colID )
        {
            case "fr": 
            dat = _fr.ToString();
            break;
            case "en": 
            dat = _en.ToString();
            break;
            case "es": 
            dat = _es.ToString();
            break;
            case "pl": 
            dat = _pl.ToString();
            break;
            case "pt": 
            dat = _pt.ToString();
            break;
            case "it": 
            dat = _it.ToString();
            break;
        }
        return dat;
    }
    
    // Output the row contents as a string
    public override string ToString()
    {
        // The result reads e.g. "{fr : a} {en : b} {es : -} {pl : -} {pt : -} {it : -} ", with a
        // trailing space.
        string retstring = string.Empty;
        retstring += "{fr : " + _fr.ToString() + "} ";
        retstring += "{en : " + _en.ToString() + "} ";
        retstring += "{es : " + _es.ToString() + "} ";
        retstring += "{pl : " + _pl.ToString() + "} ";
        retstring += "{pt : " + _pt.ToString() + "} ";
        retstring += "{it : " + _it.ToString() + "} ";
        return retstring;
    }

}



} // end namespace Google2u
