/*
 * Stores a fixed table of journal and tutorial texts in six languages and returns its rows by enum
 * id or by name. JournalJ builds all 33 rows once, in its private constructor, the first time
 * Instance is read through the nested holder class. Each lookup turns a rowIds value, or a member
 * name parsed into one, into a list index. So the order of the enum, the order of rowNames and the
 * order of the Rows.Add calls must stay aligned. KawaRow is a separate serializable row type whose
 * six trimmed language columns can be read by position or by a two-letter key.
 */
namespace Google2u
{
	using System;
	using System.Collections.Generic;
	using UnityEngine;
	using Google2u;

	/// <summary>
	/// Singleton table of JournalJRow entries. It has no public constructor, so callers reach it
	/// through Instance.
	/// </summary>
	public sealed class JournalJ : IGoogle2uDB
	{
		/// <summary>
		/// Each member's numeric value (terminal = 0 through noInstruction = 32) is used directly
		/// as an index into Rows. A new member needs its Rows.Add call and its rowNames entry at
		/// the same position, or every later lookup returns a neighbouring row.
		/// </summary>
		public enum rowIds{
			terminal			,
			terminalDESCR			,
			transfert			,
			scanner			,
			virtualisation			,
			devirtualisation			,
			liaison			,
			territoire			,
			cartevirtuelle			,
			vehicules			,
			tutoOnboardingName			,
			tutoOnboarding0			,
			tutoOnboarding1			,
			tutoOnboarding2			,
			tutoCommandesName			,
			tutoCommandes0			,
			tutoCommandes1			,
			tutoCommandes2			,
			tutoCommandes3			,
			tutoOldCommandesName			,
			tutoOldCommandes0			,
			tutoOldCommandes1			,
			tutoOldCommandes2			,
			tutoOldCommandes3			,
			tutoVmapName			,
			tutoVmap0			,
			tutoVmap1			,
			tutoVmap2			,
			tutoVmap3			,
			tutoVmap4			,
			tutoVmap5			,
			dateIntro			,
			noInstruction	

		}

		/// <summary>
		/// Lists the rowIds member names as strings, in the same order as the enum, so rowNames[i]
		/// names the row at Rows[i].
		/// </summary>
		public string[] rowNames = new string[] 
		{
			"terminal",
			"terminalDESCR",
			"transfert",
			"scanner",
			"virtualisation",
			"devirtualisation",
			"liaison",
			"territoire",
			"cartevirtuelle",
			"vehicules",
			"tutoOnboardingName",
			"tutoOnboarding0",
			"tutoOnboarding1",
			"tutoOnboarding2",
			"tutoCommandesName",
			"tutoCommandes0",
			"tutoCommandes1",
			"tutoCommandes2",
			"tutoCommandes3",
			"tutoOldCommandesName",
			"tutoOldCommandes0",
			"tutoOldCommandes1",
			"tutoOldCommandes2",
			"tutoOldCommandes3",
			"tutoVmapName",
			"tutoVmap0",
			"tutoVmap1",
			"tutoVmap2",
			"tutoVmap3",
			"tutoVmap4",
			"tutoVmap5",
			"dateIntro",
			"noInstruction"	

		};
		/// <summary>
		/// Filled by the constructor in rowIds order, so position i holds the row for enum value i.
		/// The field is public and mutable, and reordering or removing entries breaks the
		/// index-based lookups below.
		/// </summary>
		public List<JournalJRow> Rows = new List<JournalJRow>();

