using UnityEngine;
using System;
using System.Collections.Generic;

namespace Google2u
{
//---------------------------------------------------------------------------
//  Chapter01Row
//---------------------------------------------------------------------------

[Serializable]
public class Chapter01Row : IGoogle2uRow
{
    // Constructor
    public Chapter01Row( string __GOOGLEFU_ID, string __fr, string __en, string __es, string __pl, string __pt, string __it )
    {
        // Trimmed once at load. A null cell would throw here. The id argument is not stored.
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
    /// Column order 0 = fr ... 5 = it. Indices outside 0..5 give an empty string.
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
        // The empty default is also returned for any index outside 0..5.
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
        // The column ID must match exactly and is case-sensitive. An unknown ID returns an empty
        // string.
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
        // The output lists all six columns in index order, each as "{code : text} ".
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

//---------------------------------------------------------------------------
//  Chapter01
//---------------------------------------------------------------------------

/// <summary>
/// IMPLEMENTATION FOR REIMPORT 
/// 		this is the section that you always use to modify the core file.
/// 		declare your row IDs that will be used for string references to rows
/// </summary>
	
public sealed class Chapter01 : IGoogle2uDB
{
	// Declare all of your database row by their unique index, you can
    // use either the string names , or the enumeration to access a row.
    // It is recommended that you use the enumeration ID, serialized these
    // as strings isn't a best practice.
    //
	public enum rowIds 
	{
        /// <summary>
        /// The ordinal is the row index: tchat000 = 0, jeremieThought = 1. Keep this in step with
        /// rowNames and the Add order below.
        /// </summary>
        tchat000, 
        jeremieThought 
    }
 
    // All rows in the document in the order they appeared on creation.
    // Can be used to iterate all rows, operations on every row, etc.
    // Consider this a read only collection.
	public string[] rowNames = 
	{ 
        "tchat000"
        ,"jeremieThought"

	};

	// MEMBERS

	// This is your raw data read only collection, suitable for GetRow() functions.
	// This collection will be populated on class instantiation
	public List<Chapter01Row> Rows = new List<Chapter01Row>();

	// CTOR

	// Populates the rows
	private Chapter01()
	{
		// These rows carry only French text, so every other column returns the literal "-".
		Rows.Add( new Chapter01Row( "tchat000" ,     "Bein alors? T'en fait une tête..." ,     "-" ,     "-" ,     "-" ,     "-" ,     "-" ) );
		Rows.Add( new Chapter01Row( "jeremieThought" ,     "Bon maintenant, va falloir que je le virtualise..." ,     "-" ,     "-" ,     "-" ,     "-" ,     "-" ) );
	}


	// ACCESSORS


	// This is a singleton pattern, call Chapter01.Instance to access one instantiation of this class
	public static Chapter01 Instance 
	{ 
		get 
		{ 
			// The table is built once, on the first Instance read, through the nested type's
			// initializer.
			return NestedChapter01.instance; 
		} 
	} 

	// Accessors, use the unique string value that you declared in the editor OR
	// the enum table, Get<Row> allows you to retrieve a row object by that ID, and
	// will log an error if the ID doesn't exist in the Rows collection

	public IGoogle2uRow GetGenRow( string in_RowString )
	{
		IGoogle2uRow ret = null;
		try 
		{
			// A name, a null or a numeric string that is out of range all end in the
			// ArgumentException catch, which logs and returns null. For example, "2" parses but
			// Rows holds only 2 entries.
			ret = Rows[ (int)System.Enum.Parse(typeof(rowIds), in_RowString) ];
		}
		catch(ArgumentException)
		{
			Debug.LogError( in_RowString + " is not a member of the rowIds enumeration.");
		}
		return ret;
	}

	public IGoogle2uRow GetGenRow( rowIds in_RowID )
	{
		IGoogle2uRow ret = null;
		try 
		{
			// This is valid only while the rowIds ordinals stay in the range 0..Rows.Count-1.
			ret = Rows[ (int)in_RowID ];
		}
		catch(KeyNotFoundException e)
		{
			Debug.LogError( in_RowID + " not found: " + e.Message );
		}
		return ret;
	}


	public Chapter01Row GetRow( rowIds in_RowID )
	{
		Chapter01Row ret = null;
		try 
		{
			ret = Rows[ (int)in_RowID ];
		}
		catch(KeyNotFoundException e)
		{
			Debug.LogError( in_RowID + " not found: " + e.Message );
		}
		return ret;
	}
	
	public Chapter01Row GetRow( string in_RowString )
	{
		Chapter01Row ret = null;
		try 
		{
			ret = Rows[ (int)System.Enum.Parse(typeof(rowIds), in_RowString) ];
		}
		catch(ArgumentException)
		{
			Debug.LogError( in_RowString + " is not a member of the rowIds enumeration.");
		}
		return ret;
	}



// Nested singleton class can access the ctor, but isn't accessible by consumers
// as the class itself is private. Look up the singleton pattern.
class NestedChapter01
{
	// Explicit static ctor to tell C# compiler not to mark type as beforefieldinit.
	
    static NestedChapter01()
    {
    }
	
    /// <summary>
    /// The explicit static constructor above delays this to the first access of instance.
    /// </summary>
    internal static readonly Chapter01 instance = new Chapter01();
}

} // end class Chapter01
} // end namespace Google2u
