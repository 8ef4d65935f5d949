/*
 * Holds a fixed table of 36 localized rows, a plain row and a DESCR row for each of 18 photo keys,
 * each row carrying text for the fr, en, es, pl, pt and it columns. One shared instance is built
 * through Instance, and its constructor fills Rows in exactly the order of rowIds. Every lookup
 * turns a rowIds value, or a string parsed into one, into its integer value and indexes Rows with
 * it, so the enum order and the list order must stay in step. String lookups that fail log an
 * error and return null.
 */
namespace Google2u {
	using System;
	using System.Collections.Generic;
	using UnityEngine;
	using Google2u;

	/// <summary>
	/// This class holds accessors for spreadsheet Photos
	/// <para />
	/// COLUMN HEADERS:
	/// 	TITLE:
	/// 		fr:Title_fr,
	/// 		en:Title_EN,
	/// 		es:Title_ES,
	/// 		pl:Title_PL,
	/// 		pt:Title_PT,
	/// 		it:Title_IT,
	/// </summary>
	public sealed class Photos : IGoogle2uDB {

		/// <summary>
		/// Used for Google2u.GetRow(int) and Google2u.GetRowByString(string)
		/// </summary>
		public enum rowIds {
			/// <summary>
			/// Each member's implicit value, 0 to 35, is the position of its row in Rows. Adding a
			/// member means adding its row at the same position in the constructor and its name at
			/// the same position in rowNames.
			/// </summary>
			photo_00, // 0
			photo_00DESCR, // 1
			photo_01, // 2
			photo_01DESCR, // 3
			photo_02, // 4
			photo_02DESCR, // 5
			photo_03, // 6
			photo_03DESCR, // 7
			photo_04, // 8
			photo_04DESCR, // 9
			photo_05, // 10
			photo_05DESCR, // 11
			photo_06, // 12
			photo_06DESCR, // 13
			photo_07, // 14
			photo_07DESCR, // 15
			photo_08, // 16
			photo_08DESCR, // 17
			photo_09, // 18
			photo_09DESCR, // 19
			photo_10, // 20
			photo_10DESCR, // 21
			photo_11, // 22
			photo_11DESCR, // 23
			photo_12, // 24
			photo_12DESCR, // 25
			photo_13, // 26
			photo_13DESCR, // 27
			photo_14, // 28
			photo_14DESCR, // 29
			photo_15, // 30
			photo_15DESCR, // 31
			photo_16, // 32
			photo_16DESCR, // 33
			photo_17, // 34
			photo_17DESCR, // 35
		}
		
		#pragma warning disable 414
		/// <summary>
		/// Parallel to rowIds: rowNames[i] is the name of the member whose value is i, so
		/// rowNames[(int)rowIds.photo_01] is rowNames[2], which is "photo_01".
		/// </summary>
		public string[] rowNames = new string[] {"photo_00", "photo_00DESCR", "photo_01", "photo_01DESCR", "photo_02", "photo_02DESCR", "photo_03", "photo_03DESCR", "photo_04", "photo_04DESCR", "photo_05", "photo_05DESCR", "photo_06", "photo_06DESCR", "photo_07", "photo_07DESCR", "photo_08", "photo_08DESCR", "photo_09", "photo_09DESCR", "photo_10", "photo_10DESCR", "photo_11", "photo_11DESCR", "photo_12", "photo_12DESCR", "photo_13", "photo_13DESCR", "photo_14", "photo_14DESCR", "photo_15", "photo_15DESCR", "photo_16", "photo_16DESCR", "photo_17", "photo_17DESCR"};
		#pragma warning restore 414
		
		/// <summary>
		/// Public and mutable, and shared through Instance, so any Add, Remove or reorder here
		/// changes what every caller's lookups return. Shifting entries also breaks the
		/// index-by-enum scheme.
		/// </summary>
		public List<PhotosRow> Rows = new List<PhotosRow>();
		
