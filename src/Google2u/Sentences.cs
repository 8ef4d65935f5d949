/*
 * Stores a fixed, in-memory table of interface sentences and returns rows either by enum value or
 * by key string. Each row pairs a key with six translations. The private constructor fills Rows
 * once, in an order that must match the rowIds enum, because every lookup turns an enum value into
 * a list position. The two string lookups first parse the key into rowIds, so all four lookups end
 * in the same list indexing. A single shared instance is built the first time Instance is read. A
 * failed lookup of a handled kind is logged with Debug.LogError and returns null instead of
 * throwing.
 */
namespace Google2u
{
	using System;
	using System.Collections.Generic;
	using UnityEngine;
	
	/// <summary>
	/// Implements IGoogle2uDB over a list of SentencesRow objects. The class is sealed and its only
	/// constructor is private, so the object returned by Instance is the only one that exists, and
	/// every caller shares its Rows list and rowNames array. A row's identity is its position in
	/// Rows: the rowIds member with the same name has that position as its integer value. For every
	/// row, the key string, the enum member and the list index therefore have to stay aligned.
	/// </summary>
	public sealed class Sentences: IGoogle2uDB
	{
		/// <summary>
		/// Lists the key of every row in the same order that the constructor adds rows and that
		/// rowIds declares its members. So rowNames[i], Rows[i] and (rowIds)i refer to the same
		/// sentence; for example, position 12 is "clickToStart" in all three. The field is public
		/// and not readonly, so any caller holding the shared instance can replace the array or
		/// change its entries.
		/// </summary>
		public string[] rowNames = { "texteIntro", "texteIntro2", "texteIntro3", "texteRoom", "texteRoom2", "lyokoConquerorDESCR", "lyokoWandererDESCR", "lyokoVnDESCR", "doctorwhoDESCR", "disclaimer", "legal", "decryptIncomplete", "clickToStart", "creditsDESCR", "authorDESCR", "titreDESCR", "customgameDESCR", "quickgameDESCR", "campaignmodeDESCR", "autoConnexionLCDESCR", "OLD_autoConnexionCoeurVirtuelDESCR", "lyokoOnStartupDESCR", "operatorScDESCR", "mazeOnStartupDESCR", "garageAndSkidOnStartupDESCR", "OLD_garageSkidOnStartupDESCR", "OLD_skidbladnirOnStartupDESCR", "matercodeCarthageDESCR", "diaryDecypheredDESCR", "dnaFusionDESCR", "xanaInitiativeLevelDESCR", "xanaReactivityDESCR", "xanaRandomMonsterDESCR", "xanaAttackOnStartupDESCR", "xanaMonsterMatDESCR", "xanaEarthquakeDESCR", "xanaMilitaryLaserSatDESCR", "xanaMeteoreDESCR", "xanaHumanXanatifDESCR", "xanaNonHumanXanatifDESCR", "xanaPolymorphicCloneDESCR", "xanaPoltergeistDESCR", "xanaZombificationDESCR", "xanaWeatherDisasterDESCR", "xanaElectricSphereDESCR", "xanaToxicGazDESCR", "xanaPowerPlantOverloadDESCR", "xanaBusToNuclearPlantDESCR", "xanaMonsterQuantityDESCR", "xanaReplikaQuantityDESCR", "xanaEarthAttacksDESCR", "xanaSectorAttacksDESCR", "xanaCoreAttacksDESCR", "xanaGarageAttacksDESCR", "xanaSeaMonsterQuantityDESCR", "xanaScyphozoaXanafieDESCR", "xanaScyphozoaStealDESCR", "xanaScyphozoaDrainDESCR", "xanaGuardianUseDESCR", "xanaPolymorphUseDESCR", "xanaKolossusUseDESCR", "xanaKalamarUseDESCR", "xanaFirewallDESCR", "xanaDigitalSeaRiseDESCR", "xanaDoubleTowerDESCR", "xanaDnaManipulationDESCR", "xanaBugVehiclesDESCR", "xanaVirtManipDESCR", "earthCodeResolvedDESCR", "aelitaOnStartupDESCR", "oddOnStartupDESCR", "ulrichOnStartupDESCR", "yumiOnStartupDESCR", "williamOnStartupDESCR", "lyokoTeamOnStartupDESCR", "williamXanaDESCR", "franzHopperAliveDESCR", "earthTroublesDESCR", "costumesDESCR", "resetAllDESCR", "screenFolderDESCR", "motionBlurDESCR", "subtitlesDESCR", "voicesLangageDESCR", "difficultyDESCR", "countdownDesignDESCR", "pleinEcranDESCR", "configImpossible", "commandesintro", "comAssembleImpoReduite", "holomapNoiseDESCR", "timeBeforeXanaAttacksDESCR", "timeBeforeRttpRebootDESCR", "timeBeforeRevirtDESCR", "waitTimeDESCR", "pleaseWait", "qualityUpdate", "secret", "clue_0", "clue_1", "gallerixRoom_presentation", "gallerixRoom_quit", "quickControlAsk", "youCanChange", "tabToChangeMode", "escapeToQuit", "pressKeyToSkip", "quitConfirm", "gameOver_offer", "gameOver_offerXanaelita", "aelitaMightBlowUpSector", "askResign", "gameOver_dataStolen", "gameOver_explosion", "gameOver_xanaClefsLyoko", "gameOver_meteorite", "gameOver_spectre", "gameOver_lyokoCore" };
		
		/// <summary>
		/// Holds the table of rows, filled once by the private constructor and then indexed by
		/// position in every lookup. The list is public and mutable. Inserting or removing an
		/// element shifts every later row, after which a rowIds value returns a different sentence
		/// than its name indicates. Appending at the end leaves existing positions unchanged.
		/// </summary>
		public List<SentencesRow> Rows = new List<SentencesRow>();
		