		/// <summary>
		/// Each Add passes the row id followed by its text in French, English, Spanish, Polish,
		/// Portuguese and Italian, the same column order KawaRow uses. The order of these calls is
		/// what gives each enum value its row.
		/// </summary>
		private JournalJ()
		{
			Rows.Add(new JournalJRow("terminal",
			"-", 
			"-", 
			"-", 
			"-", 
			"-", 
			"-"
			));
			Rows.Add(new JournalJRow("terminalDESCR",
			"-", 
			"-", 
			"-", 
			"-", 
			"-", 
			"-"
			));
			Rows.Add(new JournalJRow("transfert",
			"-", 
			"-", 
			"-", 
			"-", 
			"-", 
			"-"
			));
			Rows.Add(new JournalJRow("scanner",
			"-", 
			"-", 
			"-", 
			"-", 
			"-", 
			"-"
			));
			Rows.Add(new JournalJRow("virtualisation",
			"-", 
			"-", 
			"-", 
			"-", 
			"-", 
			"-"
			));
			Rows.Add(new JournalJRow("devirtualisation",
			"-", 
			"-", 
			"-", 
			"-", 
			"-", 
			"-"
			));
			Rows.Add(new JournalJRow("liaison",
			"-", 
			"-", 
			"-", 
			"-", 
			"-", 
			"-"
			));
			Rows.Add(new JournalJRow("territoire",
			"-", 
			"-", 
			"-", 
			"-", 
			"-", 
			"-"
			));
			Rows.Add(new JournalJRow("cartevirtuelle",
			"-", 
			"-", 
			"-", 
			"-", 
			"-", 
			"-"
			));
			Rows.Add(new JournalJRow("vehicules",
			"-", 
			"-", 
			"-", 
			"-", 
			"-", 
			"-"
			));
			// The first row with real text; rowIds.tutoOnboardingName is 10, so this is the
			// eleventh Add and sits at Rows[10].
			Rows.Add(new JournalJRow("tutoOnboardingName",
			"introduction", 
			"introduction", 
			"Introducción", 
			"Wstęp", 
			"Introdução", 
			"introduzione"
			));
			Rows.Add(new JournalJRow("tutoOnboarding0",
			"bienvenue sur mon journal automatisé, clique sur la fenêtre pour continuer", 
			"welcome to my auto diary, please click on the window to continue", 
			"Bienvenido a mi diario automático. Por favor, haz click en la ventana para continuar.", 
			"Witaj w moim automatycznym dzienniku, kliknij w okno, aby kontynuować", 
			"Diário interativo de Jeremy Belpois, por favor, clica na janela para continuar.", 
			"Benvenuto nel mio diario automatico, per favore clicca sulla finestra per continuare"
			));
			Rows.Add(new JournalJRow("tutoOnboarding1",
			"à cause de la nature imprédictible des retours dans le passé, tu te sentiras peut être un peu confus", 
			"due to the unpredictable nature of the return to the past, you might feel a bit confused", 
			"Debido a la naturaleza impredecible de la vuelta al pasado, puede que te sientas algo confuso.", 
			"Wskutek nieprzewidywalnej natury powortu do przeszłości, możesz cuć się trochę zagubiony", 
			"Devido à natureza imprevisível do regresso ao passado, podes estar a sentir-te um pouco confuso", 
			"a causa dell'imprevedibile natura del ritorno al passato, potresti sentirti un po' confuso"
			));
			Rows.Add(new JournalJRow("tutoOnboarding2",
			"d'abord, tu dois ouvrir le terminal, clique sur le bouton 'terminal' ci-dessus", 
			"first, you must open the terminal, click on the 'terminal' button above", 
			"Primero deberás abrir la terminal. Haz clic en el botón \"Terminal\" en la parte superior.", 
			"Po pierwsze, musisz otworzyć terminal klikając na przycisk 'terminal' na górze", 
			"Primeiro, para abrir o terminar, clica no botão \"terminal\" na parte superior", 
			"prima devi aprire il terminale, clicca sul bottone 'terminale' in alto"
			));
			Rows.Add(new JournalJRow("tutoCommandesName",
			"commandes", 
			"commands", 
			"Comandos", 
			"Komendy", 
			"Comandos", 
			"comandi"
			));
			Rows.Add(new JournalJRow("tutoCommandes0",
			"tu peux agir sur l'interface en entrant des commandes dans le terminal", 
			"you can interact with the interface by entering commands in the terminal", 
			"Puedes interactuar con la interfaz introduciendo comandos en la terminal.", 
			"Możesz sterować interfejsem wprowadzając komendy do terminala", 
			"Podes interagir com a interface inserindo comandos no terminal", 
			"puoi interagire con l'interfaccia inserendo i comandi nel terminale"
			));
			Rows.Add(new JournalJRow("tutoCommandes1",
			"entre 'aide' si tu as besoin d'infos ou des noms des commandes, confirme avec la touche 'entrer'", 
			"type 'help' if you need info and commands names, confirm your command by pressing 'enter'", 
			"Escribe 'ayuda' si necesitas información y nombres de comandos. Después confirma tu comando presionando \"Enter\"", 
			"Wpisz 'pomoc' jeśli będziesz potrzebował informacji lub nazw komend, potwierdź swoją komendę naciskając 'enter'", 
			"Digita \"help\" se precisares de informações ou nomes de comandos, confirma o comando apertando \"enter\".", 
			"digita \"aiuto\" se hai bisogno di informazioni e nomi di comandi, conferma il tuo comando premendo 'invio'"
			));
			Rows.Add(new JournalJRow("tutoCommandes2",
			"tu peux réouvrir cette fenêtre avec la commande 'journalj' ", 
			"you can reopen this window whenever you want with the command 'diaryj'", 
			"Puedes volver a abrir esta ventana siempre que quieras con el comando 'diaryj'", 
			"Możesz otworzyć to okno ponownie, kiedy tylko będziesz chciał za pomocą komendy 'diaryj'", 
			"Podes reabrir esta janela sempre que quiseres com o comando \"diaryj\"", 
			"puoi riaprire questa finestra con il comando diaryj"
			));
			Rows.Add(new JournalJRow("tutoCommandes3",
			"tu peux maintenant fermer cette fenêtre, elle se réouvrira pour certains programmes", 
			"you can now close this window, it will reopen automatically for some programs", 
			"Ahora puedes cerrar esta ventana, se abrirá de nuevo para algunos programas.", 
			"Teraz możesz zamknąć to okno, kiedy będzie potrzebne samo otworzy się ponownie", 
			"Podes fechar esta janela agora, ela irá reabrir automaticamente em alguns programas", 
			"puoi chiudere questa finestra, si riaprirà automaticamente per alcuni programmi"
			));
			Rows.Add(new JournalJRow("tutoOldCommandesName",
			"anciennes commandes", 
			"old commands", 
			"Comandos Antiguos", 
			"stare komendy", 
			"Comandos antigos", 
			"vecchi comandi"
			));
			Rows.Add(new JournalJRow("tutoOldCommandes0",
			"tu peux être tenter d'utiliser des commandes comme transf(aelita), scann(start)...", 
			"you might be tempted to use commands like transf(aelita), scann(start)...", 
			"Puede que te tiente usar comandos como transf(aelita), scann(start)...", 
			"możesz być przyzwyczajony do komend takich jak transf(aelita), scann(start)...", 
			"Deves ter tentado usar comandos como transf(aelita), scann(start)...", 
			"potresti essere tentato dall'usare comandi come transf(aelita), scann(start)..."
			));
			Rows.Add(new JournalJRow("tutoOldCommandes1",
			"...mais ces dernières ont changer, par soucis de consistence et de logique", 
			"...but these have changed for better consistency and logic", 
			"...pero estos han sido cambiados para más coherencia y lógica.", 
			"...zostały one jednak zmienione dla lepszej spójności i logiki", 
			"...mas eles foram alterados para melhor coerência e lógica", 
			"...ma questi sono stati cambiati per una migliore logica e consistenza "
			));
			Rows.Add(new JournalJRow("tutoOldCommandes2",
			"crois-moi, elles peuvent surprendre, mais elles sont plus ergonomiques", 
			"trust me, they might suprise you at first, but they're really better", 
			"Créeme, puede sorprenderte al principio, pero son mucho mejores.", 
			"zaufaj mi, mogą cię na początku zaskoczyć, ale naprawdę są lepsze", 
			"confia em mim, eles irão te surpreender no começo, mas são muito melhores", 
			"fidati, potrebbero sorprenderti all'inizio, ma sono davvero migliori"
			));
			Rows.Add(new JournalJRow("tutoOldCommandes3",
			"entre 'aide' pour trouver ces nouvelles commandes", 
			"type 'help' to find these new commands", 
			"escribe 'ayuda' para encontrarlos.", 
			"wpisz 'pomoc' aby odnaleźć nowe komendy", 
			"digita \"help\" para encontrá-los", 
			"digita 'aiuto' per trovare questi nuovi comandi"
			));
			Rows.Add(new JournalJRow("tutoVmapName",
			"camera carte virtuelle", 
			"vmap camera", 
			"Cámara mapa virtual", 
			"Kamera mapy wirtualnej", 
			"Câmera do mapa virtual", 
			"camera mappa virtuale"
			));
			// The texts in the tutoVmap rows contain a '$' in every language, kept exactly as
			// written here.
			Rows.Add(new JournalJRow("tutoVmap0",
			"utilise CLIC DROIT$pour tourner la caméra", 
			"use RIGHT CLICK$to rotate the camera", 
			"Utiliza CLIC DERECHO$para rotar la cámara.", 
			"Używaj PRAWEGO KLIKU$aby obracać kamerą", 
			"usa o BOTÃO DIREITO$para girar a câmera", 
			"usa TASTO DESTRO$per ruotare la visuale"
			));
			Rows.Add(new JournalJRow("tutoVmap1",
			"utilise CLIC DROIT + SHIFT$pour te déplacer sur la carte", 
			"use RIGHT CLICK + SHIFT$to move around on the map", 
			"Utiliza CLIC DERECHO + SHIFT$para moverte por el mapa.", 
			"Używaj PRAWEGO KLIKU + SHIFT$aby poruszać widokiem mapy", 
			"usa o BOTÃO DIREITO + SHIFT$para te moveres pelo mapa", 
			"usa TASTO DESTRO + SHIFT$per muoversi sulla mappa"
			));
			Rows.Add(new JournalJRow("tutoVmap2",
			"utilise SOURIS CENTRE (molette/touch)$pour de/zommer", 
			"use MOUSE CENTER (wheel/touch)$to zoom in/out", 
			"Utiliza BOTÓN CENTRAL (ruleta/toque)$para hacer zoom.", 
			"Używaj KÓŁKA MYSZKI (lub powierzchni dotykowej)$aby przybliżać i oddalać widok", 
			"usa o CENTRO DO RATO (roda/touch)$para usares o zoom", 
			"usa\u00A0MOUSE CENTRALE (rotella/touch)$per zoom in/out"
			));
			Rows.Add(new JournalJRow("tutoVmap3",
			"utilise SOURIS CENTRE (molette/touch) + SHIFT$pour changer la hauteur de la caméra", 
			"use MOUSE CENTER (wheel/touch) + SHIFT$to change camera height", 
			"Utiliza BOTÓN CENTRAL (ruleta/toque)$+ SHIFT para cambiar la altura de la cámara", 
			"Używaj KÓŁKA MYSZKI (lub powierzchni dotykowej) + SHIFT$aby zmienić wysokość kamery", 
			"usa o CENTRO DO RATO (roda/touch) + SHIFT$para mudare a altura da câmera", 
			"usa MOUSE CENTRALE (rotella/touch) + SHIFT$per cambiare l'altezza della visuale"
			));
			Rows.Add(new JournalJRow("tutoVmap4",
			"tu peux changer la sensibilité de la caméra dans le menu d'options (bouton haut gauche)", 
			"you can change camera sensibility in the option menu (upper left button)", 
			"Puedes cambiar la sensibilidad de la cámara en el menú de opciones (botón de arriba a la izquierda)", 
			"Możesz zmienić czułość kamery w menu opcji (górny lewy przycisk)", 
			"Podes mudar a sensibilidade da câmera do menu de opções (botão esquerdo superior)", 
			"puoi cambiare la sensibilità della visuale nel menu opzioni (bottone in alto a sinistra)"
			));
			Rows.Add(new JournalJRow("tutoVmap5",
			"utilise CLIC DROIT ou GAUCHE sur une tour ou un lyokoguide pour y attacher la caméra", 
			"use RIGHT or LEFT CLICK on a tower or a lyokoguide to stick the camera to it", 
			"Haz CLIC IZQUIERDO o DERECHO en una torre o una Lyokoguía para fijar la cámara a esta.", 
			"Używaj PRAWEGO lub LEWEGO KLIKU na wieży lub innym obiekcie aby zaczepić na nim kamerę", 
			"usa o BOTÃO DIREITO OU ESQUERDO em uma torre ou Guerreiro de Lyoko para fixar a câmera.", 
			"usa CLICK DESTRO o SINISTRO su una torre o una guida lyoko per puntare la visuale su di esso(a)"
			));
			Rows.Add(new JournalJRow("dateIntro",
			"9 octobre", 
			"october 9th", 
			"9 de octubre", 
			"9 października", 
			"9 de outubro", 
			"9 Ottobre"
			));
			Rows.Add(new JournalJRow("noInstruction",
			"aucune instruction, tu peux fermer cette fenêtre", 
			"no more instruction, you can close this window", 
			"No hay más instrucciones. Puedes cerrar esta ventana", 
			"Brak dalszych instrukcji, możesz zamknąć te\u00A0okno", 
			"não há mais instruções, podes fechar esta janela.", 
			"istruzioni concluse, puoi chiudere la finestra"
			));
		}
		