		/// <summary>
		/// Private, so the only instance is the one NestedPhotos creates. Each Add appends in
		/// rowIds order; for example, the third call lands at index 2, which is rowIds.photo_01.
		/// The six strings after the key follow the column order fr, en, es, pl, pt, it.
		/// </summary>
		Photos() {
			this.Rows.Add( new PhotosRow("photo_00", "18 Novembre 1983", "November 18th, 1983", "18 de noviembre del 1983", "18 listopada 1983 r.", "18 de Novembro de 1983", "18 Novembre 1983") );
			this.Rows.Add( new PhotosRow("photo_00DESCR", "Emmenagement dans notre chalet, en Suisse.", "Moving in our new chalet, in Switzerland", "Mudándonos a nuestro nuevo chalé en Suiza", "Wprowadzamy się do naszego nowego domku w Szwajcarii", "Estamos a mudar-nos para o nosso novo chalé na Suiça", "Ci spostiamo nel nostro nuovo chalet, in Svizzera") );
			this.Rows.Add( new PhotosRow("photo_01", "31 Décembre 1984", "December 31st, 1984", "28 de diciembre del 1984", "28 grudnia 1984 r.", "31 de Dezembro de 1984", "28 Dicembre 1984") );
			this.Rows.Add( new PhotosRow("photo_01DESCR", "Aelita et Anthea à la veille du nouvel an", "Aelita and Anthea on New year's Eve", "Aelita y Anthea en Nochevieja", "Aelita i Antea na sylwestrze", "Aelita e Anthea na Véspera de Ano Novo", "Aelita e Anthea alla vigilia di Capodanno") );
			this.Rows.Add( new PhotosRow("photo_02", "7 Janvier 1985", "January 7th, 1985", "7 de enero del 1985", "7 stycznia 1985 r.", "7 de Janeiro de 1985", "7 Gennaio 1985") );
			this.Rows.Add( new PhotosRow("photo_02DESCR", "Ma dernière photo d'Anthea", "My last photo of Anthea", "Mi última foto de Anthea", "Moje ostatnie zdjęcie Antey", "A Minha última foto de Anthea", "La mia ultima foto di Anthea") );
			this.Rows.Add( new PhotosRow("photo_03", "22 Mai 1985", "May 22nd, 1985", "22 de mayo del 1985", "22 maja 1985 r.", "22 de Maio de 1985", "22 Maggio 1985") );
			this.Rows.Add( new PhotosRow("photo_03DESCR", "Moi devant l'Hermitage, notre nouvelle maison", "Me in front of the Hermitage, our new home", "Yo delante de la Hermita, nuestra nueva casa", "Ja przed pustelnią, naszym nowym domem", "Eu em frente de nossa nova casa", "Me di fronte all'hermitage") );
			this.Rows.Add( new PhotosRow("photo_04", "16 Décembre 1991", "December 16th, 1991", "15 de junio del 1985", "15 czerwca 1985 r.", "15 de Junho de 1985", "15 Giugno 1985") );
			this.Rows.Add( new PhotosRow("photo_04DESCR", "Aelita et moi au collège Kadic", "Aelita and me at Kadic school", "Aelita y yo en el Kadic", "Aelita i ja w szkole Kadic", "Aelita e eu na escola Kadic", "Aelita e io al Collegio Kadic") );
			this.Rows.Add( new PhotosRow("photo_05", "15 Juin 1992", "June 15th, 1992", "DO NOT TRANSLATE", "-", "15 de Junho de 1992", "-") );
			this.Rows.Add( new PhotosRow("photo_05DESCR", "Suzanne et moi pendant la construction", "Suzanne and me, building ", "-", "-", "Suzanne e eu, construíndo", "-") );
			this.Rows.Add( new PhotosRow("photo_06", "13 Avril 2007", "April 13th, 2007", "-", "-", "13 de Abril de 2007", "-") );
			this.Rows.Add( new PhotosRow("photo_06DESCR", "Enfin réunis", "Reunited at last", "-", "-", "Reúnidos finalmente", "-") );
			this.Rows.Add( new PhotosRow("photo_07", "13 Avril 2007", "April 13th, 2007", "-", "-", "13 de Abril de 2007", "-") );
			this.Rows.Add( new PhotosRow("photo_07DESCR", "Le maître et l'élève", "The master and the apprentice", "-", "-", "O mestre e o aprendiz", "-") );
			this.Rows.Add( new PhotosRow("photo_08", "14 Avril 2007", "April 14th, 2007", "-", "-", "14 de Abril de 2007", "-") );
			this.Rows.Add( new PhotosRow("photo_08DESCR", "La seconde destruction de Xana", "Ending Xana one more time", "-", "-", "Acabar com a XANA uma vez mais", "-") );
			this.Rows.Add( new PhotosRow("photo_09", "5 Mai 2007", "May 5th, 2007", "-", "-", "5 de Maio de 2007", "-") );
			this.Rows.Add( new PhotosRow("photo_09DESCR", "L'extinction du supercalculateur", "Shutting down the supercomputer", "-", "-", "desligando o supercomputador", "-") );
			this.Rows.Add( new PhotosRow("photo_10", "22 Juillet 2007", "July 22nd, 2007", "-", "-", "22 de Julho de 2007", "-") );
			this.Rows.Add( new PhotosRow("photo_10DESCR", "Retrouvailles", "Reunion", "-", "-", "Reunião", "-") );
			this.Rows.Add( new PhotosRow("photo_11", "-", "-", "-", "-", "-", "-") );
			this.Rows.Add( new PhotosRow("photo_11DESCR", "-", "-", "-", "-", "-", "-") );
			this.Rows.Add( new PhotosRow("photo_12", "1er Janvier 2008", "January 1st, 2008", "-", "-", "1 de Janeiro de 2008", "-") );
			this.Rows.Add( new PhotosRow("photo_12DESCR", "Anniversary", "Anniversary", "-", "-", "Aniversário", "-") );
			this.Rows.Add( new PhotosRow("photo_13", "13 Avril 2008", "April 13th, 2008", "-", "-", "13 de Abril de 2008", "-") );
			this.Rows.Add( new PhotosRow("photo_13DESCR", "Retour à l'usine", "Back to the factory", "-", "-", "De volta à fábrica", "-") );
			this.Rows.Add( new PhotosRow("photo_14", "-", "-", "-", "-", "-", "-") );
			this.Rows.Add( new PhotosRow("photo_14DESCR", "-", "-", "-", "-", "-", "-") );
			this.Rows.Add( new PhotosRow("photo_15", "-", "-", "-", "-", "-", "-") );
			this.Rows.Add( new PhotosRow("photo_15DESCR", "-", "-", "-", "-", "-", "-") );
			this.Rows.Add( new PhotosRow("photo_16", "-", "-", "-", "-", "-", "-") );
			this.Rows.Add( new PhotosRow("photo_16DESCR", "-", "-", "-", "-", "-", "-") );
			this.Rows.Add( new PhotosRow("photo_17", "13 Avril 2010", "April 13th, 2010", "-", "-", "13 de Abril de 2010", "-") );
			this.Rows.Add( new PhotosRow("photo_17DESCR", "J'espère que vous accepterez ma décision.", "I hope you'll all accept my decision.", "-", "-", "Espero que aceitem a minha decisão", "-") );
		}
		