		/// <summary>
		/// Is private so that only the nested holder can create the instance. Each call adds one
		/// SentencesRow and passes the same argument order: the key, then six texts in French,
		/// English, Spanish, Polish, Portuguese and Italian, as the text of each row shows. Texts
		/// are stored as written, including escapes, non-breaking spaces and the $ markers some
		/// rows contain; any meaning of those markers belongs to code that displays the row. A new
		/// sentence needs a Rows.Add call, a rowIds member and a rowNames entry at the same
		/// position, or every later lookup points one row off.
		/// </summary>
		private Sentences()
		{
			// Position 0, matching rowIds.texteIntro = 0. The row added by the k-th call, counting
			// from zero, is the one GetRow((rowIds)k) returns. The key passed as the first
			// argument is stored as row data, and none of the lookups in this class compare it
			// against the requested name.
			Rows.Add(new SentencesRow("texteIntro", "Attention : ce fan-game n'est pas fini et est encore sujet à de nombreuses modifications. De nouvelles choses sont ajoutées à chaque version.", "Warning: this fan-game is not finished, and is still under massive development. there's new and updated features in every version.", "Atención: este juego hecho por fans no está terminado y está en desarrollo masivo. Hay varios cambios en cada versión.", "Uwaga! Ta tworzona przez fanów gra jest nieukończona i wciąż rozwijana! W każdej kolejnej wersji pojawiają się nowości i aktualizowane są już istniejące elementy.", "Aviso: Este jogo feito por fãs não está pronto, e ainda se encontra sobre constante desenvolvimento. Há novidades e atualizações de conteúdos em cada versão.", "Attenzione: questo fan-game non è finito e sono previste numerose aggiunte. Ci sono novità in ogni versione."));
			// Position 1; texteIntro3 on the next line is position 2. The first three rows all
			// start with texteIntro, but lookups never match by prefix: each name is parsed to
			// exactly one enum value.
			Rows.Add(new SentencesRow("texteIntro2", "Ce mode est indisponible dans cette version mais vous pouvez quand même apprendre à jouer avec la rubrique aide.", "This mode is not available in this version but you can learn how to play with the help section.", "Este modo no está disponible en esta versión pero puedes aprender a jugar en la sección de ayuda.", "Ten tryb nie jest dostępny w tej wersji gry, ale możesz nauczyć się grać dzięki sekcji pomocy.", "Este modo ainda não está disponível nesta versão, porém podes aprender a jogar na seção de ajuda.", "\nQuesta modalità non è disponibile in questa versione, ma puoi imparare a giocare con la sezione di aiuto."));
			Rows.Add(new SentencesRow("texteIntro3", "Merci de votre soutien et de votre patience.", "Thanks for your support and patience.", "Gracias por vuestro apoyo y paciencia.", "Dziękujemy za wasze wsparcie i cierpliwość.", "Obrigado por todo o teu apoio e paciência", "Grazie per il vostro sostegno e la vostra pazienza."));
			Rows.Add(new SentencesRow("texteRoom", "Cette salle secrète change à chaque version de l'IFSCL. Elle contient des éléments graphiques qui vous donneront un aperçu des versions futures de l'IFSCL.", "This top-secret room changes in each version of the IFSCL. it contains exclusive graphical elements which will give you a first glance at future IFSCL versions.", "Esta habitación supersecreta cambia en cada versión de IFSCL. Contiene elementos gráficos exclusivos que te darán una idea sobre las futuras versiones de IFSCL.", "Ten super-tajny pokój zmienia się w każdej wersji IFSCL. Zawiera ekskluzywne materiały graficzne, które pokazują nowości planowane na przyszłe wersje gry.", "Este quarto super-secreto muda a cada versão de IFSCL. Ele contém elementos gráficos exclusivos que lhe darão uma prévia de futuras versões do IFSCL.", "Questa stanza top-secret\u00A0cambia per ogni versione dell'IFSCL, contiene elementi grafici esclusivi che ti daranno un anteprima delle versioni future dell'IFSCL."));
			// Position 4, the second of two rows whose keys start with texteRoom.
			Rows.Add(new SentencesRow("texteRoom2", "A votre tour maintenant ! Essayez de deviner comment chaque élément va être intégré dans les prochaines versions.", "It's your turn now! Guess how each element will be displayed in the next versions.", "¡Ahora te toca a ti! Adivina cómo se mostrarán estos elementos en las próximas versiones.", "Twoja kolej! Zgadnij jak każdy element będzie wyglądać w nastepnej wersji gry!", "É a sua vez agora! Adivinha como cada elemento será exibido nas próximas versões.", "Ora è il tuo turno! Scopri come ogni elemento verrà visualizzato nelle prossime versioni."));
			Rows.Add(new SentencesRow("lyokoConquerorDESCR", "Jouez à un jeu 3D d'exploration et de combat en tour par tour sur Lyoko !\nDécouvrez ce qui est arrivé à William entre la fin de la saison 3 et le début de la saison 4. Ainsi que les surprenantes rencontres qu'il a fait là bas.", "Play to a 3D exploration and turn based-battle game on Lyoko!\nDiscover what happened to William between seasons 3 & 4 of the series. And the uncanny meetings he made there.", "¡Juega a este juego de exploración 3D y batalla basada por turnos en Lyoko!\nDescubre lo que la pasó a William entre las Temporadas 3 y 4 de la serie... y los sorprendentes encuentros que hizo.", "Zagraj w eksploracyjną grę 3D z turowym systemem walki w świecie Lyoko!\nOdkryj, co stało się\u00A0z Williamem pomiędzy 3., a 4. sezonem serialu. Oraz tajemnicze spotkania, do których w tym czasie doszło.", "Joga para uma exploração em 3D neste um jogo de batalha baseado em Lyoko!\r\nDescobre o que aconteceu com o William entre as temporadas 3 e 4 da série. E as reuniões estranhas que ele lá fez.", "Gioca un'esplorazione 3D e gioca su una base di battaglia su Lyoko!\nScopri cos'è successo a William tra la 3 & 4 stagione della serie. E gli incontri sconcentarti che ha fatto lì."));
			// Position 6; each of the six texts is a single paragraph with no \n or $ markers.
			Rows.Add(new SentencesRow("lyokoWandererDESCR", "Fonçez à travers les territoires de Lyoko et du Cortex à travers ce jeu spécialement développé pour les téléphones Android! Débloquez les véhicules de la série et leurs pilotes, comparez vos scores et que le meilleur gagne!", "Rush into Lyoko sectors and the cortex in this Android mobile game! Unlock vehicles and pilots, compare your highscores. It's time to earn your place on the virtual world!", "¡Corre por los sectores de Lyoko y por Cortex en este juego móvil de Android! Desbloquea vehículos y pilotos y compara tus puntuaciones. ¡Es hora de ganarte tu lugar en el mundo virtual!", "Ruszaj do sektorów Lyoko i Kory w tej grze na system Android! Odblokowuj pojazdy i pilotów, rywalizuj ze znajomymi. Czas znaleźć swoje miejsce w Wirtualnym Świecie!", "Corra nos setores de Lyoko e no Cortex neste jogo para Android! Desbloqueie veículos e pilotos, compare suas pontuações. É hora de marcar sua presença no mundo virtual!", "Corri nei settori di Lyoko e nel cortex in questo gioco per dispositivi android! Sblocca veicoli e piloti, confronta i tuoi punteggi. È il momento di guadagnare il tuo posto nel mondo virtuale!"));
			// Position 7. All six texts contain literal $$ sequences next to their \n breaks. The
			// constructor stores them unchanged; this class gives $ no meaning of its own.
			Rows.Add(new SentencesRow("lyokoVnDESCR", "Cette boite à outils est faite pour que n'importe quel fan de code lyoko puisse créer sa propre fiction visuelle interactive facilement.$$\nPas besoin de compétence en code ou en graphismes, tout est livré dans une solution clef en main, avec de larges bases de données d'images et de tutoriaux. Le tout étant régulièrement mis à jour avec du nouveau contenu.$$\nCréez le jeu de vos rêves!", "This game toolkit is made so that any fan of Code Lyoko can easily make its own code lyoko interactive visual novel!$$\nNo need for code or art skills, a large database of assets is ready for you and often updated with new content.$$\nAlong with a set of tutorials to help you creating the game of your dreams.", "Estas herramientas están hechas para que cualquier fan de Código Lyoko pueda fácilmente crear sus propias novelas visuales interactivas.$$\nNo se requieren habilidades de programación o arte, una gran base de datos de archivos está ya lista para ti y es actualizada frecuentemente con nuevo contenido.$$\nA mayores, se complementa con una serie de tutoriales para ayudarte a crear el juego de tus sueños.", "ten zestaw narzędzi do tworzenia został stworzony, aby każdy fan Kodu Lyoko mógł w łatwy sposób stworzyć swoją własną interaktywną opowieść wizualną w świecie Kodu Lyoko!$$\nNie potrzebujesz żadnych zdolności programistycznych ani artystycznych, duża baza gotowych elementów czeka na ciebie i jest często aktualizowana o nową treść.$$\nWraz z zestawem tutoriali pomoże ci stworzyć grę\u00A0twoich marzeń.", "Este kit de ferramentas foi feito para que qualquer fã de Code Lyoko possa criar facilmente sua própria visual série interativa de code lyoko.$$\nNão é necessário habilidades em códigos ou desenhos, pois uma ampla quantidade de coisas prontas para si são constantemente adicionadas e atualizadas com novos conteúdos.$$\nJunto com uma quantidade de tutoriais prontos para o ajudar a criar o jogo dos seus sonhos.", "Questa serie di strumenti è fatta perché qualsiasi fan di Code Lyoko possa facilmente creare la propria storia di code lyoko interattiva$$\nNon sono necessarie conoscenze di programmazione o grafica, un grande database di risorse è pronto per te ed è spesso aggiornato con nuove risorse.$$\nInsieme ad una serie di tutorial per insegnarti a creare il tuo gioco."));
			// Position 8; like the row before, every column contains $$ sequences beside \n
			// breaks, stored as written.
			Rows.Add(new SentencesRow("doctorwhoDESCR", "Ce petit jeu 2D est basé sur le film du 50e anniversaire de la série Doctor Who.$$\nA travers de nombreuses scenettes, découvez des séquences de dialogues à choix multiples agrémentées de mini jeux, QTE et puzzles.$$\nVous pourrez également découvrir des scènes possédant des dialogues originaux et des scènes n'apparaissant pas dans le film.", "this little 2D game is based on the 50th anniversary movie of the Doctor Who series.$$\nAcross multiples scenes, play minigames, QTE, puzzles and dialogs sequences with multiple choices.$$\nIt also contains original dialogs and scenes that never happen in the movie.", "Este pequeño juego en 2D está basado en la película del 50 aniversario de la serie Doctor Who.$$\nViaja por múltiples escenarios, minijuegos, QTE, puzles y diálogos con múltiples elecciones.$$\nDescubre escenas y diálogos que nunca aparecieron en la película. ", "Ta mała dwuwymiarowa gra jest oparta na filmie z serii Doctor Who wyprodukowanego z jej 50. rocznicy.$$\nOdgrywaj róźne sceny, graj w minigry, QTE, zagadki i sekwencje dialogów z wieloma wyborami.$$\nZawiera również orygnialne dialogi i sceny które nigdy nie pojawiły się w filmie.", "Este pequeno jogo 2D é baseado no 50° aniversário do filme de seriado Doctor Who.$$\nAtravés de múltiplas cenas, jogo mini-games, eventos de duração rápida, quebra-cabeças e sequências de diálogos com múltipla escolha.$$\nTambém contém diálogos e cenas originais que nunca aconteceram no filme.", "Questo piccolo gioco 2D è basato sul 50° film anniversario della serie Doctor Who.$$\nAttraverso diversi scenari, gioca ai minigiochi, QTE, puzzles e dialoghi con scelte multiple.$$\nContiene anche dialoghi originali e altri che non sono mai successi nel film."));
			// Position 9. Each column places a single $ between two sentences, where the two rows
			// above use $$. The Polish text has a space after the $ and the others continue
			// directly after it; the stored strings keep that difference.
			Rows.Add(new SentencesRow("disclaimer", "Ce jeu est en cours de développement. Le skidbladnir, les replikas, le kolosse, le mode histoire... et bien d'autres choses arriveront plus tard. $Merci pour votre patience et votre super soutien.", "This game is under development. The skidbladnir, the replikas, the kolossus, the story mode and other stuff from the series will come later.$Thanks for your patience and awesome support.", "Este juego aún se encuentra en desarrollo. El Skidbladnir, las Replikas, el Koloso, el modo historia y otros elementos de la serie serán añadidos más tarde.$Gracias por vuestra paciencia y gran apoyo.", "Ta gra jest w trakcie tworzenia. Skidbladnir, repliki, kolos, tryb opowieści oraz inne funkcje znane z serialu zostaną dodane w przyszłych wersjach.$ Dzięki za wasze wspaniałe wsparcie i cierpliwość.", "Este jogo ainda está em desenvolvimento. O Skidbladnir, as replikas, o Kolossus, o modo história e outra coisas do show virão mais tarde.$Obrigado pela tua paciência e o teu ótimo suporte.", "Questo gioco è in via di sviluppo. La skid, le replike, il colosso, la modalità storia e altre caratteristiche della serie saranno inserite in versioni future.$Grazie per la vostra pazienza e il meraviglioso supporto."));
			// Position 10, reached by GetRow(rowIds.legal) because legal is the eleventh enum
			// member. Here the Portuguese text has a space after the $.
			Rows.Add(new SentencesRow("legal", "Ce jeu est fait par un fan, pour les fans, aucun profit commercial n'en est fait.$Les droits de la marque Code lyoko appartiennent à leurs propriétaires respectifs.", "This is a fangame made by a fan for the fans, no commercial profit is made.$The rights from the code lyoko brand belongs to their respective owners.", "Este juego está hecho por un fan para fans, sin ningún beneficio comercial.$Los derechos de propiedad de Código Lyoko pertenecen a sus respectivos dueños.", "Ta gra jest tworzona przez fanów dla fanów, jej tworzenie nie przynosi mi żadnych zysków.$Wszelkie prawa do marki Code Lyoko należą do ich akutalnych posiadaczy.", "Este é um jogo feito de fãs para fãs, sem fins lucrativos.$ Os direitos autorais de Code Lyoko pertencem aos seus respectivos donos.", "Questo è un fangame fatto da un fan per i fan, non se ne ricava alcun profitto economico.$I diritti del brand code lyoko appartengono ai loro rispettivi proprietari."));
			// Position 11; each column is one line with a colon separating two clauses, and no
			// markers.
			Rows.Add(new SentencesRow("decryptIncomplete", "decryptage incomplet : utilise aelita dans une tour de passage", "decyphering not complete: use aelita in a way tower", "desencriptación incompleto: utiliza a Aelita en una torre de paso", "deszyfrowanie nieukończone: użyj aelity w wieży przejścia", "descriptografia incompleta: utilize a Aelita em uma torre de passagem", "decriptazione non completata: Aelita deve essere in una torre di passaggio"));
			// Position 12. Worked lookup: GetRow("clickToStart") parses to rowIds.clickToStart,
			// whose value is 12 because it is the thirteenth member, and Rows[12] is this row. The
			// match holds only because the enum and the Rows.Add calls both count to 12 at this
			// point; the key text passed here plays no part.
			Rows.Add(new SentencesRow("clickToStart", "Cliquez sur l'écran pour commencer", "Click on the screen to start", "Haz clic en la pantalla para empezar", "Kliknij w ekran aby rozpocząć", "Clique na tela para começar", "Clicca sullo schermo per iniziare"));
			// Positions 13 to 15 on this line and the next two hold one-line labels. Their keys
			// end in DESCR, as do most of the rows that follow.
			Rows.Add(new SentencesRow("creditsDESCR", "Affiche les crédits du jeu", "Display the game's credits", "Ver los créditos del juego", "Wyświetl twórców gry", "Visualizar os créditos do jogo", "Visualizza i crediti del gioco"));
			Rows.Add(new SentencesRow("authorDESCR", "Ouvre le site officiel d'Beltator", "Open the official website of Beltator", "Abrir la página oficial de Beltator", "Otwórz oficjalną stronę internetową Beltator'ego", "Abrir o página oficial do Beltator", "Apri il sito ufficiale di Beltator"));
			Rows.Add(new SentencesRow("titreDESCR", "Ouvre la page sociale du jeu", "Open the social page of the game", "Abrir la página social del juego", "Otwórz stronę społeczności gry", "Abrir a página social do jogo", "Apri la pagina social del gioco"));
			Rows.Add(new SentencesRow("customgameDESCR", "Vous décidez de tous les paramètres de jeu et faites vos propres objectifs. Accès à tous les programmes. La perte d'un LyokoGuerrier n'entrainera pas de Game Over", "You decide of all the parameters of the game, and make your own objectives. All programs available. No game over due to Lyokowarrior loss", "Decide todos los parámetros del juego y crea tus objetivos. Todos los programas están disponibles. El juego no acaba al perder a los Guerreros de Lyoko", "Ty decydujesz o wszystkich parametrach gry i stawiasz sobie własne cele. Wszystkie programy są dostępne. Nawet utrata wojownika Lyoko nie kończy gry.", "Você decide todos os parâmetros do jogo, e cria os seus próprios objetivos. Todos os programas estão disponíveis. O jogo não acaba caso você perca um Guerreiro de Lyoko.", "Scegli tra le impostazioni del gioco e crea i tuoi obiettivi. Tutti i programmi sono disponibili.\u00A0La perdita di un Guerriero Lyoko non causerà un Game Over."));
			Rows.Add(new SentencesRow("quickgameDESCR", "Jouez directement avec des paramètres de jeu classiques. Accès à tous les programmes. La perte d'un LyokoGuerrier n'entrainera pas de Game Over", "Play a game directly with common parameters. All programs available. No game over due to Lyokowarrior loss", "Juega una partida directamente con los parámetros más comunes. Todos los programas están disponibles. El juego no acaba por perder a los Guerreros de Lyoko", "Zagraj z domyślnymi parametrami rozgrywki. Wszystkie programy są dostępne. Utrata wojownika Lyoko nie kończy gry.", "Jogue o jogo diretamente com os parâmetros originais. O jogo não acaba caso você perca um Guerreiro de Lyoko.", "Gioca una partita direttamente con le impostazioni standard. Tutti i programmi sono disponibili. La perdita di un guerriero Lyoko non causerà un Game Over."));
			Rows.Add(new SentencesRow("campaignmodeDESCR", "Découvrez toutes les fonctionnalités et subtilités de l'IFSCL en étant guidé par le journal de Jérémie à travers des missions inspirées des épisodes du dessin animé.", "This mode allows you to discover every functions of the interface. You will be guided by Jeremy´s journal in missions based on the scenarios from the original series.", "Este modo te permite descubrir todas las funciones de la interfaz. El diario de Jeremy te guiará en las misiones basadas en los episodios de la serie.", "Ten tryb pozwala odkryć każdą funkcję interfejsu. Będziesz prowadzony przez dziennik Jeremiego w misjach opartych na scenariuszach z odcinków serialu.", "Este modo permite que você descubra todas as funções do interface. Você será guiado pelo diário do Jeremy em missões baseados nos episódios originais da série", "Questa funzione ti permette di scoprire tutte\u00A0le funzioni dell'interfaccia. Sarai guidato dal diario di Jeremy in missioni basate su scenari tratti dalla serie originale."));
			// Position 19. Each text contains a numbered list of two options, each on its own line
			// after a \n, and the Portuguese column again uses \r\n. The digits are only text:
			// nothing in this class maps them to a setting value.
			Rows.Add(new SentencesRow("autoConnexionLCDESCR", "connexion au démarrage\n1: Lyoko\n2: Coeur virtuel", "connection enabled on game start\n1: Lyoko\n2: Virtual core", "Conexión iniciada al comenzar la partida\n1: Lyoko\n2: Núcleo virtual", "połączenie nawiązane od rozpoczęcia gry:\n1: Lyoko\n2: Rdzeń wirtualny", "conexão ativada no início do jogo\r\n1: Lyoko\r\n2: núcleo virtual", "connessione abilitata all'avvio della partita\n1: Lyoko\n2: Cuore virtuale"));
			// Position 20, the first of three keys with the OLD_ prefix (20, 25 and 26). These
			// rows still take up their slots. Removing one would move every later row down by one
			// position, and each later rowIds value would then return the row that follows the
			// intended one, unless the matching enum member and rowNames entry are removed as
			// well.
			Rows.Add(new SentencesRow("OLD_autoConnexionCoeurVirtuelDESCR", "si activé, la connexion à Carthage est établie au démarrage de la partie. Nécessite la connexion à Lyoko auto", "If enabled, Carthage connection is enabled on game start. Need Lyoko auto connexion activated", "Si está activado, la conexión con el Sector 5 se inicia al comenzar la partida. Se necesita conexión automática con Lyoko", "Jeśli aktywne, połączenie z kartaginą zostanie automatyczie nawiązane na początku rozgrywki. Wymagana opcja automatycznego łączenia z Lyoko", "Se ativado, a conecão com o setor 5 estará ativa no inicio do jogo. Precisa também de ter a conexão com Lyoko ativada.", "Se attivata, la connessione al settore 5 sarà avviata all'inizio della partita. Necessita dell'auto-connessione a Lyoko attiva"));
			// Position 21; the rows through position 29 describe start-up options, one sentence
			// per column.
			Rows.Add(new SentencesRow("lyokoOnStartupDESCR", "si activé, le monde virtuel de Lyoko est déjà créé au démarrage de la partie", "If enabled, the virtual world of Lyoko is created on game start", "Si está activado, el mundo virtual de Lyoko se creará al comenzar la partida", "Jeśli aktywne, wirtualny świat Lyoko jest tworzony na początku rozgrywki", "Se ativado, o mundo virtual de Lyoko será criado no começo do jogo.", "Se attivato, il mondo virtuale di Lyoko sarà creato all'avvio della partita"));
			Rows.Add(new SentencesRow("operatorScDESCR", "Choix du LyokoGuerrier que vous allez incarner en tant qu'opérateur du supercalculateur. Ne pourra pas être envoyé sur Lyoko", "Choice of the Lyokowarrior that you will embody as the operator of the supercomputer. You won't be able to send it on Lyoko", "Escoge el Guerrero de Lyoko que encarnarás para controlar el superordenador. No podrás enviar a este guerrero a Lyoko.", "Wybór Wojownika Lyoko który wcieli się w rolę operatora superkomputera. Nie będziesz mógł go wysłać do Lyoko.", "Escolha o Guerreiro de Lyoko que você irá possuir como operador do supercomputador. Você não poderá mandá-lo para Lyoko.", "Scegli il guerriero lyoko che interpreterai come operatore del supercomputer. Non potrai mandarlo a Lyoko"));
			Rows.Add(new SentencesRow("mazeOnStartupDESCR", "si activé, le labyrinthe du 5e territoire est déjà créé au démarrage de la partie", "If enabled, the fifth sector maze is created on game start", "Si está activado, el laberinto del Sector 5 está creado al inicio", "Jeśli aktywne, labirynt w piątym sektorze jest tworzony na początku rozgrywki", "Se ativado, o labirinto do Setor 5 será criado no início do jogo.", "Se attivato, il labirinto del settore 5 sarà già creato all'avvio della partita"));
			// Position 24. Like position 19, the texts list two numbered options on separate \n
			// lines, and the Portuguese column uses \r\n for the first break only.
			Rows.Add(new SentencesRow("garageAndSkidOnStartupDESCR", "garage et skidbladnir déjà créés au démarrage\n1: Garage Skid\n2: Skidbladnir", "garage & skid created on game start\n1: Garage Skid\n2: Skidbladnir", "Hangar y Skid creados al inicio\n1: Hangar\n2: Skidbladnir", "garaż i skid utworzone od rozpoczęcia gry:\n1: Garaż Skida\n2: Skidbladnir", "garagem e skid criados no início do jogo\r\n1: Garagem do Skid\n2: Skidbladnir", "hangar & skid creati all'avvio della partita\n1: Hangar Skid\n2: Skidbladnir"));
			// Position 25, the second OLD_ row; a lookup by its key works exactly like any other
			// key.
			Rows.Add(new SentencesRow("OLD_garageSkidOnStartupDESCR", "garage et skidbladnir déjà créé au démarrage /n nv.1: Lyoko/n nv.2: coeur virtuel", "If enabled, the garageskid is created on game start", "Si está activado, el hangar del skid se creará al comienzo de la partida", "Jeśli aktywne, garaż skida jest tworzony na początku rozgrywki", "Se ativado, o hangar da Skid será criado no início.", "Se attivato, l'hangar della skid sarà già creato all'avvio della partita"));
			// Position 26, the third OLD_ row. The next row, matercodeCarthageDESCR, is therefore
			// at 27, and the enum gives it the same value.
			Rows.Add(new SentencesRow("OLD_skidbladnirOnStartupDESCR", "si activé, le skidbladnir est déjà créé au démarrage de la partie (nécessite le garage skid au démarrage) ", "If enabled, the skidbladnir is created on game start (need garageskid on startup enabled)", "Si está activado, el Skidbladnir se creará al comenzar la partida. Se necesita creación automática del hangar del skid", "Jeśli aktywne, Skidbladnir jest tworzony na początku rozgrywki (wymagane jest utworzenie garażu skida na początku rozgrywki)", "Se ativado, o skidbladnir será criado no começo do jogo (necessita criação automática do hangar do Skid ativado no começo).", "Se attivato, la skidblandnir sarà presente all'avvio della partita (necessita la presenza dell'hangar all'avvio)"));
			Rows.Add(new SentencesRow("matercodeCarthageDESCR", "si activé, les codes de materialisation pour le 5e territoire sont déjà possédés", "If enabled, the materialization codes for the 5th sector are already obtained", "Si está activado, los códigos de materialización del Sector 5 están disponibles al comenzar la partida", "Jeśli aktywne, kody materializacyjne sektora 5. są już posiadane", "Se ativado, os códigos de materialização do Setor 5 estarão disponíveis no começo do jogo.", "Se attivato, i codici di materializzazione per il settore 5 saranno già ottenuti"));
			Rows.Add(new SentencesRow("diaryDecypheredDESCR", "si activé, le journal de franz hopper est déjà décrypté au démarrage de la partie", "If enabled, the diary of franz hopper is already decyphered on game start", "Si está activado, el diario de franz hopper estará desencriptado al comienzo de la partida", "Jeśli aktywne, dziennik franza hoppera będzie odszyfrowany od początku rozgrywki.", "Se ativado, o diário de franz hopper estará descriptografado no início do jogo", "Se attivato, il diario di franz hopper sarà già decriptato all'avvio della partita"));
			// Position 29, the last row before the run of keys that start with xana.
			Rows.Add(new SentencesRow("dnaFusionDESCR", "Probabilité pour que Kiwi rentre dans un scanner alors qu'un LyokoGuerrier se fait transferer. Provoque une fusion adn.", "Probability for Kiwi to enter a scanner while a lyokowarrior is transfered. Provoking a dna fusion.", "Probabilidad de que Kiwi entre en un escáner mientras se transfiere a un Guerrero de Lyoko, provocando una fusión", "Prawdopodobieństwo wejścia Kiwiego do skanera podczas transferu Wojownika Lyoko. Powoduje fuzję DNA.", "Probabilidade do Kiwi entrar em um scanner com um Guerreiro de Lyoko sendo transferido e ocorrer a fusão de DNA.", "Probabilità per Kiwi di entrare in uno scanner mentre un guerriero lyoko è in trasferimento...provocando una fusione del DNA!"));
			// Position 30 starts a run of rows whose keys begin with xana, ending with
			// xanaVirtManipDESCR at position 67. The run is contiguous both here and in rowIds, so
			// in this ordering it occupies Rows[30] through Rows[67].
			Rows.Add(new SentencesRow("xanaInitiativeLevelDESCR", "Rapidité de Xana à prendre des initiatives (attaques, changements de tactiques...)", "Xana's speed to take initiatives (attacks, tactics change..)", "La velocidad de Xana para tomar iniciativas (ataques, cambio de tácticas...)", "Prędkość podejmowania przez Xanę inicjatyw (ataków, zmian taktyki...)", "Velocidade em que XANA toma iniciativas, (ataques, mudança de táticas...)", "Velocità di X.A.N.A. prendere iniziative (attacchi, cambi di tattica…)"));
			Rows.Add(new SentencesRow("xanaReactivityDESCR", "Rapidité de Xana à réagir à vos actions ", "Xana's speed to react to your action", "La velocidad de Xana para reaccionar a tus iniciativas", "Prędkość reakcji Xany na twoje akcje", "Velocidade com que XANA reage às suas ações.", "Velocità di X.A.N.A. nel reagire alla tua azione"));
			Rows.Add(new SentencesRow("xanaRandomMonsterDESCR", "Si activé, Xana peut envoyer des monstres pour harceler les lyokoguerriers même si ils ne font rien de particulier", "If enabled, Xana can send monster to harass lyokowarriors even if they're not doing anything special", "Si está activado, Xana podrá enviar monstruos para incordiar a los Guerreros de Lyoko incluso si estos no están haciendo nada especial", "Jeśli aktywne, Xana będzie mógł wysyłać potwory atakujące Wojowników Lyoko, nawet jeśli nie będą\u00A0oni robili nic szczególnego", "Se ativado, A XANA pode mandar monstros para incomodar os Guerreiros de Lyoko, mesmo que eles não estejam fazendo nada de especial.", "Se attivato, X.A.N.A. potrà mandare mostri per attaccare i guerrieri lyoko anche se non stanno facendo nulla di speciale"));
			Rows.Add(new SentencesRow("xanaAttackOnStartupDESCR", "Si activé, Xana active une tour pour attaquer la terre au démarrage de la partie", "If enabled, Xana activates a tower in order to attack earth on game start", "Si está activado, Xana activará una torre para atacar la Tierra al comenzar la partida", "Jeśli aktywne, Xana aktywuje wieżę, aby zaatakować ziemię, na początku rozgrywki", "Se ativado, Xana ativa uma torre no início do jogo para atacar a Terra.", "Se attivato, X.A.N.A. attiverà una torre per attaccare la terra all'avvio del gioco."));
			// Position 34. From here to position 47 each text describes a chance tied to a tower
			// being activated; the table stores only the wording, not any probability value.
			Rows.Add(new SentencesRow("xanaMonsterMatDESCR", "Probabilité de materialiser des monstres sur terre en activant une tour", "Probability to materialize monsters on earth when activating a tower", "Probabilidad de materializar monstruos en La Tierra al activar una torre", "Prawdopodobieństwo materializacji potworów na Ziemii podczas aktywowania wieży", "Probabilidade de ser materializado monstros na Terra quando uma torre é ativada.", "Probabilità di materializzare mostri sulla terra attivando una torre"));
			Rows.Add(new SentencesRow("xanaEarthquakeDESCR", "Probabilité de générer des tremblements de terre lors de l'activation d'une tour", "Probability to generate earthquakes when activating tower", "Probabilidad de generar terremotos al activar una torre", "Prawdopodobieństwo wywołania trzęsienia ziemii podczas aktywowania wieży", "Probabilidade de gerar terramotos ao ativar uma torre.", "Probabilità di generare un terremoto attivando una torre"));
			Rows.Add(new SentencesRow("xanaMilitaryLaserSatDESCR", "Probabilité de pirater le laser d'un satellite militaire lors de l'activation d'une tour", "Probability to hack military satellite to use its lazer when activating tower", "Probabilidad de infectar el satélite militar para usar su rayo al activar una torre", "Prawdopodobieństwo zhakowania wojskowego satelity, aby użyć lasera, podczas aktywowania wieży", "Probabilidade de hackear um satélite militar para usar o seu laser ao ativar uma torre.", "Probabilità di attaccare il satellite militare per utilizzare il suo laser attivando una torre"));
			Rows.Add(new SentencesRow("xanaMeteoreDESCR", "Probabilité de pirater un satellite militaire pour devier une météorite sur terre lors de l'activation d'une tour", "Probability to hack a military satellite, and direct a meteor to earth when activating tower", "Probabilidad de infectar el satélite militar para desviar un meteorito al activar una torre", "Prawdopodobieństwo zhakowania wojskowego satelity, aby skierować meteoryt na ziemię, podczas aktywowania wieży", "Probabilidade de hackear um satélite militar para desviar um meteorito de colidir com a Terra ao ativar uma torre.", "Probabilità di attaccare il satellite militare per deviare un meteorite sulla terra attivando una torre"));
			Rows.Add(new SentencesRow("xanaHumanXanatifDESCR", "Probabilité de xanatifier un être humain lors de l'activation d'une tour", "Probability to xanatifie a human when activating tower", "Probabilidad de xanificar a un humano al activar una torre", "Prawdopodobieństwo xanafikacji człowieka podczas aktywowania wieży", "Probabilidade de xanificar um humano ao ativar uma torre.", "Probabilità di xanificare una persona attivando una torre"));
			Rows.Add(new SentencesRow("xanaNonHumanXanatifDESCR", "Probabilité de xanatifier un non-humain (animal, essaim...) lors de l'activation d'une tour", "Probability to xanatifie a non-human (swarm, animals...) when activating tower", "Probabilidad de xanificar a un no humano (enjambre, animales...) al activar una torre", "Prawdopodobieństwo xanafikacji nie-człowieka (rój, zwierzęta...) podczas aktywowania wieży", "Probabilidade de xanaficar algo não-humano (Enxames, animais...)", "Probabilità di xanificare un non-umano (sciame, animali, ecc.) attivando una torre"));
			Rows.Add(new SentencesRow("xanaPolymorphicCloneDESCR", "Probabilité de créer un clone polymorphe lors de l'activation d'une tour", "Probability to create a polymorphic clone when activating tower", "Probabilidad de crear un clon polimórfico al activar una torre", "Prawdopodobieństwo utworzenia polimorficznego klona podczas aktywowania wieży", "Probabilidade de criar um clone polimórfico ao ativar uma torre", "Probabilità di creare un clone polimorfe attivando una torre"));
			Rows.Add(new SentencesRow("xanaPoltergeistDESCR", "Probabilité de créer un esprit frappeur lors de l'activation d'une tour", "Probability to create poltergeist when activating tower", "Probabilidad de crear poltergeists al activar una torre", "Prawdopodobieństwo utworzenia zjawy podczas aktywowania wieży", "Probabilidade de criar demônios ao ativar uma torre.", "Probabilità di creare uno spettro attivando una torre"));
			Rows.Add(new SentencesRow("xanaZombificationDESCR", "Probabilité de créer un virus zombifiant lors de l'activation d'une tour", "Probability to create a zombifying virus when activating tower", "Probabilidad de crear un virus zombificador al activar una torre", "Prawdopodobieństwo utworzenia wirusa zombifikującego podczas aktywowania wieży", "Probabilidade de criar um vírus zumbificador ao ativar uma torre.", "Probabilità di creare un virus zombificante attivando una torre"));
			Rows.Add(new SentencesRow("xanaWeatherDisasterDESCR", "Probabilité de générer un désastre météorologique lors de l'activation d'une tour", "Probability to generate a weather disaster when activating tower", "Probabilidad de crear un desastre meteorológico al activar una torre", "Prawdopodobieństwo wywołania katastrofy naturalnej podczas aktywowania wieży", "Probabilidade de gerar um disastre climático ao ativar uma torre.", "Probabilità di generare un disastro atmosferico attivando una torre"));
			Rows.Add(new SentencesRow("xanaElectricSphereDESCR", "Probabilité de créer une sphère électrique géante lors de l'activation d'une tour", "Probability to create a giant electric sphere when activating tower", "Probabilidad de crear una esfera eléctrica gigante al activar una torre", "Prawdopodobieństwo utworzenia wielkiej elektrycznej sfery podczas aktywowania wieży", "Probabilidade de criar uma esfera elétrica enorme ao ativar uma torre.", "Probabilità di creare una sfera elettrica gigante attivando una torre"));
			Rows.Add(new SentencesRow("xanaToxicGazDESCR", "Probabilité de générer un gaz toxique lors de l'activation d'une tour", "Probability to generate toxic gas when activating tower", "Probabilidad de generar gas tóxico al activar una torre", "Prawdopodobieństwo stworzenia toksycznego gazu podczas aktywowania wieży", "Probabilidade de gerar gás tóxico ao ativar uma torre.", "Probabilità di generare un gas tossico attivando una torre"));
			Rows.Add(new SentencesRow("xanaPowerPlantOverloadDESCR", "Probabilité de surcharger une centrale électrique lors de l'activation d'une tour", "Probability to overload a power plant when activating tower", "Probabilidad de sobrecargar una planta eléctrica al activar una torre", "Prawdopodobieństwo przeciążenia elektrowni podczas aktywowania wieży", "Probabilidade de sobrecarregar uma estação de força ao ativar uma torre.", "Probabilità di sovraccaricare l'impianto elettrico attivando una torre"));
			// Position 47, the last of that group of rows.
			Rows.Add(new SentencesRow("xanaBusToNuclearPlantDESCR", "Probabilité de prise de contrôle d'un bus pour l'envoyer sur une centrale nucléaire lors de l'activation d'une tour", "Probability to take control of a bus and send it in a nuclear plant when activating tower", "Probabilidad de controlar un bus y enviarlo contra una central nuclear al activar una torre", "Prawdopodobieństwo przejęcia kontroli nad busem i wysłania go do elektrowni jądrowej podczas aktywowania wieży", "Probabilidade de adquirir o controle de um ônibus/autocarro e mandá-lo em direção à uma usina nuclear ao ativar uma torre.", "Probabilità di prendere il controllo di un bus e mandarlo verso l'impianto nucleare attivando una torre"));
			// Position 48. This row, xanaReplikaQuantityDESCR at 49 and
			// xanaSeaMonsterQuantityDESCR at 54 describe maximum counts rather than probabilities,
			// but they are stored in the same way. Nothing in this table records the range of the
			// setting, only descriptive text.
			Rows.Add(new SentencesRow("xanaMonsterQuantityDESCR", "Nombre maximum de monstres que Xana peut materialiser à la fois sur un territoire", "Max number of monsters that Xana can materialize in the same time on a sector", "Número máx. de monstruos que Xana puede materializar en un sector a la vez", "Maksymalna liczba potworów, które Xana może jednocześnie zmaterializować w sektorze", "Número máximo de monstros que XANA pode materializar ao mesmo tempo em um setor.", "Numero massimo di mostri che X.A.N.A. può materializzare nello stesso tempo in un settore"));
			Rows.Add(new SentencesRow("xanaReplikaQuantityDESCR", "Nombre maximum de réplikas que Xana peut avoir créer au démarrage de la partie", "Max number of replikas that Xana can have created on game start", "Número máx. de replikas que Xana puede tener creadas al comenzar la partida", "Maksymalna liczba replik, które Xana może stworzyć na początku rozgrywki", "Número máximo de réplicas que XANA criou no começo do jogo.", "Numero massimo di replike che X.A.N.A. può aver creato all'avvio della partita"));
			Rows.Add(new SentencesRow("xanaEarthAttacksDESCR", "Probabilité d'activer une tour afin de faire des attaques sur terre", "Probability to activate a tower to do attacks on earth", "Probabilidad de activar una torre para hacer ataques en la tierra", "Prawdopodobieństwo aktywowania wieży aby dokonać ataków na ziemii", "Probabilidade de ativar uma torre para atacar a Terra.", "Probabilità di attivare una torre per sferrare un attacco sulla terra"));
			Rows.Add(new SentencesRow("xanaSectorAttacksDESCR", "Probabilité de détruire les territoires de Lyoko - Uniquement avec une Aelita Xanatifiée", "Probability to destroy surface sectors of Lyoko - Only with xanafied Aelita", "Probabilidad de destruir los sectores de Lyoko - Solo con Aelita Xanificada", "Prawdopodobieństwo zniszczenia sektorów Lyoko - Tylko ze sxanafikowaną\u00A0Aelitą", "Probabilidade de destruir os setores de Lyoko - Apenas com a Aelita Xanificada", "Probabilità di distruggere la superfice di un settore di Lyoko - solo con Aelita xanificata"));
			Rows.Add(new SentencesRow("xanaCoreAttacksDESCR", "Probabilité d'attaquer le coeur de Lyoko", "Probability to attack the heart of Lyoko", "Probabilidad de atacar el núcleo de Lyoko", "Prawdopodobieństwo ataku na serce Lyoko", "Probabilidade de atacar o Núcleo de Lyoko.", "Probabilità di attaccare il cuore di Lyoko"));
			Rows.Add(new SentencesRow("xanaGarageAttacksDESCR", "Probabilité d'attaquer le skidbladnir dans le garageskid avec des monstres standards", "Probability to attack the skidbladnir, if its in garage, with standard monsters", "Probabilidad de atacar el Skidbladnir, si está en su garaje, con monstruos normales", "Probability to attack the skidbladnir, if its in garage, with standard monsters", "Probabilidade de atacar o Skidbladnir, se estiver na garagem, com monstros comuns", "Possibilità di attaccare la skid, se è nell'hangar, con mostri standard "));
			// Position 54, the sea-related counterpart of the quantity row at 48.
			Rows.Add(new SentencesRow("xanaSeaMonsterQuantityDESCR", "Nombre maximum de monstres que Xana peut materialiser à la fois dans la mer numérique", "Max number of monsters that Xana can materialize in the same time in the digital sea", "Número máx. de monstruos que Xana puede materializar a la vez en el Mar Digital", "Maksymalna liczba potworów, które Xana może jednocześnie zmaterializować w cyfrowym morzu", "Número máximo de monstros que Xana pode materealizar ao mesmo tempo no mar digital", "Numero massimo di mostri che X.A.N.A. può materializzare allo stesso tempo nel mare digitale"));
			// Positions 55 to 57 on this line and the next two hold the three rows whose keys
			// start with xanaScyphozoa.
			Rows.Add(new SentencesRow("xanaScyphozoaXanafieDESCR", "Probabilité d'utiliser la Méduse pour xanatifier un lyokoguerrier (si c'est aelita, elle n'ira détruire les territoires que si l'option est activée)", "Probability to use the Scyphozoa to xanafie a Lyokowarrior (if it's Aelita, she'll destroy the sector only if option is enabled)", "Probabilidad de usar la Scyphozoa para xanificar a un Guerrero de Lyoko (si es Aelita, sólo destruirá el sector si la correspondiente acción está activada)", "Prawdopodobieństwo użycia Scyfozoy do xanafikacji Wojownika Lyoko (jeśli będzie to Aelita, zniszczy sektor, tylko, jeśli będzie włączona taka opcja)", "Probabilidade de usar a Scyphozoa para xanificar um Guerreiro de Lyoko (se for Aelita, ela irá destruir o setor se a opção estiver ativa)", "Probabilità di usare lo Scyphozoa per xanificare un guerriero Lyoko (se è Aelita, distruggerà il settore solo se l'opzione è attiva) "));
			Rows.Add(new SentencesRow("xanaScyphozoaStealDESCR", "Probabilité d'utiliser la Méduse pour voler d'adn d'un LyokoGuerrier (voir même le tuer si il n'a pas ses codes de materialisation)", "Probability to use the Scyphozoa to steal LyokoWarrior's DNA (or even killing him if he doesn't have its materialization codes)", "Probabilidad de usar la Scyphozoa para robar el ADN del Guerrero de Lyoko (incluso matarlo si no tiene sus códigos de materialización)", "Prawdopodobieństwo użycia Scyfozoy do kradzieży DNA Wojownika Lyoko (lub nawet zabicia go, jeśli nie ma kodów materializacyjnych)", "Probabilidade de usar a Scyphozoa para roubar o DNA de um Guerreiro de Lyoko (ou até mesmo matá-lo(a) se ele não possuir seus códigos de materealização)", "Probabilità di usare lo Scyphozoa per rubare il DNA di un guerriero Lyoko (o anche di ucciderlo se non ha il suo codice di materializzazione) "));
			Rows.Add(new SentencesRow("xanaScyphozoaDrainDESCR", "Probabilité d'utiliser la méduse pour attaquer le skidbladnir dans le garage skid", "Probability to use the Scyphozoa to attack the skidbladnir in the garage skid", "Probabilidad de atacar el Skidbladnir en su hangar", "Prawdopodobieństwo użycia Scyfozoy do ataku na Skidbladnira w garażu", "Probabilidade de usar a Scyphozoa para atacar o Skidbladnir na garagem do Skid", "Probabilità di usare lo Scyphozoa per attaccare la skidblandnir nell'hangar della skid"));
			// Position 58; the rows through 62 follow the same pattern of a short clause and a
			// bracketed explanation in every column.
			Rows.Add(new SentencesRow("xanaGuardianUseDESCR", "Probabilité d'utiliser le Gardien (paralyse un lyokoguerrier et le rend non localisable)", "Probability to use the Guardian (paralyze a Lyokowarrior and make it unlocalizable)", "Probabilidad de usar un Guardián: paralizar un Guerrero de Lyoko y hacerlo ilocalizable", "Prawdopodobieństwo użycia Strażnika (paraliż wojownika Lyoko i brak możliwości jego zlokalizowania)", "Probabilidade de usar um Guardião (Paralizar um Guerreiro de Lyoko e não poder localizá-lo).", "Probabilità di usare il Guardiano (paralizzare un Guerriero Lyoko e renderlo non localizzabile)"));
			Rows.Add(new SentencesRow("xanaPolymorphUseDESCR", "Probabilité d'utiliser le Clone Polymorphe (combat les lyokoguerriers et se métamorphose en lyokoguerrier 'sombre')", "Probability to use the Polymorphic Clone (fight Lyokowarriors and morph into dark ones)", "Probabilidad de usar un clon polimórfico: lucha contra los Guerreros de Lyoko y los muta a sus versiones oscuras", "Prawdopodobieństwo użycia polimorficznego klona (walczy z wojownikami Lyoko i przemienia się w mroczną formę)", "Probabilidade de usar um Clone Polimórfico (Lutar contra os Guerreiros de Lyoko e se transformar em versões sombrias deles)", "Probabilità di usare il Clone Polimorfe (combatte i guerrieri lyoko e si trasforma nella loro versione oscura)"));
			Rows.Add(new SentencesRow("xanaKolossusUseDESCR", "Probabilité d'utiliser le Kolosse (combat les lyokoguerriers et attaque le skidbladnir, uniquement sur les Replikas)", "Probability to use the Kolossus (fight lyokowarriors and attack the skidbladnir, only on Replikas)", "Probabilidad de usar el Koloso. (lucha contra los Guerreros de Lyoko y ataca al Skidbladnir, solamente en Replikas)", "Prawdopodobieństwo użycia Kolosa (walczy z wojownikami Lyoko i atakuje Skidbladnira, tylko w replikach)", "Probabilidade de usar o Koloso (lutar contra os Guerreiros de Lyoko e a Skidbladir, somente nas Réplicas)", "Probabilità di usare il Kolossus (combatte i guerrieri lyoko e attacca la skidblandnir, solo sulle Replike)"));
			Rows.Add(new SentencesRow("xanaKalamarUseDESCR", "Probabilité d'utiliser le Kalamar (attaque le skidbladnir dans la mer numérique)", "Probability to use the Kalamar (attack the skidbladnir in the digital sea)", "Probabilidad de usar el Kalamar (atacar el Skidbladnir en el Mar Digital)", "Prawdopodobieństwo użycia Kalmara (atakuje Skidbladnira w cyfrowym morzu)", "Probabilidade de usar a lula (atacar a skidbladnir no mar digital)", "Probabilità di usare un Kalamar (attacca la skidblandnir nel mare digitale)"));
			Rows.Add(new SentencesRow("xanaFirewallDESCR", "Probabilité d'utiliser un firewall (emprisonnement du skidbladnir dans la mer numérique)", "Probability to use a firewall (trap the skidbladnir in the digital sea)", "Probabilidad de usar un cortafuegos (atrapar el Skidbladnir en el Mar Digital)", "Prawdopodobieństwo użycia firewall'a (unieruchamia Skidbladnira w cyfrowym morzu)", "Probabilidade de usar a proteção (prender a skidbladnir no mar digital)", "Probabilità di usare un firewall (intrappola la skidblandnir nel mare digitale)"));
			Rows.Add(new SentencesRow("xanaDigitalSeaRiseDESCR", "Probabilité pour monter la mer numérique dans les territoires", "Probability to rise up the digital sea in the sectors", "Probabilidad de subir el Mar Digital en los sectores", "Prawdopodobieństwo podniesienia poziomu cyfrowego morza w sektorach", "Probabilidade de subir o Mar Digital nos setores.", "Probabilità di innalzare il livello del mare digitale nel settore"));
			Rows.Add(new SentencesRow("xanaDoubleTowerDESCR", "Probabilité pour créer une fausse tour qui piège les lyokoguerriers", "Probability to create fake tower to trap lyokowarriors", "Probabilidad de crear Torres Trampa para atrapar a los Guerreros de Lyoko", "Prawdopodobieństwo stworzenia fałszywej wieży, aby złapać Wojownika Lyoko", "Probabilidade de criar torres falsas para prender Guerreiros de Lyoko nela.", "Probabilità di creare una torre falsa per intrappolare i guerrieri lyoko"));
			Rows.Add(new SentencesRow("xanaDnaManipulationDESCR", "Probabilité d'altérer l'adn des LyokoGuerriers pendant une virtualisation", "Probability to alter Lyokowarrior's DNA when there's a virtualization ongoing", "Probabilidad de alterar el ADN de un Guerrero de Lyoko mientras se le virtualiza", "Prawdopodobieństwo modyfikacji DNA wojownika lyoko w trakcie wirtualizacji", "Probabilidade de alterar o DNA dos Guerreiros de Lyoko quando houver virtualizações em andamento.", "Possibilità di alterare il DNA di un guerriero Lyoko durante una virtualizzazione"));
			Rows.Add(new SentencesRow("xanaBugVehiclesDESCR", "Probabilité d'altérer l'adn le système de materialisation des overvehicules", "Probability to alter the vehicles materialization system", "Probabilidad de alterar el sistema de materialización de vehículos", "Prawdopodobieństwo modyfikacji systemu materializacji pojazdów", "Probabilidade de alterar o sistema de materialização dos veículos", "Probabilità di alterare il sistema di materializzazione dei veicoli"));
			// Position 67, the last xana row; rowIds.xanaVirtManipDESCR has value 67 too.
			Rows.Add(new SentencesRow("xanaVirtManipDESCR", "Probabilité d'altérer l'adn le système de virtualisation, faisant apparaitre les lyokoguerriers à d'autres endroits", "Probability to alter the virtualization system, making the lyokowarriors to appear at random places", "Probabilidad de alterar el sistema de virtualización, haciendo que los Guerreros de Lyoko aparezcan en lugares aleatorios", "Prawdopodobieństwo modyfikacji systemu wirtualizacji, powodującego pojawianie się wojowników Lyoko w losowych miejscach)", "Probabilidade de alterar o sistema de virtualização, fazendo o Guerreiro de Lyoko aparecer em locais aleatórios.", "Probabilità di alterare il sistema di virtualizzazione, facendo apparire i guerrieri lyoko in posti casuali"));
			// Position 68, the row just before the block of per-character start-up rows.
			Rows.Add(new SentencesRow("earthCodeResolvedDESCR", "Si activé, la survie d'Aelita n'est plus liée à l'extinction du supercalculateur et elle n'a pas besoin du code terre pour être dévirtualisée proprement.", "If enabled, Aelita's survival isn't bound to supercomputer shutdown anymore and she doesn't need earth code to be devirtualized properly.", "Si está activado, la supervivencia de Aelita no estará vinculada al Superordenador y no necesitará el Código Tierra para ser desvirtualizada correctamente", "Jeśli włączone, przeżycie Aelity, nie będzie już zależne od włączonego Superkomputera oraz nie będzie ona już potrzebowała Kodu Ziemia do prawidłowej dewirtualizacji.", "Se ativado, a sobrevivência de Aelita não está mais vinculada ao desligamento do supercomputador e ela não precisa do código: Terra para ser devidamente desvirtualizada.", "Se abilitato, la sopravvivenza di Aelita non è più legata all'arresto del supercomputer e non ha più bisogno del codice terra per essere devirtualizzata correttamente."));
			// Position 69. This row and the four after it, ending with williamOnStartupDESCR at
			// 73, hold only numbered option labels. Each option sits on its own line, separated by
			// \n; the leading numbers are text and are not parsed here.
			Rows.Add(new SentencesRow("aelitaOnStartupDESCR", "1: Sur Terre\n2: Sur Lyoko", "1: On Earth\n2: On Lyoko", "1: En la Tierra\n2: En Lyoko", "1: Na Ziemii\n2: W Lyoko", "1: Na Terra\n2: Em Lyoko", "1: Sulla Terra\n2: Su Lyoko"));
			Rows.Add(new SentencesRow("oddOnStartupDESCR", "1: Sur Terre\n2: Sur Lyoko\n3: PermaXanatifié", "1: On Earth\n2: On Lyoko\n3: PermaXanafied", "1: En la Tierra\n2: En Lyoko\n3: Premanentemente Xanificado", "1: Na Ziemii\n2: W Lyoko\n3: Nieodw.Xanafik.", "1: Na Terra\n2: Em Lyoko\n3: Permanentemente Xanificado", "0: Sulla Terra\n1: Su Lyoko\n2: Xanificato Definitivamente"));
			Rows.Add(new SentencesRow("ulrichOnStartupDESCR", "1: Sur Terre\n2: Sur Lyoko\n3: PermaXanatifié", "1: On Earth\n2: On Lyoko\n3: PermaXanafied", "1: En la Tierra\n2: En Lyoko\n3: Premanentemente Xanificado", "1: Na Ziemii\n2: W Lyoko\n3: Nieodw.Xanafik.", "1: Na Terra\n2: Em Lyoko\n3: Permanentemente Xanificado", "0: Sulla Terra\n1: Su Lyoko\n2: Xanificato Definitivamente"));
			Rows.Add(new SentencesRow("yumiOnStartupDESCR", "1: Sur Terre\n2: Sur Lyoko\n3: PermaXanatifié", "1: On Earth\n2: On Lyoko\n3: PermaXanafied", "1: En la Tierra\n2: En Lyoko\n3: Premanentemente Xanificado", "1: Na Ziemii\n2: W Lyoko\n3: Nieodw.Xanafik.", "1: Na Terra\n2: Em Lyoko\n3: Permanentemente Xanificada", "0: Sulla Terra\n1: Su Lyoko\n2: Xanificata Definitivamente"));
			// Position 73, the last of the option-label rows; lyokoTeamOnStartupDESCR follows at
			// 74.
			Rows.Add(new SentencesRow("williamOnStartupDESCR", "0: Inconnu\n1: Sur Terre\n2: PermaXanatifié", "0: Unknown\n1: On Earth\n2: PermaXanafied", "0: Desconocido\n1: En la Tierra\n2: Permanentemente Xanificado", "0: Nieznane\n1: W Lyoko\n2: Nieodw.Xanafik.", "1: Desconhecido\n2: Em Lyoko\n3: Permanentemente Xanificado", "0: Sconosciuto\n1: Sulla Terra\n2: Xanificato Definitivamente "));
			Rows.Add(new SentencesRow("lyokoTeamOnStartupDESCR", "position des lyoko guerriers démarrant sur lyoko", "position of lyoko warriors starting on lyoko", "Posición de los Guerreros de Lyoko que comienzan en Lyoko", "położenie wojowników lyoko zaczynających w lyoko", "posição de guerreiros de lyoko no inicio, em lyoko", "Posizione dei guerrieri Lyoko su Lyoko all'avvio"));
			Rows.Add(new SentencesRow("williamXanaDESCR", "si activé, William sera du côté de Xana au démarrage de la partie", "If enabled, William will be on Xana's side on game start", "Si está activado, William estará del lado de Xana al comenzar la partida", "Jeśli aktywne, William będzie po stronie Xany od początku rozgrywki", "Se ativado, William estará no lado da Xana no começo da partida.", "Se attivato, William sarà dalla parte di X.A.N.A. all'avvio della partita"));
			Rows.Add(new SentencesRow("franzHopperAliveDESCR", "si activé, Franz Hopper pourra sauver Aelita de la mer numérique si elle y chute", "If enabled, Franz Hopper will be able to save aelita from the digital sea if she falls", "Si está activado, Franz Hopper podrá salvar a Aelita del mar digital si ella cae", "Jeśli aktywne, Franz Hoppera będzie mógł uratować Aelitę od upadku do cyfrowego morza", "Se ativado, Franz Hopper irá salvar Aelita se ela cair no Mar Digital.", "Se attivato, Franz Hopper sarà in grado di salvare aelita dal mare digitale se cade dentro"));
			// Position 77; each text is one sentence with no line break.
			Rows.Add(new SentencesRow("earthTroublesDESCR", "Probabilité pour que des LyokoGuerriers puissent être bloqués par quelqu'un sur terre (et uniquement délivrable via le téléphone)", "If enabled, any Lyokowarrior might be blocked by someone on Earth and will need to be released trough phone", "Si está activado, cualquier Guerrero de Lyoko puede ser bloqueado en La Tierra y necesitará ser liberado con el teléfono", "Jeśli aktywne, którykolwiek z wojowników Lyoko będzie mógł zostać przez kogoś zablokowany na Ziemii i będzie potrzebował uwolnienia poprzez telefon", "Se ativado, qualquer Guerreiro de Lyoko poderá ser impedido por alguém na Terra e será necessário soltá-lo por telefone.", "Se attivato, qualsiasi guerriero Lyoko potrebbe essere intrattenuto al Kadic da qualcuno e sarà necessario liberarlo con il telefono"));
			Rows.Add(new SentencesRow("costumesDESCR", "Choix des costumes des LyokoGuerriers, n'impacte pas les caractéristiques de ces derniers", "Choice of Lyokowarrior's outfit, does not affect their characteristics", "Cambia los trajes de los guerreros de Lyoko pero sin afectar a sus características", "Wybór strojów wojownków Lyoko, nie ma wpływu na ich charakter", "Trocar os trajes dos Guerreiros de Lyoko, porém sem mudar suas características.", "Scegli l'outfit dei guerrieri Lyoko, non cambia le loro caratteristiche"));
			// Position 79; the next row, screenFolderDESCR, is 80.
			Rows.Add(new SentencesRow("resetAllDESCR", "Remet à zéro tout les paramètres et options sauvegardées, y compris les réglages de partie rapide", "Reset all saved parameters and option of the game, including quick game settings", "Restablece todos los ajustes guardados y opciones del juego, incluyendo la configuración de juego rápido", "Zresetuj wszystkie zapisane parametry i opcje w grze, włączając w to ustawienia szybkiej gry", "Resetar todos os parâmetros e opções salvas do jogo, incluindo as configurações de jogo rápido.", "Ristabilizza tutte le impostazioni salvate e le opzioni del gioco, comprese le opzioni di avvio rapido"));
			Rows.Add(new SentencesRow("screenFolderDESCR", "Ouvre le dossier de captures d'écran (screenshots) faites durant le jeu. note : sur Mac OSX, ouvrez le dossier manuellement dans /Utilisateurs/votrenom/CodeLyokoGames/...", "Opens the folder of screenshots made during the course of a game. note : on Mac OSX, open the folder manually in /Users/yourname/CodeLyokoGames/...", "Abre la carpeta de capturas de pantalla (screenshots) hechas durante el juego. Nota: los usuarios de Mac OSX deben abir la carpeta manualmente en /Users/TuUsuario/CodeLyokoGames/...", "Otwiera folder ze screenshotami zrobionymi podczas gry, notka: na Mac OS X, otwórz folder ręcznie w tej lokalizacji /Użytkownicy/twojanazwa/Dokumenty/CodeLyokoGames/...", "Abre o diretório de suas capturas de tela feitas durante o jogo. Nota: no Mac OSX, abra o diretório manualmente em /Users/seunome/CodeLyokoGames/...", "Apri la cartella degli screenshots fatti durante il gioco. Nota: con Mac OSX,\u00A0aprire la cartella manualmente in\u00A0/Utenti/tuonome/CodeLyokoGames/..."));
			// Position 81; the rows through 86 describe display and audio options.
			Rows.Add(new SentencesRow("motionBlurDESCR", "Activer flou de mouvement pour la carte virtuelle - ATTENTION : Crash sur certaines cartes graphiques", "Enable motion blur for virtual map - WARNING: Crash may occur on some graphic cards", "Activa el desenfoque al mover el mapa virtual ATENCIÓN: Algunas tarjetas gráficas no lo admiten y el juego se cerrará.", "Włącz rozmycie ruchu dla mapy wirtualnej - UWAGA: niektóre karty graficzne nie wspierają tej opcji co może powodować crash gry", "Ative o borrão de movimento para o mapa virtual - AVISO: Fechamentos do jogo podem ocorrer em algumas placas de vídeo", "Abilita il motion blur per la mappa virtuale - ATTENZIONE : Potrebbero avvenire crash della scheda video"));
			Rows.Add(new SentencesRow("subtitlesDESCR", "Activer les sous titres", "Enable subtitles", "Activar los subtítulos", "Włącz napisy", "Ativar legendas", "Abilita i sottotitoli"));
			Rows.Add(new SentencesRow("voicesLangageDESCR", "Changer la langue de la voix des personanges", "Change character's voice langage", "Cambiar el idioma de las voces de los personajes", "Zmień język głosów postaci", "Muda a lingua da voz da personagem", "Cambia la voce del personaggio"));
			Rows.Add(new SentencesRow("difficultyDESCR", "La difficulté influe sur tous les comptes à rebours du jeu, ainsi que sur les types et le nombre de monstres que Xana envoie.", "The difficulty changes every countdown of the game, and the number and type of monsters that Xana sends", "La dificultad cambia todas las cuentas atrás del juego y la cantidad y el tipo de monstruos que XANA envía", "Poziom trudności wpływa na limity czasu oraz liczbę i rodzaj potworów wysyłanych przez Xanę", "A dificuldade muda a cada contagem regressiva do jogo, e o número e tipo de monstros que Xana manda", "La difficoltà, il numero ed il tipo di mostri che X.A.N.A. manda cambiano ad ogni countdown del gioco"));
			Rows.Add(new SentencesRow("countdownDesignDESCR", "Activer la variation de la fenêtre du compte à rebours de la clef du 5e territoire.", "Enable the window variation of carthage's key in sector 5.", "Activa la variación de la ventana de Cuenta Atrás de la llave del Sector 5", "Aktywuj zmianę okna klucza w sektorze 5.", "Ativa a variação da janela da contagem regressiva da chave do Sector 5", "Abilita la finestra di variazione della chiave nel settore 5"));
			Rows.Add(new SentencesRow("pleinEcranDESCR", "Choix entre le mode fenêtré et le mode plein écran", "Choice between windowed and fullscreen mode", "Escoge el modo ventana o el modo pantalla completa", "Wybierz pomiędzy trybem okienkowym, a pełnoekranowym", "Escolha entre modo modo janela ou tela cheia", "Scegli tra modalità finestra e schermo intero"));
			// Position 87 starts three rows, ending at 89, whose keys do not end in DESCR and
			// which hold status or instruction messages rather than option descriptions.
			Rows.Add(new SentencesRow("configImpossible", "Configuration du terminal indisponible : une procédure est déjà en cours", "Terminal configuration unavailable: a procedure is already launched", "Configuración de la terminal no disponible: ya se ha inciado un proceso", "Nie można zmienić konfiguracji terminala: procedura została już rozpoczęta.", "Configuração do Terminal indisponível: um processo já foi ativado", "Configurazione del terminale impossibile, una procedura è già avviata"));
			Rows.Add(new SentencesRow("commandesintro", "Entrez les commandes dans cette fenêtre.", "Enter the commands in this window.", "Introduce los comandos en esta ventana", "Wprowadzaj komendy w tym oknie", "Insira os comandos nesta janela", "Inserisci i comandi in questa interfaccia"));
			Rows.Add(new SentencesRow("comAssembleImpoReduite", "Accrochage indisponible: certaines cartes sont réduites", "Com cards attachement unavailable : some cards are reduced", "Bloqueo de tarjetas com no disponible: se han reducido algunas tarjetas", "Nie można złączyć kart komunikatora: niektóre karty są zminimalizowane", "Anexo dos cartões de com indisponível: alguns cartões foram reduzidos", "Ulteriore riduzione delle Com card non disponibile: alcune card sono già ridotte"));
			// Position 90, the holomap row; the three timing rows follow at 91 to 93.
			Rows.Add(new SentencesRow("holomapNoiseDESCR", "Son de l'holomap en utilisant l'interface du Supercalculateur", "Holomap noise while screen is focused on the supercomputer interface", "Ruidos del holomapa cuando la pantalla está en la interfaz del superordenador", "Dźwięk holomapy, kiedy ekran skupiony jest na interfejsie superkomputera", "Barulho de holomapa enquanto a tela é focada na interface do supercomputador", "Rumore dell'holomappa mentre lo schermo è incentrato sull'interfaccia del supercomputer"));
			// Position 91. Every column uses a single $ to separate the main sentence from the
			// warning that follows, and the strings keep it as written.
			Rows.Add(new SentencesRow("timeBeforeXanaAttacksDESCR", "Temps avant que Xana ne puisse attaquer le coeur de Lyoko, la Terre ou le garage skid$Attention: Xana peut toujours contre-attaquer", "Time before Xana can attack the core of Lyoko, the Earth or the Garage Skid$Warning: Xana can still counter attack", "Tiempo antes de que XANA pueda atacar Lyoko otra vez (núcleo o sector), la Tierra o el Skid si está en su garaje$Atención: XANA aún así puede contraatacar", "Czas przed atakiem Xany na rdzeń Lyoko, Ziemię (aktywacja wieży) lub Skida, jeśli jest w garażu$Uwaga: Xana może nadal kontratakować", "Tempo antes que a Xana possa atacar o núcleo de Lyoko, a Terra (ativação de torre) ou o Skid se estiver na Garagem$Aviso: Xana ainda pode contra-atacar", "Tempo necessario prima che X.A.N.A. possa attaccare Lyoko di nuovo (cuore o settore), la Terra (attivazione di una torre) o la Skid se è nell'hangar (se creata)$Attenzione: XANA può ancora tentare un attacco"));
			Rows.Add(new SentencesRow("timeBeforeRttpRebootDESCR", "Temps avant que les programmes d'overvehicules, de retour vers le passé (RTTP) et de reboot soient recompilés.", "Time before overvehicles, rttp and reboot programs can be recompiled.", "Tiempo antes de que la Vuelta al Pasado o el reinicio puedan ser usados de nuevo", "Czas przed ponowną\u00A0rekompilacją pojazdów, RTTP oraz programu restartu", "Tempo antes que os veículos, retorno no tempo e programas de reinício possam ser recompilados.", "Tempo necessario prima che i programmi dei veicoli, del ritorno al passato e del reboot possano essere rilanciati"));
			Rows.Add(new SentencesRow("timeBeforeRevirtDESCR", "Temps avant que les LyokoGuerriers puissent être revirtualisés sans sévère complication.", "Time before LyokoWarriors can be revirtualized without serious issues", "Tiempo antes de que los Gurreros de Lyoko puedan volver a ser virtualizados sin problemas graves", "Czas przed rewirtualizacją Wojowników Lyoko bez poważnych problemów", "Tempo antes que os Guerreiros de Lyoko podem ser virtualizados novamente sem maiores problemas", "Tempo necessario prima che i guerrieri Lyoko possano essere virtualizzati nuovamente senza problemi seri"));
			// Position 94; pleaseWait and qualityUpdate follow at 95 and 96.
			Rows.Add(new SentencesRow("waitTimeDESCR", "Cliquez ici pour attendre jusqu'à la prochaine alerte d'alarme perso. ou auto. (superscan...)", "Click here to wait until the next custom or auto alarm (superscan etc...) alert happens", "Haz clic para esperar a la siguiente alerta de alarma automática o manual (superescáner...)", "Kliknij tutaj, aby oczekiwać na następny własny lub automatyczny alarm (superscan itd...)", "Clique para esperar até o próximo alarme customizado ou automático (superscanner, etc...)", "Clicca qui per aspettare fino al prossimo avviso o allarme automatico (superscanner ecc...)"));
			Rows.Add(new SentencesRow("pleaseWait", "veuillez patienter", "please wait", "por favor espera", "proszę czekać", "por favor aguarde", "Attendere prego"));
			Rows.Add(new SentencesRow("qualityUpdate", "mise à jour de la qualité graphique", "updating graphics quality", "actualizando calidad de gráficos", "aktualizowanie jakości grafiki", "atualizando qualidade dos gráficos", "aggiornando qualità grafiche"));
			Rows.Add(new SentencesRow("secret", "Sauras-tu garder un secret ?", "Can you keep a secret?", "¿Puedes guardar un secreto?", "Potrafisz dochować\u00A0tajemnicy?", "Podes guardar um segredo?", "Sai tenere un segreto?"));
			Rows.Add(new SentencesRow("clue_0", "Manuellement, tu me trouveras", "Only manually you’ll find me", "Sólo me encontrarás manualmente", "Możesz mnie znaleźć tylko ręcznie", "Você só poderá me encontrar manualmente", "Solo manualmente puoi trovarmi"));
			Rows.Add(new SentencesRow("clue_1", "Un seul personnage pourra me voir", "Only one character can see me", "Sólo un personaje puede verme", "Tylko jedna postać może mnie zobaczyć", "Apenas um personagem consegue me ver", "Solo uno può vedermi"));
			// Position 100. The texts use \n to split their two sentences onto separate lines;
			// gallerixRoom_quit at 101 does the same.
			Rows.Add(new SentencesRow("gallerixRoom_presentation", "Ceci est une version démo du futur (ou pas) de l'IFSCL.\nD'autres choses sont à venir.", "This is a work in progress demo of IFSCL's future (or not).\nThere's more to come.", "Esta es una demostración en proceso de creación del futuro (o no) de la IFSCL\nAún hay mucho por llegar", "To jest nieukończone demo tego, czym może (lub nie) być w przyszłości IFSCL.\nWięcej funkcji w przyszłości.", "Esta é uma demonstração em criação do futuro do IFSCL (ou não)\nAinda há mais coisas a serem feitas.", "Questo è il lavoro di una possibile versione futura dell'IFSCL (o no)\nC'è tanto da aggiungere"));
			Rows.Add(new SentencesRow("gallerixRoom_quit", "C'est tout pour le moment!\nÊtes vous sûr de vouloir quitter la démo ?", "That's all for now!\nAre you sure you want to exit the demo?", "¡Esto es todo por ahora!\n¿Seguro de que quieres salir de la demo?", "To by było na tyle!\nCzy napewno chcesz opuścić demo?", "Isso é tudo por agora!\nTem a certeza que quer sair da demonstração?", "Questo è tutto per ora!\nSei sicuro di voler uscire dalla demo?"));
			// Position 102, followed by youCanChange at 103.
			Rows.Add(new SentencesRow("quickControlAsk", "choisir un type de clavier", "choose your keyboard mode", "elige tu modo de teclado", "wybierz tryb klawiatury", "escolha a formato do seu teclado", "Scegli la tua tastiera"));
			// Position 103. The first five texts contain a $ between the two halves. The Italian
			// text includes \" escapes, which store literal double-quote characters inside the
			// string.
			Rows.Add(new SentencesRow("youCanChange", "pour changer vos contrôles,$appuyez sur la touche echap, et choisissez option : contrôles", "to change your controls,$press escape, and then go to option : controls", "para cambiar tus controles,$pulsa escape y ve a opciones: controles", "aby zmienić sterowanie,$naciśnij escape i przejdź do opcji sterowania", "para mudar os seus controles,$aperte Esc, depois vá às opções: controles", "Per cambiare i comandi, clicca \"esc\" e vai su: comandi"));
			Rows.Add(new SentencesRow("tabToChangeMode", "utilisez la touche TAB pour changer de mode", "use TAB key to change mode", "utiliza la tecla TAB para cambiar el modo", "użyj klawisza TAB, aby zmienić tryb", "Use a tecla TAB para alterar o modo", "Usa il tasto TAB per cambiare modalità"));
			// Position 105; the two bracketed-key messages sit at 105 and 106, with quitConfirm
			// after them at 107.
			Rows.Add(new SentencesRow("escapeToQuit", "[ECHAP] pour arrêter d'attendre", "[ESC] to stop waiting", "[ESC] para dejar de esperar", "[ESC] aby przerwać oczekiwanie", "[ESC] para deixar de esperar", "[ESC] per fermare la modalità di attesa"));
			Rows.Add(new SentencesRow("pressKeyToSkip", "[ECHAP] pour passer les crédits", "[ESC] to skip credits", "[ESC] para saltar créditos", "[ESC] aby pominąć napisy końcowe", "[ESC] para saltar créditos", "[ESC] per saltare i crediti"));
			Rows.Add(new SentencesRow("quitConfirm", "êtes vous sûr de vouloir quitter le jeu?", "are you sure you want to quit the game?", "¿seguro de que quieres salir del juego?", "Czy na pewno chcesz wyjść z gry?", "Tens a certeza que queres sair do jogo?", "sei sicuro di voler chiudere il gioco?"));
			// Position 108. Keys starting with gameOver_ sit at 108, 109 and 112 to 117.
			// aelitaMightBlowUpSector and askResign sit between them at 110 and 111, so the
			// game-over rows are not one contiguous range.
			Rows.Add(new SentencesRow("gameOver_offer", "aelita est ko, vous ne pouvez pas survivre à cette attaque", "aelita is ko, you cannot survive this attack", "Aelita está KO, no puedes sobrevivir a este ataque", "utracono aelitę, nie przetrwasz tego ataku", "Aelita está incapacitada, você não pode sobreviver a este ataque", "aelita è KO, non puoi sopravvivere a questo attacco"));
			Rows.Add(new SentencesRow("gameOver_offerXanaelita", "aelita a été xanatifiée de manière définitive, vous ne pouvez pas survivre à cette attaque", "aelita has been indefinitely xanafied, you cannot survive this attack", "Aelita ha acabado bajo xanificación definitiva, no puedes sobrevivir a este ataque", "aelita została bezpowrotnie sxanafikowana, nie przetrwasz tego ataku", "a aelita foi definitivamente xanificada, não podes sobreviver a este ataque", "Aelita è stata definitivamente controllata da X.A.N.A., non puoi sopravvivere a questo attacco"));
			// Position 110, placed between two gameOver_ rows.
			Rows.Add(new SentencesRow("aelitaMightBlowUpSector", "aelita xanatifiée risque de détruire un territoire prochainement", "xanafied aelita might destroy a sector soon", "Aelita xanificada puede destruir un sector pronto", "sxanafikowana aelita może wkrótce usunąć sektor", "a Aelita xanificada poderá destruir um sector em bree", "Aelita Xanificata potrebbe distruggere presto un settore"));
			Rows.Add(new SentencesRow("askResign", "abandonner la partie en cours ?", "resign current game?", "¿Abandonar la partida actual?", "zrezygnować z dalszej gry?", "abandonar jogo atual?", "Abbandonare la partita corrente? "));
			// Position 112 starts an unbroken run of six gameOver_ rows that ends with the last
			// row of the table.
			Rows.Add(new SentencesRow("gameOver_dataStolen", "Xana a volé toutes les données du supercalculateur", "Xana has stolen all data from supercomputer", "Xana ha robado todos los datos del superordenador", "Xana ukradł wszystkie dane z superkomputera", "xana roubou todos os dados do supercomputador", "X.A.N.A. ha rubato tutti i dati dal supercomputer"));
			Rows.Add(new SentencesRow("gameOver_explosion", "Xana a fait exploser le complexe pétrochimique et tous ses alentours", "Xana has destroyed petrochemical plant and its surrounding", "Xana ha destruido la planta petroquímica y sus alrededores", "Xana zniszczył ośrodek petrochemiczny i okolicę", "xana destruiu a planta petroquímica e seus arredores", "X.A.N.A. ha distrutto l'impianto petrolchimico e l'area circostante "));
			Rows.Add(new SentencesRow("gameOver_xanaClefsLyoko", "Xana a volé les clefs de Lyoko d'Aelita", "Xana has stolen the keys of Lyoko from Aelita", "Xana ha robado a Aelita las llaves de Lyoko", "Xana ukradł Aelicie klucze do Lyoko", "xana roubou da Aelita as chaves de Lyoko", "X.A.N.A. ha rubato la chiave di Lyoko da Aelita"));
			Rows.Add(new SentencesRow("gameOver_meteorite", "la météorite vient de détruire l'usine", "The meteorite has destroyed the factory", "el meteorito ha destruido la fábrica", "Meteoryt zniszczył fabrykę", "o meteorito destruiu a fábrica", "il meteorite ha distrutto la fabbrica"));
			Rows.Add(new SentencesRow("gameOver_spectre", "l'attaque de xana a fait trop de dégâts sur terre", "Xana´s attack - too much damages has been done", "el ataque de xana ha causado demasiados daños", "atak Xany spowodował zbyt duże zniszczenia", "o ataque de xana causou muitos danos", "Attacco di X.A.N.A. - sono stati inflitti troppi danni"));
			// Position 117, the last row. It ends a total of 118 rows, which matches the 118
			// members of rowIds, so each declared member reaches exactly one row.
			Rows.Add(new SentencesRow("gameOver_lyokoCore", "le coeur de lyoko a été détruit", "lyoko's core has been destroyed", "el núcleo de lyoko ha sido destruido", "rdzeń lyoko został zniszczony", "o núcleo de lyoko foi destruído", "Il cuore di Lyoko è stato distrutto"));
		}
		