		/// <summary>
		/// Holder class: instance is created when this nested type is first initialized, which
		/// happens on the first read of JournalJ.Instance.
		/// </summary>
		private class NestedJournalJ
		{
			/// <summary>
			/// An explicit static constructor keeps the C# compiler from marking the type
			/// beforefieldinit. That way the runtime cannot initialize instance early, before
			/// NestedJournalJ is first touched.
			/// </summary>
			static NestedJournalJ() {}
			// Assign instance here to ensure lazy instantiation
			internal static readonly JournalJ instance = new JournalJ();
		}

		/// <summary>
		/// The runtime runs a type initializer once, so every caller gets the same JournalJ, even
		/// when several threads read Instance at the same moment.
		/// </summary>
		public static JournalJ Instance
		{
			get
			{
				return NestedJournalJ.instance;
			}
		}

		/// <summary>
		/// Name-based lookup returned through the IGoogle2uRow interface. It gives null and logs an
		/// error instead of throwing when the name cannot be resolved.
		/// </summary>
		public IGoogle2uRow GetGenRow( string in_RowString )
		{
			IGoogle2uRow temp = null;
			try
			{
				// Enum.Parse is case-sensitive: "scanner" gives value 3 and returns Rows[3], while
				// "Scanner" throws ArgumentException. A numeric string such as "40" parses to
				// value 40; indexing Rows then throws ArgumentOutOfRangeException, which derives
				// from ArgumentException and is caught below. A null name throws
				// ArgumentNullException, which is caught the same way.
				temp = Rows[(int) Enum.Parse( typeof (rowIds), in_RowString ) ];
			}
			catch(ArgumentException)
			{
				// Reached for unknown, null or out-of-range names; temp stays null, so callers
				// must check the result.
				Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
			}
			return temp;
		}

