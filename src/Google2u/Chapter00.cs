using UnityEngine;
using System;
using System.Collections.Generic;

namespace Google2u
{
//---------------------------------------------------------------------------
//  Chapter00Row
//---------------------------------------------------------------------------

[Serializable]
public class Chapter00Row : IGoogle2uRow
{
    // Constructor
    public Chapter00Row( string __GOOGLEFU_ID, string __fr, string __en, string __es, string __pl, string __pt, string __it )
    {
        // Every column is trimmed once at load, so readers never see edge whitespace. A null
        // argument would throw here. The id argument is not stored in the row.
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
    /// Same order as GetStringDataByIndex: 0 = fr ... 5 = it. An index outside 0..5 yields an empty
    /// string, not an exception.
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
        // The empty default is what any index outside 0..5 returns, so callers cannot tell a bad
        // index from an empty cell.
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
        // The match is exact and case-sensitive: "fr" matches but "FR" or "fr-FR" falls through
        // and returns an empty string.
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
        // Produces e.g. "{fr : Jeremie ?} {en : Jeremy?} {es : -} ..." with a trailing space, in
        // column order.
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
//  Chapter00
//---------------------------------------------------------------------------

/// <summary>
/// IMPLEMENTATION FOR REIMPORT 
/// 		this is the section that you always use to modify the core file.
/// 		declare your row IDs that will be used for string references to rows
/// </summary>
	
public sealed class Chapter00 : IGoogle2uDB
{
	// Declare all of your database row by their unique index, you can
    // use either the string names , or the enumeration to access a row.
    // It is recommended that you use the enumeration ID, serialized these
    // as strings isn't a best practice.
    //
	public enum rowIds 
	{
        /// <summary>
        /// Each member's numeric value is used directly as an index into Rows. This enum, rowNames
        /// and the Add calls in the constructor must stay in the same order, or a key returns
        /// another line's text.
        /// </summary>
        tchat000, 
        tchat001, 
        tchat002, 
        tchat003, 
        tchat004, 
        tchat005, 
        tchat006, 
        tchat007, 
        tchat008, 
        tchat009, 
        tchat010 
    }
 
    // All rows in the document in the order they appeared on creation.
    // Can be used to iterate all rows, operations on every row, etc.
    // Consider this a read only collection.
	public string[] rowNames = 
	{ 
        "tchat000"
        ,"tchat001"
        ,"tchat002"
        ,"tchat003"
        ,"tchat004"
        ,"tchat005"
        ,"tchat006"
        ,"tchat007"
        ,"tchat008"
        ,"tchat009"
        ,"tchat010"

	};

	// MEMBERS

	// This is your raw data read only collection, suitable for GetRow() functions.
	// This collection will be populated on class instantiation
	public List<Chapter00Row> Rows = new List<Chapter00Row>();

	// CTOR

	// Populates the rows
	private Chapter00()
	{
		// The Add order fixes each row's index, so it must follow rowIds. Cells holding "-" are
		// kept as the literal text "-"; nothing here treats them as empty.
		Rows.Add( new Chapter00Row( "tchat000" ,     "J'ai besoin que tu viennes à l'usine" ,     "I need you at the factory" ,     "DO NOT TRANSLATE GREY TILES" ,     "-" ,     "-" ,     "-" ) );
		Rows.Add( new Chapter00Row( "tchat001" ,     "Jérémie ?" ,     "Jeremy?" ,     "-" ,     "-" ,     "-" ,     "-" ) );
		Rows.Add( new Chapter00Row( "tchat002" ,     "Désolé, j'ai un exam. C'est important ?" ,     "Sorry. Have an exam. Is it urgent?" ,     "-" ,     "-" ,     "-" ,     "-" ) );
		Rows.Add( new Chapter00Row( "tchat003" ,     "Urgent Xana." ,     "Urgent Xana." ,     "-" ,     "-" ,     "-" ,     "-" ) );
		Rows.Add( new Chapter00Row( "tchat004" ,     "Jérémie ?" ,     "Jeremy?" ,     "-" ,     "-" ,     "-" ,     "-" ) );
		Rows.Add( new Chapter00Row( "tchat005" ,     "Je suis en route" ,     "I’m on my way" ,     "-" ,     "-" ,     "-" ,     "-" ) );
		// Every column of this row is "-", so any lookup returns "-" rather than an empty string.
		Rows.Add( new Chapter00Row( "tchat006" ,     "-" ,     "-" ,     "-" ,     "-" ,     "-" ,     "-" ) );
		Rows.Add( new Chapter00Row( "tchat007" ,     "ça arrive" ,     "it's coming" ,     "-" ,     "-" ,     "-" ,     "-" ) );
		Rows.Add( new Chapter00Row( "tchat008" ,     "j'arrive presque au pont" ,     "I'm almost at the bridge" ,     "-" ,     "-" ,     "-" ,     "-" ) );
		Rows.Add( new Chapter00Row( "tchat009" ,     "je suit ton téléphone" ,     "I'm tracking your phone" ,     "-" ,     "-" ,     "-" ,     "-" ) );
		Rows.Add( new Chapter00Row( "tchat010" ,     "aelita est en sécurité ?" ,     "is aelita safe?" ,     "-" ,     "-" ,     "-" ,     "-" ) );
	}


	// ACCESSORS


	// This is a singleton pattern, call Chapter00.Instance to access one instantiation of this class
	public static Chapter00 Instance 
	{ 
		get 
		{ 
			// The first read of NestedChapter00.instance builds the table. The CLR runs type
			// initialization once, so all callers share one instance.
			return NestedChapter00.instance; 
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
			// Enum.Parse is case-sensitive and also accepts numeric strings. "3" maps to row 3,
			// and "99" parses but fails at the list index. ArgumentNullException and
			// ArgumentOutOfRangeException both derive from ArgumentException, so null, unknown
			// names and out-of-range numbers all log this message and return null.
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
			// The index is the enum member's ordinal, so it is valid only while Rows has as many
			// entries as rowIds, in the same order.
			ret = Rows[ (int)in_RowID ];
		}
		catch(KeyNotFoundException e)
		{
			Debug.LogError( in_RowID + " not found: " + e.Message );
		}
		return ret;
	}


	public Chapter00Row GetRow( rowIds in_RowID )
	{
		Chapter00Row ret = null;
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
	
	public Chapter00Row GetRow( string in_RowString )
	{
		Chapter00Row ret = null;
		try 
		{
			// Same lookup as the string GetGenRow, but typed. It returns null after logging when
			// the name does not resolve to a row.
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
class NestedChapter00
{
	// Explicit static ctor to tell C# compiler not to mark type as beforefieldinit.
	
    static NestedChapter00()
    {
    }
	
    /// <summary>
    /// Because of the explicit static constructor, this runs on first access rather than at an
    /// earlier point the runtime might choose.
    /// </summary>
    internal static readonly Chapter00 instance = new Chapter00();
}

} // end class Chapter00
} // end namespace Google2u