		/// <summary>
		/// Is the only way to reach a Sentences object, because the constructor is private. The
		/// first read builds all 118 rows; every later read returns the same object, so changes any
		/// caller makes to Rows or rowNames are seen by all others.
		/// </summary>
		public static Sentences Instance
		{
			get
			{
				// Reads the nested holder's field. The first such read runs the holder's type
				// initializer. The runtime runs a type initializer once and makes other threads
				// that need the type wait until it finishes, so concurrent first reads still get
				// one fully built instance.
				return NestedSentences.instance;
			}
		}
		
		/// <summary>
		/// Delays creating the instance. Its static field is set by its own type initializer, which
		/// runs only when that field is first touched through Instance. Using the rowIds enum or
		/// other members of Sentences does not build the table. Because the holder is nested inside
		/// Sentences, it can call the private constructor.
		/// </summary>
		private class NestedSentences
		{
			//Explicit static constructor to tell C# compiler
			// not to mark type as beforefieldinit
			static NestedSentences()
			{
			}
			
			/// <summary>
			/// Is assigned once by the type initializer. readonly keeps the reference fixed after
			/// that, but the object's public fields can still be changed through it.
			/// </summary>
			internal static readonly Sentences instance = new Sentences();
		}
	    /// <summary>
	    /// Looks up a row by its key name and returns it as IGoogle2uRow. Enum.Parse turns the name
	    /// into a rowIds value, and its integer value is used as the list position; for example,
	    /// "texteIntro3" parses to 2 and returns Rows[2]. Matching is case-sensitive, so
	    /// "TexteIntro3" fails. On failure the method logs an error and returns null, so callers
	    /// need to check the result before using it.
	    /// </summary>
	    public IGoogle2uRow GetGenRow( string in_RowString )
		{
			// Stays null unless the indexing below succeeds; this is the value returned after a
			// logged failure.
			IGoogle2uRow tRow = null;
			try
			{
				// Enum.Parse also accepts numeric text and comma-separated names. "5" gives value
				// 5 and returns Rows[5]. "texteIntro, texteIntro2" combines 0 and 1 with bitwise
				// OR into 1 and returns Rows[1]. A number outside the table, such as "500", parses
				// to a value that names no member, and the List indexer then throws
				// ArgumentOutOfRangeException.
				tRow = Rows[ (int)System.Enum.Parse( typeof( rowIds ), in_RowString ) ];
			}
			catch( System.ArgumentException )
			{
				// The catch for ArgumentException also handles its derived types.
				// ArgumentNullException from a null name and ArgumentOutOfRangeException from an
				// out-of-range numeric name both end up here. With a null name the logged message
				// starts with an empty string, because concatenating null produces "".
				Debug.LogError( in_RowString + " is not a member of the rowIds enumeration." );
			}
			// Returns the found row, or null after any failure the catch above handles.
			return tRow;
		}
	    /// <summary>
	    /// Is the enum overload. It skips parsing and uses the member's integer value directly as
	    /// the list position, so rowIds.legal (value 10) returns Rows[10]. The value is used as
	    /// given, with no check that it names a declared member.
	    /// </summary>
	    public IGoogle2uRow GetGenRow( rowIds in_RowID )
		{
			// Null until the indexing succeeds, and returned as is if the catch runs.
			IGoogle2uRow tRow = null;
			try
			{
				// For each declared member the position falls in 0..117, which Rows covers while
				// it holds the 118 entries the constructor adds. SentencesRow has to implement
				// IGoogle2uRow for this assignment to compile.
				tRow = Rows[ (int)in_RowID ];
			}
			catch( System.Collections.Generic.KeyNotFoundException e )
			{		
				// Logs the member name, taken from the enum value's ToString, together with the
				// exception message; tRow stays null.
				Debug.LogError( in_RowID + " not found: " + e.Message );
			}
			// Returns the row through the interface type, matching what IGoogle2uDB callers work
			// with.
			return tRow;
		}
		/// <summary>
		/// Does the same lookup as the enum overload of GetGenRow but returns the concrete
		/// SentencesRow, so callers can use its members without a cast. For example,
		/// rowIds.pleaseWait has value 95 and returns Rows[95], the row added by the 96th Rows.Add
		/// call.
		/// </summary>
		public SentencesRow GetRow( rowIds in_RowID )
		{
			// Null until the indexing succeeds, and returned as is if the catch runs.
			SentencesRow tRow = null;
			try
			{
				// The list holds SentencesRow elements, so the indexer's result already has the
				// return type and needs no cast.
				tRow = Rows[ (int)in_RowID ];
			}
			catch( System.Collections.Generic.KeyNotFoundException e )
			{		
				// Logs in the same format as the enum overload of GetGenRow; the method then
				// returns null.
				Debug.LogError( in_RowID + " not found: " + e.Message );
			}
			return tRow;
		}
		/// <summary>
		/// Is the string overload returning SentencesRow. For every input it behaves like
		/// GetGenRow(string), including the numeric and comma-separated forms Enum.Parse accepts.
		/// For example, "gameOver_lyokoCore" parses to 117, the last position, and returns the
		/// final row the constructor added.
		/// </summary>
		public SentencesRow GetRow( string in_RowString )
		{
			// Null until the parse and the indexing both succeed.
			SentencesRow tRow = null;
			try
			{
				// Parsing and indexing happen in one expression, so an exception from either step
				// skips the assignment and leaves tRow null.
				tRow = Rows[ (int)System.Enum.Parse( typeof( rowIds ), in_RowString ) ];
			}
			catch( System.ArgumentException )
			{
				// Unknown names, empty strings, whitespace-only strings and null all end here,
				// each through ArgumentException or a type derived from it. The method then
				// returns null.
				Debug.LogError( in_RowString + " is not a member of the rowIds enumeration." );
			}
			return tRow;
		}
/// <summary>
/// Defines the row identifiers, nested in Sentences and referenced from outside as
/// Sentences.rowIds. Members take the default values 0, 1, 2 and so on in declaration order, and
/// those values are the positions used to index Rows. The order here must therefore match the order
/// of the Rows.Add calls in the constructor. Reordering members, or inserting one in the middle,
/// changes the value of every member after it.
/// </summary>
public enum rowIds{
/// <summary>
/// Value 0; it indexes the first row the constructor adds.
/// </summary>
texteIntro,
texteIntro2,
texteIntro3,
texteRoom,
texteRoom2,
lyokoConquerorDESCR,
lyokoWandererDESCR,
lyokoVnDESCR,
doctorwhoDESCR,
disclaimer,
legal,
decryptIncomplete,
/// <summary>
/// Value 12, the member used in the worked lookup beside the constructor's row at that position.
/// </summary>
clickToStart,
creditsDESCR,
authorDESCR,
titreDESCR,
customgameDESCR,
quickgameDESCR,
campaignmodeDESCR,
autoConnexionLCDESCR,
/// <summary>
/// Value 20. The three OLD_ members have values 20, 25 and 26; keeping them is what keeps every
/// later member's value in step with Rows.
/// </summary>
OLD_autoConnexionCoeurVirtuelDESCR,
lyokoOnStartupDESCR,
operatorScDESCR,
mazeOnStartupDESCR,
garageAndSkidOnStartupDESCR,
OLD_garageSkidOnStartupDESCR,
OLD_skidbladnirOnStartupDESCR,
matercodeCarthageDESCR,
diaryDecypheredDESCR,
dnaFusionDESCR,
/// <summary>
/// Value 30, the first member of the contiguous xana run, which ends at value 67.
/// </summary>
xanaInitiativeLevelDESCR,
xanaReactivityDESCR,
xanaRandomMonsterDESCR,
xanaAttackOnStartupDESCR,
xanaMonsterMatDESCR,
xanaEarthquakeDESCR,
xanaMilitaryLaserSatDESCR,
xanaMeteoreDESCR,
xanaHumanXanatifDESCR,
xanaNonHumanXanatifDESCR,
xanaPolymorphicCloneDESCR,
xanaPoltergeistDESCR,
xanaZombificationDESCR,
xanaWeatherDisasterDESCR,
xanaElectricSphereDESCR,
xanaToxicGazDESCR,
xanaPowerPlantOverloadDESCR,
xanaBusToNuclearPlantDESCR,
/// <summary>
/// Value 48, one of the three members whose rows describe maximum counts.
/// </summary>
xanaMonsterQuantityDESCR,
xanaReplikaQuantityDESCR,
xanaEarthAttacksDESCR,
xanaSectorAttacksDESCR,
xanaCoreAttacksDESCR,
xanaGarageAttacksDESCR,
xanaSeaMonsterQuantityDESCR,
xanaScyphozoaXanafieDESCR,
xanaScyphozoaStealDESCR,
xanaScyphozoaDrainDESCR,
xanaGuardianUseDESCR,
xanaPolymorphUseDESCR,
xanaKolossusUseDESCR,
xanaKalamarUseDESCR,
xanaFirewallDESCR,
xanaDigitalSeaRiseDESCR,
xanaDoubleTowerDESCR,
xanaDnaManipulationDESCR,
xanaBugVehiclesDESCR,
xanaVirtManipDESCR,
earthCodeResolvedDESCR,
/// <summary>
/// Value 69, the first of five option-label members ending at 73.
/// </summary>
aelitaOnStartupDESCR,
oddOnStartupDESCR,
ulrichOnStartupDESCR,
yumiOnStartupDESCR,
williamOnStartupDESCR,
lyokoTeamOnStartupDESCR,
williamXanaDESCR,
franzHopperAliveDESCR,
earthTroublesDESCR,
costumesDESCR,
resetAllDESCR,
screenFolderDESCR,
motionBlurDESCR,
subtitlesDESCR,
voicesLangageDESCR,
difficultyDESCR,
countdownDesignDESCR,
pleinEcranDESCR,
configImpossible,
commandesintro,
comAssembleImpoReduite,
holomapNoiseDESCR,
timeBeforeXanaAttacksDESCR,
timeBeforeRttpRebootDESCR,
timeBeforeRevirtDESCR,
waitTimeDESCR,
/// <summary>
/// Value 95, the member used in the GetRow example.
/// </summary>
pleaseWait,
qualityUpdate,
secret,
/// <summary>
/// Value 98; clue_1 is 99 and secret, just above, is 97.
/// </summary>
clue_0,
clue_1,
gallerixRoom_presentation,
gallerixRoom_quit,
quickControlAsk,
youCanChange,
tabToChangeMode,
escapeToQuit,
pressKeyToSkip,
quitConfirm,
/// <summary>
/// Value 108; the gameOver_ members have values 108, 109 and 112 to 117.
/// </summary>
gameOver_offer,
gameOver_offerXanaelita,
aelitaMightBlowUpSector,
askResign,
gameOver_dataStolen,
gameOver_explosion,
gameOver_xanaClefsLyoko,
gameOver_meteorite,
gameOver_spectre,
/// <summary>
/// Value 117, the last member. With 118 members, every integer from 0 to 117 names a member, and
/// the member count has to equal Rows.Count for each member to reach a row.
/// </summary>
gameOver_lyokoCore}
	}
}