		/// <summary>
		/// Typed-id lookup returned as IGoogle2uRow. The cast gives the list position directly, for
		/// example rowIds.dateIntro is 31 and returns the 32nd row added.
		/// </summary>
		public IGoogle2uRow GetGenRow( rowIds in_RowID )
		{
			IGoogle2uRow temp = null;
			try
			{
				temp = Rows[(int) in_RowID];
			}
			catch (KeyNotFoundException exc )
			{
				Debug.LogError(string.Concat(in_RowID, " not found: ", exc.Message));
			}
			return temp;
		}

		/// <summary>
		/// Same index lookup as the rowIds overload of GetGenRow, but it returns the concrete
		/// JournalJRow so callers can use its members without a cast.
		/// </summary>
		public JournalJRow GetRow( rowIds in_RowID )
		{
			JournalJRow temp = null;
			try
			{
				temp = Rows[(int) in_RowID];
			}
			catch (KeyNotFoundException exc )
			{
				Debug.LogError(string.Concat(in_RowID, " not found: ", exc.Message));
			}
			return temp;
		}

		/// <summary>
		/// Same name parsing and error handling as the string overload of GetGenRow, returning
		/// JournalJRow; an unresolved name logs an error and yields null.
		/// </summary>
		public JournalJRow GetRow( string in_RowString )
		{
			JournalJRow temp = null;
			try
			{
				temp = Rows[(int) Enum.Parse( typeof (rowIds), in_RowString ) ];
			}
			catch(ArgumentException)
			{
				Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
			}
			return temp;
		}
	}