		#region singleton
		/// <summary>
		/// The runtime runs NestedPhotos' static initializer once, before its field is first read.
		/// Every caller therefore gets the same object, and the 36 rows are built a single time.
		/// </summary>
		public static Photos Instance {
			get {
				return NestedPhotos.instance;
			}
		}
		
		class NestedPhotos {
			static internal readonly Photos instance = new Photos();
		}
		#endregion
		
		/// <summary>
		/// Converts the name with Enum.Parse, which is case-sensitive here and also accepts a
		/// numeric string, then indexes Rows with the value. Unknown names, a null string
		/// (ArgumentNullException) and a numeric string past either end
		/// (ArgumentOutOfRangeException from the list) all derive from ArgumentException, so each
		/// is logged and null is returned. For example, "photo_01" yields Rows[2], while "Photo_01"
		/// yields null.
		/// </summary>
		public IGoogle2uRow GetGenRow(string in_RowString) {
			IGoogle2uRow l_Return = null;
			try {
				l_Return = Rows[(int)Enum.Parse(typeof(rowIds), in_RowString)];
			}
			catch (ArgumentException) {
				Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
			}
			
			return l_Return;
		}
		
		/// <summary>
		/// Casts the enum straight to its int and indexes Rows, so rowIds.photo_17 (35) returns the
		/// last row. The result is returned through the IGoogle2uRow interface.
		/// </summary>
		public IGoogle2uRow GetGenRow(rowIds in_RowID) {
			IGoogle2uRow l_Return = null;
			try {
				l_Return = Rows[(int)in_RowID];
			}
			catch (KeyNotFoundException e) {
				Debug.LogError(in_RowID + " not found: " + e.Message);
			}

			return l_Return;

		}

		/// <summary>
		/// Same lookup as the enum overload of GetGenRow, but it returns the concrete PhotosRow, so
		/// callers need no cast.
		/// </summary>
		public PhotosRow GetRow(rowIds in_RowID) {
			PhotosRow l_Return = null;
			try {
				l_Return = Rows[(int)in_RowID];
			}
			catch (KeyNotFoundException e) {
				Debug.LogError(in_RowID + " not found: " + e.Message);
			}
			
			return l_Return;
			
		}
		
		/// <summary>
		/// String counterpart of GetRow(rowIds), with the same parsing and error handling as
		/// GetGenRow(string). Failures are logged and give null, so callers must check the result.
		/// </summary>
		public PhotosRow GetRow(string in_RowString) {
			PhotosRow l_Return = null;
			try {
				l_Return = Rows[(int)Enum.Parse(typeof(rowIds), in_RowString)];
			}
			catch (ArgumentException) {
				Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
			}
			
			return l_Return;
		}
	}
}
