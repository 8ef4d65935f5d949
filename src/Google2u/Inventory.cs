/*
 * Holds a fixed table of localized inventory item names, with one row per item, built once in
 * memory and reached through a single lazily created instance. The constructor fills Rows in
 * exactly the order of the rowIds enumeration, so each enum value's integer is the index of its
 * row, and rowNames repeats the same names in the same order. Lookups take either a rowIds value
 * or its name as a string, turn it into that index and return the row from Rows, typed either as
 * the general row interface or as InventoryRow. When a string lookup fails, the error goes to
 * Unity's console and the lookup returns null.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Google2u
{
	/// <summary>
	/// The constructor has no access modifier, so it is private; the only instance is the one the
	/// nested holder class creates, and callers reach it through Instance.
	/// </summary>
	public sealed class Inventory : IGoogle2uDB
	{
		/// <summary>
		/// Each member's value is the zero-based position of its row in Rows, counted in the order
		/// of the Add calls in the constructor. Adding, removing or reordering an item means
		/// changing this enum, rowNames and the constructor at the same place; otherwise lookups
		/// return the wrong row. Example: roomKey = 19 selects the twentieth row added, the one
		/// whose id is "roomKey".
		/// </summary>
		public enum rowIds
		{
			punicWarsT1 = 0,
			punicWarsT1DESCR = 1,
			punicWarsT2 = 2,
			punicWarsT2DESCR = 3,
			vikingTalesT1 = 4,
			vikingTalesT1DESCR = 5,
			vikingTalesT2 = 6,
			vikingTalesT2DESCR = 7,
			bookSc = 8,
			bookScDESCR = 9,
			damagedScCard = 10,
			damagedScCardDESCR = 11,
			scCard = 12,
			scCardDESCR = 13,
			repairTools = 14,
			repairToolsDESCR = 15,
			floopyDisk = 16,
			floopyDiskDESCR = 17,
			lockerKey = 18,
			roomKey = 19,
			screenCable = 20,
			scannerChip = 21,
			xanaChip = 22,
			nuclearSuit = 23,
			nuclearPile = 24,
			diaryYumi = 25,
			diaryUlrich = 26,
			phoneYumi = 27,
			phoneBrokenYumi = 28,
			phoneWilliam = 29,
			phoneWilliamBroken = 30,
			phoneOdd = 31,
			phoneOddBroken = 32,
			phoneAelita = 33,
			phoneAelitaBroken = 34,
			phoneUlrich = 35,
			phoneUlrichBroken = 36,
			phoneJeremy = 37,
			phoneJeremyBroken = 38,
			smartphoneInconnu = 39,
			smartphoneJeremy = 40,
			smartphoneJeremyBroken = 41,
			glassesJeremy = 42,
			glassesJeremyDESCR = 43,
			laptop = 44,
			laptopBroken = 45,
			kiwisFood = 46,
			sodaCan = 47,
			samPhoto = 48,
			giftYumi = 49,
			giftAelita = 50,
			cdJeremy01 = 51,
			cdJeremy01DESCR = 52,
			cdPaco = 53,
			cdPacoDESCR = 54,
			cdSubsonics = 55,
			energyBar = 56,
			usbKey = 57,
			backUpDisc = 58,
			backUpDiscDESCR = 59,
			earthCodeDisc = 60,
			earthCodeDiscDESCR = 61,
			empBomb = 62,
			skateboard = 63,
			antsBook = 64,
			broken = 65}
			;
		
		/// <summary>
		/// Runs parallel to rowIds: rowNames[(int)rowIds.x] is the text "x", so rowNames[19] is
		/// "roomKey". Its 66 entries match the enum's 66 members, numbered 0 through 65.
		/// </summary>
		public string[] rowNames = new string[]{
			"punicWarsT1",
			"punicWarsT1DESCR",
			"punicWarsT2",
			"punicWarsT2DESCR",
			"vikingTalesT1",
			"vikingTalesT1DESCR",
			"vikingTalesT2",
			"vikingTalesT2DESCR",
			"bookSc",
			"bookScDESCR",
			"damagedScCard",
			"damagedScCardDESCR",
			"scCard",
			"scCardDESCR",
			"repairTools",
			"repairToolsDESCR",
			"floopyDisk",
			"floopyDiskDESCR",
			"lockerKey",
			"roomKey",
			"screenCable",
			"scannerChip",
			"xanaChip",
			"nuclearSuit",
			"nuclearPile",
			"diaryYumi",
			"diaryUlrich",
			"phoneYumi",
			"phoneBrokenYumi",
			"phoneWilliam",
			"phoneWilliamBroken",
			"phoneOdd",
			"phoneOddBroken",
			"phoneAelita",
			"phoneAelitaBroken",
			"phoneUlrich",
			"phoneUlrichBroken",
			"phoneJeremy",
			"phoneJeremyBroken",
			"smartphoneInconnu",
			"smartphoneJeremy",
			"smartphoneJeremyBroken",
			"glassesJeremy",
			"glassesJeremyDESCR",
			"laptop",
			"laptopBroken",
			"kiwisFood",
			"sodaCan",
			"samPhoto",
			"giftYumi",
			"giftAelita",
			"cdJeremy01",
			"cdJeremy01DESCR",
			"cdPaco",
			"cdPacoDESCR",
			"cdSubsonics",
			"energyBar",
			"usbKey",
			"backUpDisc",
			"backUpDiscDESCR",
			"earthCodeDisc",
			"earthCodeDiscDESCR",
			"empBomb",
			"skateboard",
			"antsBook",
			"broken"};
		
		/// <summary>
		/// Only the constructor fills this list. Because the field is public and mutable, inserting
		/// or removing rows from outside would shift the index mapping that all four lookup methods
		/// rely on.
		/// </summary>
		public List<InventoryRow> Rows = new List<InventoryRow>();
		
		Inventory ()
		{
			Rows.Add(new InventoryRow("punicWarsT1","les guerres puniques T.1","punic wars V.1","Las Guerras P\u00fanicas P.1","Wojny Punickie T.1","Guerras P\u00fanicas P.1","Le Guerre Puniche P.1"));
			Rows.Add(new InventoryRow("punicWarsT1DESCR","-","-","-","-","-","-"));
			Rows.Add(new InventoryRow("punicWarsT2","les guerres puniques T.2","punic wars V.2","Las Guerras P\u00fanicas P.2","Wojny Punickie T.2","Guerras P\u00fanicas P.2","Le Guerre Puniche P.2"));
			Rows.Add(new InventoryRow("punicWarsT2DESCR","-","-","-","-","-","-"));
			Rows.Add(new InventoryRow("vikingTalesT1","l\u00e9gendes viking T.1","vikings tales V.1","Leyendas Vikingas P.1","Opowie\u015bci Wiking\u00f3w T.1","Lendas dos Vikings P.1","Leggende dei vichinghi P.1"));
			Rows.Add(new InventoryRow("vikingTalesT1DESCR","-","-","-","-","-","-"));
			Rows.Add(new InventoryRow("vikingTalesT2","l\u00e9gendes viking T.2","vikings tales V.2","Leyendas Vikingas P.2","Opowie\u015bci Wiking\u00f3w T.2","Lendas dos Vikings P.2","Leggende dei vichinghi P.2"));
			Rows.Add(new InventoryRow("vikingTalesT2DESCR","-","-","-","-","-","-"));
			Rows.Add(new InventoryRow("bookSc","Manuel du Supercalculateur Cray","Manual of Cray Supercomputer","Manual del Superordenador Cray","Instrukcja Superkomputera Cray","Manual do Supercomputador Cray","Manuale del Supercomputer Cray"));
			Rows.Add(new InventoryRow("bookScDESCR","-","-","-","-","-","-"));
			Rows.Add(new InventoryRow("damagedScCard","-","-","-","-","-","-"));
			Rows.Add(new InventoryRow("damagedScCardDESCR","-","-","-","-","-","-"));
			Rows.Add(new InventoryRow("scCard","-","-","-","-","-","-"));
			Rows.Add(new InventoryRow("scCardDESCR","-","-","-","-","-","-"));
			Rows.Add(new InventoryRow("repairTools","-","-","-","-","-","-"));
			Rows.Add(new InventoryRow("repairToolsDESCR","-","-","-","-","-","-"));
			Rows.Add(new InventoryRow("floopyDisk","Disquette de d\u00e9marrage","Bootstrap Floppy Disk","Disquete de arranque","Dyskietka startowa","Disco r\u00edgido Bootstrap","Disco rigido di ripristino"));
			Rows.Add(new InventoryRow("floopyDiskDESCR","-","-","-","-","-","-"));
			Rows.Add(new InventoryRow("lockerKey","Clef de casier","Locker key","Llave de taquilla","Klucz do szafki","Chave do arm\u00e1rio","Chiave dell'armadietto "));
			Rows.Add(new InventoryRow("roomKey","Clef de chambre","Bedroom key","Llave de habitaci\u00f3n","Klucz do sypialni","Chave do quarto","Chiave della camera da letto"));
			Rows.Add(new InventoryRow("screenCable","Cable d'\u00e9cran","Screen cable","Cable de pantalla","Kabel do monitora","Cabo de monitor","Cavo dello schermo "));
			Rows.Add(new InventoryRow("scannerChip","Puce de scanner","Scanner chip","Chip de esc\u00e1ner","Chip skanera","Chip de scanner","Chip dello scanner"));
			Rows.Add(new InventoryRow("xanaChip","Puce de Xana","Xana's chip","Chip de XANA","Chip Xany","Chip de XANA","Chip di Xana"));
			Rows.Add(new InventoryRow("nuclearSuit","Combinaison Anti-Radiations","Chemical Suit","Traje anti-radiaci\u00f3n","Kombinezon przeciwpromienny","Traje anti-radia\u00e7\u00e3o","Completo da chimico"));
			Rows.Add(new InventoryRow("nuclearPile","Pile Nucleaire","Nuclear Pile","Pila nuclear","Bateria j\u0105drowa","Pilha nuclear","Pila nucleare"));
			Rows.Add(new InventoryRow("diaryYumi","Journal intime de Yumi","Yumi's personal diary","Diario personal de Yumi","Pami\u0119tnik Yumi","Di\u00e1rio pessoal da Yumi","Diario personale di Yumi"));
			Rows.Add(new InventoryRow("diaryUlrich","Journal intime d'Ulrich","Ulrich's personal diary","Diario personal de Ulrich","Pami\u0119tnik Ulricha","Di\u00e1rio pessoal do Ulrich","Diario personale di Ulrich "));
			Rows.Add(new InventoryRow("phoneYumi","T\u00e9l\u00e9phone portable de Yumi","Yumi's phone","Tel\u00e9fono de Yumi","Telefon Yumi","Telefone da Yumi","Telefono di Yumi"));
			Rows.Add(new InventoryRow("phoneBrokenYumi","T\u00e9l\u00e9phone portable de Yumi (cass\u00e9)","Yumi's phone (broken)","Tel\u00e9fono de Yumi (roto)","Telefon Yumi (uszkodzony)","Telefone da Yumi (partido)","Telefono di Yumi (rotto)"));
			Rows.Add(new InventoryRow("phoneWilliam","T\u00e9l\u00e9phone portable de William","William's phone","Tel\u00e9fono de William","Telefon Williama","Telefone do William","Telefono di William"));
			Rows.Add(new InventoryRow("phoneWilliamBroken","T\u00e9l\u00e9phone portable de William (cass\u00e9)","William's phone (broken)","Tel\u00e9fono de William (roto)","Telefon Williama (uszkodzony)","Telefone do William (partido)","Telefono di William (rotto)"));
			Rows.Add(new InventoryRow("phoneOdd","T\u00e9l\u00e9phone portable d'Odd","Odd's phone","Tel\u00e9fono de Odd","Telefon Odda","Telefone do Odd","Telefono di Odd"));
			Rows.Add(new InventoryRow("phoneOddBroken","T\u00e9l\u00e9phone portable d'Odd (cass\u00e9)","Odd's phone (broken)","Tel\u00e9fono de Odd (roto)","Telefon Odda (uszkodzony)","Telefone do Odd (partido)","Telefono di Odd (rotto)"));
			Rows.Add(new InventoryRow("phoneAelita","T\u00e9l\u00e9phone portable d'Aelita","Aelita's phone","Tel\u00e9fono de Aelita","Telefon Aelity","Telefone da Aelita","Telefono di Aelita"));
			Rows.Add(new InventoryRow("phoneAelitaBroken","T\u00e9l\u00e9phone portable d'Aelita (cass\u00e9)","Aelita's phone (broken)","Tel\u00e9fono de Aelita (roto)","Telefon Aelity (uszkodzony)","Telefone da Aelita (partido)","Telefono di Aelita (rotto)"));
			Rows.Add(new InventoryRow("phoneUlrich","T\u00e9l\u00e9phone portable d'Ulrich","Ulrich's phone","Tel\u00e9fono de Ulrich","Telefon Ulricha","Telefone do Ulrich","Telefono di Ulrich"));
			Rows.Add(new InventoryRow("phoneUlrichBroken","T\u00e9l\u00e9phone portable d'Ulrich (cass\u00e9)","Ulrich's phone (broken)","Tel\u00e9fono de Ulrich (roto)","Telefon Ulricha (uszkodzony)","Telefone do Ulrich (partido)","Telefono di Ulrich (rotto)"));
			Rows.Add(new InventoryRow("phoneJeremy","T\u00e9l\u00e9phone portable de J\u00e9r\u00e9mie","Jeremy's Phone","Tel\u00e9fono de Jeremy","Telefon Jeremiego","Telefone do Jeremy","Telefono di Jeremy"));
			Rows.Add(new InventoryRow("phoneJeremyBroken","T\u00e9l\u00e9phone portable de J\u00e9r\u00e9mie (cass\u00e9)","Jeremy's Phone (broken)","Tel\u00e9fono de Jeremy (roto)","Telefon Jeremiego (uszkodzony)","Telefone do Jeremy (partido)","Telefono di Jeremy (rotto)"));
			Rows.Add(new InventoryRow("smartphoneInconnu","Smartphone ???","Smartphone ???","Smartphone ???","Smartfon ???","Smartphone ???","Smartphone ???"));
			Rows.Add(new InventoryRow("smartphoneJeremy","Smartphone","Smartphone","Smartphone","Smartfon","Smartphone","Smartphone"));
			Rows.Add(new InventoryRow("smartphoneJeremyBroken","Smartphone (cass\u00e9)","Smartphone (broken)","Smartphone (roto)","Smartfon (uszkodzony)","Smartphone (partido)","Smartphone (rotto)"));
			Rows.Add(new InventoryRow("glassesJeremy","Lunettes de J\u00e9r\u00e9mie","Jeremy's Glasses","Gafas de Jeremy","Okulary Jeremiego","\u00d3culos de Jeremy","Occhiali di Jeremy"));
			Rows.Add(new InventoryRow("glassesJeremyDESCR","-","-","-","-","-","-"));
			Rows.Add(new InventoryRow("laptop","Ordinateur portable","Laptop","Port\u00e1til","Laptop","Port\u00e1til","Laptop"));
			Rows.Add(new InventoryRow("laptopBroken","Ordinateur portable (cass\u00e9)","Laptop (broken)","Port\u00e1til (roto)","Laptop (uszkodzony)","Port\u00e1til (partido)","Laptop (rotto)"));
			Rows.Add(new InventoryRow("kiwisFood","P\u00e2t\u00e9 pour chien","Dog's P\u00e2t\u00e9","Pat\u00e9 para perros","Karma dla psa","Pat\u00ea de c\u00e3o","Cibo del cane "));
			Rows.Add(new InventoryRow("sodaCan","Soda","Can of soda","Lata de soda","Puszka napoju","Lata de refrigerante","Lattina di soda "));
			Rows.Add(new InventoryRow("samPhoto","-","-","-","-","-","-"));
			Rows.Add(new InventoryRow("giftYumi","-","-","-","-","-","-"));
			Rows.Add(new InventoryRow("giftAelita","-","-","-","-","-","-"));
			Rows.Add(new InventoryRow("cdJeremy01","-","-","-","-","-","-"));
			Rows.Add(new InventoryRow("cdJeremy01DESCR","-","-","-","-","-","-"));
			Rows.Add(new InventoryRow("cdPaco","-","-","-","-","-","-"));
			Rows.Add(new InventoryRow("cdPacoDESCR","-","-","-","-","-","-"));
			Rows.Add(new InventoryRow("cdSubsonics","-","-","-","-","-","-"));
			Rows.Add(new InventoryRow("energyBar","-","-","-","-","-","-"));
			Rows.Add(new InventoryRow("usbKey","-","-","-","-","-","-"));
			Rows.Add(new InventoryRow("backUpDisc","-","-","-","-","-","-"));
			Rows.Add(new InventoryRow("backUpDiscDESCR","-","-","-","-","-","-"));
			Rows.Add(new InventoryRow("earthCodeDisc","CD - Code:Terre","CD - Code:Earth","CD - C\u00f3digo: Tierra","CD - Kod:Ziemia","CD - C\u00f3digo:Terra","CD - Codice:Terra"));
			Rows.Add(new InventoryRow("earthCodeDiscDESCR","-","-","-","-","-","-"));
			Rows.Add(new InventoryRow("empBomb","Bombe EMP","EMP Bomb","Bomba EMP","Bomba EMP","Bomba EMP","Bomba EMP"));
			Rows.Add(new InventoryRow("skateboard","-","-","-","-","-","-"));
			Rows.Add(new InventoryRow("antsBook","-","-","-","-","-","-"));
			// Last row, index 65, which matches rowIds.broken = 65 and the last entry of rowNames.
			Rows.Add(new InventoryRow("broken","cass\u00e9","broken","roto","uszkodzony","partido","rotto"));
		}
		
		/// <summary>
		/// Reading this for the first time triggers NestedInventory's static initialization, which
		/// constructs the Inventory; every later read returns that same object.
		/// </summary>
		public static Inventory Instance
		{
			get
			{
				return NestedInventory.instance;
			}
		}
		
		/// <summary>
		/// Enum.Parse matches the exact, case-sensitive member name: "roomKey" gives 19 and so
		/// Rows[19], while "RoomKey" or an unknown name throws ArgumentException, which is caught
		/// and logged, and null is returned. Enum.Parse also accepts numeric strings, so "5" yields
		/// Rows[5].
		/// </summary>
		public IGoogle2uRow GetGenRow (string in_RowString)
		{
			// Stays null when the lookup fails, so callers must check the result.
			IGoogle2uRow retVal = null;
			
			try
			{
				// Enum.Parse returns a boxed rowIds, and the (int) cast unboxes it to the
				// underlying integer used as the list index.
				retVal = Rows[(int)Enum.Parse(typeof(rowIds),in_RowString)];
			}
			catch(System.ArgumentException)
			{
				Debug.LogError(in_RowString+" is not a member of the rowIds enumeration.");
			}
			
			return retVal;
		}
		
		/// <summary>
		/// Casts the enum to its integer and indexes Rows directly, with no string parsing. The row
		/// returned is the same object that GetRow(rowIds) gives, only typed as the interface.
		/// </summary>
		public IGoogle2uRow GetGenRow (rowIds in_RowID)
		{
			IGoogle2uRow retVal = null;
			
			try
			{
				retVal = Rows[(int)in_RowID];
			}
			catch(System.Collections.Generic.KeyNotFoundException e)
			{
				Debug.LogError (in_RowID + " not found: " + e.Message);
			}
			
			return retVal;
		}
		
		/// <summary>
		/// Same lookup as GetGenRow(rowIds), but typed as InventoryRow so callers can use its
		/// columns without a cast.
		/// </summary>
		public InventoryRow GetRow (rowIds in_RowID)
		{
			InventoryRow retVal = null;
			
			try
			{
				retVal = Rows[(int)in_RowID];
			}
			catch(System.Collections.Generic.KeyNotFoundException e)
			{
				Debug.LogError (in_RowID + " not found: " + e.Message);
			}
			
			return retVal;
		}
		
		/// <summary>
		/// String counterpart of GetRow(rowIds). Parsing and failure handling are the same as in
		/// GetGenRow(string), including case-sensitive names and numeric strings.
		/// </summary>
		public InventoryRow GetRow (string in_RowString)
		{
			InventoryRow retVal = null;
			
			try
			{
				retVal = Rows[(int)Enum.Parse(typeof(rowIds),in_RowString)];
			}
			catch(System.ArgumentException)
			{
				Debug.LogError(in_RowString+" is not a member of the rowIds enumeration.");
			}
			
			return retVal;
		}
		
		/// <summary>
		/// Lazy holder for the single instance. The runtime runs a type's static initialization
		/// once, with its own locking, on first use. The explicit static constructor stops that
		/// from happening earlier than the first read of instance.
		/// </summary>
		sealed class NestedInventory
		{

			static NestedInventory() 
			{
			}
			
			/// <summary>
			/// Being nested, this class may call Inventory's private constructor; readonly keeps
			/// the reference fixed once it is set.
			/// </summary>
			internal static readonly Inventory instance = new Inventory();

		}
		
	}
}