	/// <summary>
	/// Row with six language columns that exposes its values by position (0 to 5) or by column key.
	/// It is marked Serializable so the runtime's serializers can include its public fields.
	/// </summary>
	[Serializable]
	public class KawaRow : IGoogle2uRow
	{
		/// <summary>
		/// Each field holds one column after trimming, in the order fr, en, es, pl, pt, it. The
		/// inline comments give the column key that GetStringData accepts.
		/// </summary>
		public /*fr*/string _fr;
		public /*en*/string _en;
		public /*es*/string _es;
		public /*pl*/string _pl;
		public /*pt*/string _pt;
		public /*it*/string _it;

		/// <summary>
		/// __GOOGLEFU_ID is accepted but not stored, so a KawaRow does not keep its own id.
		/// </summary>
		public KawaRow(
			string __GOOGLEFU_ID, 
			string __fr, 
			string __en, 
			string __es, 
			string __pl, 
			string __pt, 
			string __it
		)
		{
			// Trim removes leading and trailing whitespace, so " texte " is stored as "texte". A
			// null argument makes Trim throw NullReferenceException, so every column must be given
			// a string, even an empty one.
			_fr = __fr.Trim();
			_en = __en.Trim();
			_es = __es.Trim();
			_pl = __pl.Trim();
			_pt = __pt.Trim();
			_it = __it.Trim();
		}

		/// <summary>
		/// Fixed at 6 to match the six columns, so valid indexes for the indexer and
		/// GetStringDataByIndex are 0 to 5.
		/// </summary>
		public int Length
		{
			get
			{
				return 6;
			}
		}

		/// <summary>
		/// Read-only indexer that forwards to GetStringDataByIndex; row[1] returns the English
		/// text.
		/// </summary>
		public string this[int i]
		{
			get
			{
				return GetStringDataByIndex(i);
			}
		}

		/// <summary>
		/// Maps a position to a column in field order: 0 is fr, 1 en, 2 es, 3 pl, 4 pt, 5 it. Any
		/// other index, such as -1 or 6, matches no case and returns string.Empty instead of
		/// throwing.
		/// </summary>
		public string GetStringDataByIndex(int index) 
		{
			string temp = string.Empty;
			switch(index)
			{
			case 0:
				temp = _fr.ToString();
				break;
			case 1:
				temp = _en.ToString();
				break;
			case 2:
				temp = _es.ToString();
				break;
			case 3:
				temp = _pl.ToString();
				break;
			case 4:
				temp = _pt.ToString();
				break;
			case 5:
				temp = _it.ToString();
				break;
			}
			return temp;
		}

		/// <summary>
		/// Looks a column up by its exact lowercase key. "pl" returns the Polish text, while "PL",
		/// "english" or an unknown key matches no case and returns string.Empty. A null key also
		/// falls through to string.Empty.
		/// </summary>
		public string GetStringData(string colID) 
		{
			string temp = string.Empty;
			switch(colID)
			{
			case "fr":
				temp = _fr.ToString();
				break;
			case "en":
				temp = _en.ToString();
				break;
			case "es":
				temp = _es.ToString();
				break;
			case "pl":
				temp = _pl.ToString();
				break;
			case "pt":
				temp = _pt.ToString();
				break;
			case "it":
				temp = _it.ToString();
				break;
			}
			return temp;
		}

				
		/// <summary>
		/// Builds one string with every column in field order, each in braces with its key. A row
		/// with fr "a" and en "b" starts as "{fr : a} {en : b} ", and the result always ends with a
		/// trailing space.
		/// </summary>
		public override string ToString()
		{
			string ret = string.Empty;
		
			ret = ret + "{fr : " + _fr.ToString() + "} ";
			ret = ret + "{en : " + _en.ToString() + "} ";
			ret = ret + "{es : " + _es.ToString() + "} ";
			ret = ret + "{pl : " + _pl.ToString() + "} ";
			ret = ret + "{pt : " + _pt.ToString() + "} ";
			ret = ret + "{it : " + _it.ToString() + "} ";

			return ret;
		}
	}
}
