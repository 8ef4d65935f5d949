/*
 * Holds a fixed table of subtitle lines, each with text in six languages, and serves it through a
 * single shared instance. The Subtitles constructor builds one SubtitlesRow per entry, in the same
 * order as the rowIds enumeration and the rowNames array. Because of that shared order, casting an
 * enum value to int gives its row's index in Rows. Callers reach the table through Instance, look
 * a row up by enum value or by name with GetRow or GetGenRow, then read one language by column
 * position or by column code. Failed lookups by name log through Unity's Debug.LogError and return
 * null.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Google2u
{
	/// <summary>
	/// One subtitle entry: the same line of text in six languages. Marked Serializable so Unity can
	/// serialize its public string fields.
	/// </summary>
	[Serializable]
	public class SubtitlesRow : IGoogle2uRow 
	{
		/// <summary>
		/// The six language fields are set only by the constructor. They are read back by position
		/// 0 to 5 in this declared order (fr, en, es, pl, pt, it) or by their two-letter code.
		/// Keeping this order in step with both switches and ToString makes index and code lookups
		/// return the same text.
		/// </summary>
		public string _fr;
		public string _en;
		public string _es;
		public string _pl;
		public string _pt;
		public string _it;

		/// <summary>
		/// Trims every text before storing it, so a null text argument throws a
		/// NullReferenceException from Trim. The identifier argument is accepted but never stored;
		/// a row is found by its position in Subtitles.Rows instead.
		/// </summary>
		public SubtitlesRow(string __GOOGLEFU_ID,
		string __fr,
		string __en,
		string __es,
		string __pl,
		string __pt,
		string __it)
		{
			// Trim only removes whitespace at the ends. The Italian text passed for
			// franz_ICanHelpYou_1 loses its final newline here, while a non-breaking space inside
			// a Polish text stays in place.
			_fr = __fr.Trim();
			_en = __en.Trim();
			_es = __es.Trim();
			_pl = __pl.Trim();
			_pt = __pt.Trim();
			_it = __it.Trim();
		}

#region Direct access

		/// <summary>
		/// Fixed at 6, one per language field, so valid positions for the indexer and
		/// GetStringDataByIndex are 0 through 5.
		/// </summary>
		public int Length { get { return 6 ;} }
		
		/// <summary>
		/// Delegates to GetStringDataByIndex: row[1] gives the English text, and row[6] gives an
		/// empty string instead of throwing.
		/// </summary>
		public string this[int i] { get { return GetStringDataByIndex(i) ;} }
		
#endregion

		/// <summary>
		/// Maps a column position to its language field. Any index outside 0 to 5, including
		/// negatives, matches no case and returns string.Empty.
		/// </summary>
		public string GetStringDataByIndex(int index)
		{
			string result = string.Empty ;
			switch(index) 
			{
				case 0 : result = _fr.ToString() ; break ;
				case 1 : result = _en.ToString() ; break ;
				case 2 : result = _es.ToString() ; break ;
				case 3 : result = _pl.ToString() ; break ;
				case 4 : result = _pt.ToString() ; break ;
				case 5 : result = _it.ToString() ; break ;
			}
			
			return result ;
		}

		/// <summary>
		/// Looks a column up by its two-letter code. Matching is exact and case-sensitive, so "EN",
		/// " en" or a null code match nothing and return string.Empty.
		/// </summary>
		public string GetStringData(string colID)
		{
			string result = string.Empty ;
			switch(colID)
			{
			case "fr" : result = _fr.ToString() ; break ;
			case "en" : result = _en.ToString() ; break ;
			case "es" : result = _es.ToString() ; break ;
			case "pl" : result = _pl.ToString() ; break ;
			case "pt" : result = _pt.ToString() ; break ;
			case "it" : result = _it.ToString() ; break ;
			}

			
			return result ;
		}
		
		
		public override string ToString() 
		{
			string str = string.Empty ;
			str += "{fr : " + _fr.ToString() + "} " ;   
			str += "{en : " + _en.ToString() + "} " ;   
			str += "{es : " + _es.ToString() + "} " ;   
			str += "{pl : " + _pl.ToString() + "} " ;   
			str += "{pt : " + _pt.ToString() + "} " ;   
			str += "{it : " + _it.ToString() + "} " ;
			return str ;
		}
	}
	

	/// <summary>
	/// Singleton table of all subtitle rows. The constructor is private, so the only instance is
	/// the one created inside NestedSubtitles.
	/// </summary>
	public sealed class Subtitles : IGoogle2uDB
	{
		/// <summary>
		/// Row keys. Each member's underlying value, counted from 0 in declaration order, is the
		/// index of its row in Rows. Adding, removing or reordering a member needs the same change
		/// in rowNames and in the Rows.Add sequence of the constructor.
		/// </summary>
		public enum rowIds { 
			jeremie_introJournal_0, franz_comeOn_0, franz_weAreGoing_0, franz_seeYouIn_0, franz_ohNoRun_0, franz_whateverYouDo_0, franz_itsAllOver_0, franz_itsAllOver_1, franz_neverForget_0, franz_notSupposedTo_0, franz_mustForget_0, franz_goodLuck_0, franz_isntViable_0, franz_lyokoWillNever_0, franz_aelitaWontBe_0, franz_whatHaveIDone_0, franz_mustBuild_0, franz_ICanHelpYou_0, franz_ICanHelpYou_1, franz_ICanHelpYou_p2_0, franz_ICanHelpYou_p2_1, franz_day35_0, franz_day35_1, franz_day35_p2_0, franz_day35_p2_1, franz_day66, franz_day67, franz_day102, franz_day304, franz_day500, franz_day522_0, franz_day522_1, franz_day609_0, franz_day930_0, franz_day930_1, franz_day1080_0, franz_day1080_p2_0, franz_day1085_0, franz_day1086_0, franz_day1092_0, franz_day1203_0, franz_day1265_0, franz_day1265_1, franz_day1800_0, franz_day1800_p2_0, franz_day2546_0, franz_day2546_1, franz_day2546_p2_0, franz_day2546_p2_1, franz_april13_0, franz_april13_p2_0, franz_april13_p3_0, franz_didntGetTheChance_0, franz_apparentlyYouFound_0, franz_eternallyGrateful_0, franz_noMatter_0, franz_imGlad_0, franz_programmed_0, franz_soThisTime_0, franz_youveSeenBut_0, franz_bonus_0, franz_bonus_p2_0, franz_bonus_p3_0, franz_bonus_p4_0, franz_bonus_p5_0, franz_bonus_p6_0, franz_amIBack_0, franz_beAlive_0, franz_playGod_0, franz_myNameIs_0, franz_forSoMany_0, franz_wheresAnthea_0, odd_yeahquestion, odd_coming
	}

     /// <summary>
     /// Row keys as text, in the same order as rowIds, so rowNames[i] names the row stored at
     /// Rows[i].
     /// </summary>
     public string[] rowNames = new string[]{
        "jeremie_introJournal_0", "franz_comeOn_0", "franz_weAreGoing_0", "franz_seeYouIn_0", "franz_ohNoRun_0", "franz_whateverYouDo_0", "franz_itsAllOver_0", "franz_itsAllOver_1", "franz_neverForget_0", "franz_notSupposedTo_0", "franz_mustForget_0", "franz_goodLuck_0", "franz_isntViable_0", "franz_lyokoWillNever_0", "franz_aelitaWontBe_0", "franz_whatHaveIDone_0", "franz_mustBuild_0", "franz_ICanHelpYou_0", "franz_ICanHelpYou_1", "franz_ICanHelpYou_p2_0", "franz_ICanHelpYou_p2_1", "franz_day35_0", "franz_day35_1", "franz_day35_p2_0", "franz_day35_p2_1", "franz_day66", "franz_day67", "franz_day102", "franz_day304", "franz_day500", "franz_day522_0", "franz_day522_1", "franz_day609_0", "franz_day930_0", "franz_day930_1", "franz_day1080_0", "franz_day1080_p2_0", "franz_day1085_0", "franz_day1086_0", "franz_day1092_0", "franz_day1203_0", "franz_day1265_0", "franz_day1265_1", "franz_day1800_0", "franz_day1800_p2_0", "franz_day2546_0", "franz_day2546_1", "franz_day2546_p2_0", "franz_day2546_p2_1", "franz_april13_0", "franz_april13_p2_0", "franz_april13_p3_0", "franz_didntGetTheChance_0", "franz_apparentlyYouFound_0", "franz_eternallyGrateful_0", "franz_noMatter_0", "franz_imGlad_0", "franz_programmed_0", "franz_soThisTime_0", "franz_youveSeenBut_0", "franz_bonus_0", "franz_bonus_p2_0", "franz_bonus_p3_0", "franz_bonus_p4_0", "franz_bonus_p5_0", "franz_bonus_p6_0", "franz_amIBack_0", "franz_beAlive_0", "franz_playGod_0", "franz_myNameIs_0", "franz_forSoMany_0", "franz_wheresAnthea_0", "odd_yeahquestion", "odd_coming"
        }; 

		/// <summary>
		/// Filled once by the constructor. Lookups index this list directly, so inserting or
		/// removing an entry shifts every later row away from its rowIds value.
		/// </summary>
		public List<SubtitlesRow> Rows = new List<SubtitlesRow>();

		/// <summary>
		/// Runs once, when NestedSubtitles initializes. Each Add appends the next row, so the order
		/// of these calls, not the identifier text passed to each row, decides which rowIds value
		/// reaches it.
		/// </summary>
		private Subtitles(){	
		 	// Index 0, matching rowIds.jeremie_introJournal_0, the first enum member.
		 	Rows.Add(new SubtitlesRow("jeremie_introJournal_0", "journal de jeremie belpois, élève au collège Kadic, 9 octobre", "diary of jeremy belpois, student at Kadic Academy, october 9", "Diario de Jeremy Belpois, estudiante en la Academia Kadic, 9 de octubre", "Dziennik Jeremiego Belpois, ucznia Akademii Kadic, 9 października", "diário de Jeremy Belpois, estudande da Academia Kadic, 9 de outubro", "Diario di Jeremy Belpois, studente del collegio Kadic, 9 Ottobre"));
		 	Rows.Add(new SubtitlesRow("franz_comeOn_0", "Suis-moi!", "Come on!", "¡Ven conmigo!", "Chodź!", "Vamos!", "Andiamo!"));
		 	Rows.Add(new SubtitlesRow("franz_weAreGoing_0", "On va dans un monde sans danger, où l'on sera en sécurité, toi et moi. Pour toujours.", "We're going into a world without danger, where we'll be safe, you and I. Forever.", "Vamos a entrar en un mundo sin peligro, donde estaremos seguros tú y yo. Para siempre.", "Idziemy do świata, w którym będziemy bezpieczni, ty i ja. Na zawsze.", "Vamos para um lugar onde um lugar onde estaremos seguros, tu e eu. Para sempre.", "Stiamo andando verso un mondo senza pericolo, dove sarete al sicuro, tu ed io. Per sempre."));
		 	Rows.Add(new SubtitlesRow("franz_seeYouIn_0", "À tout de suite mon trésor...", "See you in a minute honey...", "Te veo en un minuto cariño...", "Do zobaczenia za minutkę skarbie...", "Vemo-nos em um minuto, querida...", "Ci vediamo tra un minuto, tesoro..."));
		 	Rows.Add(new SubtitlesRow("franz_ohNoRun_0", "Oh non ! Sauve toi Aelita !", "Oh no! Run Aelita, run!", "¡Oh, no! ¡Corre Aelita, corre!", "O nie! Biegnij Aelita, biegnij!", "Oh não! Corre Aelita, corre!", "Oh no! Corri Aelita, corri!"));
		 	Rows.Add(new SubtitlesRow("franz_whateverYouDo_0", "Quoi que tu fasses, ne sors pas de cette tour!", "Whatever you do, don't leave this tower.", "Hagas lo que hagas, ¡no salgas de esta torre.", "Cokolwiek się zdaży, nie wychodź\u00A0z tej wieży.", "O que quer que faças, não saias desta torre.", "Qualunque cosa tu faccia, non lasciare questa torre"));
		 	// The trailing spaces in the fr, en and es texts here are removed by the row
		 	// constructor's Trim.
		 	Rows.Add(new SubtitlesRow("franz_itsAllOver_0", "C'est terminé Aelita. Xana est trop puissant. ", "It's all over Aelita. Xana's too powerful. ", "Se acabó Aelita. XANA es demasiado poderoso. ", "To już\u00A0koniec Aelito. Xana jest zbyt potężny.", "É o fim Aelita. XANA tem muito poder.", "È tutto finito, Aelita. XANA è troppo potente."));
		 	Rows.Add(new SubtitlesRow("franz_itsAllOver_1", "Il est devenu une menace pour l'humanité. Je dois éteindre le supercalculateur.", "He's become threat to all mankind. I've got to shut the supercomputer down.", "Se ha convertido en un peligro para toda la humanidad. Voy a tener que apagar el superordenador.", "Jest zagrożeniem dla całej ludzkości. Będę musiał wyłączyć superkomputer.", "Ele se tornou uma ameaça para toda a humanidade. Eu tenho que desligar o supercomputador.", "È diventato una minaccia per il genere umano. Dovrò spegnere il SuperComputer"));
		 	Rows.Add(new SubtitlesRow("franz_neverForget_0", "Tu ne dois pas m'oublier! N'oublie jamais Aelita...", "You must never forget me! Never forget Aelita...", "¡No debes olvidarme nunca! Nunca me olvides Aelita...", "Nie wolno ci o mnie zapomnieć! Nigdy nie zapomnij Aelito...", "Você nunca deve me esquecer! Nunca se esqueça Aelita...", "Non devi dimenticarmi! Mai dimenticare, Aelita"));
		 	Rows.Add(new SubtitlesRow("franz_notSupposedTo_0", "-", "-", "-", "-", "-", "-"));
		 	Rows.Add(new SubtitlesRow("franz_mustForget_0", "Tu dois oublier tout ça... Je ne veux pas que tu subisse le même sort que ma femme.", "You must forget about all that. I don't want you, to end up like my wife...", "Debes olvidarlo todo sobre ese tema. No quiero, que acabes como mi mujer...", "Musisz o tym wszystkim zapomnieć. Nie chcę, żebyś skończyła jak moja żona...", "Deves esquecer tudo isto. Eu não quero que acabes como a minha esposa...", "Devi dimenticare tutto. Non voglio che tu faccia la fine di mia moglie..."));
		 	Rows.Add(new SubtitlesRow("franz_goodLuck_0", "Bonne chance", "Good luck", "Buena suerte", "Powodzenia", "Boa sorte", "Buona fortuna"));
		 	Rows.Add(new SubtitlesRow("franz_isntViable_0", "-", "-", "-", "-", "-", "-"));
		 	Rows.Add(new SubtitlesRow("franz_lyokoWillNever_0", "-", "-", "-", "-", "-", "-"));
		 	Rows.Add(new SubtitlesRow("franz_aelitaWontBe_0", "-", "-", "-", "-", "-", "-"));
		 	Rows.Add(new SubtitlesRow("franz_whatHaveIDone_0", "Qu'est-ce que j'ai fait? C'est trop dangereux!", "What I have done? It's too dangerous!", "¿Qué he hecho? ¡Es demasiado peligroso!", "Co ja zrobiłem? To jest zbyt niebezpieczne!", "O que é que eu fiz? É muito perigoso!", "Cosa ho fatto? È troppo pericoloso! "));
		 	Rows.Add(new SubtitlesRow("franz_mustBuild_0", "-", "-", "-", "-", "-", "-"));
		 	Rows.Add(new SubtitlesRow("franz_ICanHelpYou_0", "Je p..aid..euxze...Je veux rtcatn... vous...maintenant... fra hop ...neuom... aider... lyoko createur...lyoko", "I ca...can...helpyu...I want to to get in ...touchwith ou now now... ko am I fra... ho I am lyoko...", "Pue...pdo...yudrte fr...qiro Lyk pnerm e cotto cotio ahra hpe sy raz nac opr so l rdor e loo", "J ac…hcę…wampo…Chcę się z wami t …erazskont ak tow ac… ja jes em fra… ho jes w lyoko…", "Eu pos... posso... ajudar vs... Eu quero entrar... Contactcom vocs ago agora... por sou eu fra... ho Eu sou lyoko... Eu ajudar posso... vocs anz eu tor", "Po...posso...aiutarti...Voglio entrare in...contatto adesso... sono fra... sono lyoko..."));
		 	Rows.Add(new SubtitlesRow("franz_ICanHelpYou_1", "Je fra..euxze...Vous aider rtcatn... franz...lyoko... fra hop ...createur aider... lyoko.", "I can help you...get in...with...ko am I ...now... am now... can... I help can... you anz am lyoko.", "Puedo...drtae... en quior permeno cotgoin caoncto aroha... frzna hpoepr syo... le ed caerodr syo lokyo.", "Mogę wam pomóc…wejść do…z…ko jestem Ja…teraz…teraz… mogę… pomóc… wam anz w lyoko.", "Eu posso ajudar vocês...entrar em...com...eu sou...agora...eu agora... posso... eu ajudar posso... vocês sou lyoko.", "Posso aiutarti...entrare in...con...sono...ora... sono ora...posso...aiutarti...sono...Lyoko.\n"));
		 	Rows.Add(new SubtitlesRow("franz_ICanHelpYou_p2_0", "Je peux vous aider, je veux rentrer en contact avec vous maintenant!", "I can help you, I want to get in touch with you now! ", "Puedo ayudarte, ¡quiero ponerme en contacto contigo ahora! ", "Mogę wam pomóc, chcę się z wami teraz skontaktować!", "Eu posso ajudar-vos, eu quero entrar em contacto convosco agora!", "Posso aiutarti! Voglio entrare in contatto con te, adesso!"));
		 	Rows.Add(new SubtitlesRow("franz_ICanHelpYou_p2_1", "Je suis Franz Hopper! Je suis le créateur de Lyoko!", "I'm Franz Hopper! I'm the creator of Lyoko!", "¡Soy Franz Hopper! ¡Soy el creador de Lyoko!", "Jestem Franz Hopper! Jestem twórcą Lyoko!", "Sou Franz Hopper! Sou o criador de Lyoko!", "Sono Franz Hopper! Il creatore di Lyoko!"));
		 	Rows.Add(new SubtitlesRow("franz_day35_0", "6 Juin 1994, jour 35.", "June 6th, 1994, day 35.", "6 de junio de 1994, día 35.", "6 czerwca, 1994, dzień 35.", "6 de Junho, de 1994, dia 35.", "6 Giugno, 1994, giorno 35."));
		 	Rows.Add(new SubtitlesRow("franz_day35_1", "Le programme du retour vers le passé s'est vite avéré être indispensable.", "The return to the past program has proved to be very useful.", "El programa de vuelta al pasado ha resultado ser muy útil.", "Program powrotu do przeszłości okazał się być bardzo przydatny.", "O programa do regresso ao passado provou ser bem útil.", "Il ritorno al passato si è dimostrato molto utile. "));
		 	Rows.Add(new SubtitlesRow("franz_day35_p2_0", "Je peux retourner 24 heures dans le passé à la fin de la journée, tout en construisant Lyoko et Xana.", "I can go back for 24 hours each day, each time. And make progress on Lyoko and Xana.", "Puedo retroceder 24 horas cada día, cada vez y hacer progresos en Lyoko y en XANA.", "Mogę cofać się o 24 godziny każdego dnia, za każdym razem. I rozwijać Lyoko oraz Xanę.", "Eu posso regressar atrás 24 horas a cada dia, a cada vez. E fazer progresso em Lyoko e em Xana.", "Posso tornare indietro di 24 ore ogni giorno, ogni volta. E fare progressi su Lyoko e Xana."));
		 	Rows.Add(new SubtitlesRow("franz_day35_p2_1", "Et le supercalculateur semble gagner de la puissance à chaque fois.", "And the supercomputer seems to get more powerful every time.", "Y el superordenador parece hacerse más poderoso cada vez.", "I Superkomputer wydaje się\u00A0stawać za każdym razem coraz potężniejszy.", "E o supercomputador parece ficar mais poderoso a cada regresso.", "E il SuperComputer sembra acquisire più potere ogni volta."));
		 	Rows.Add(new SubtitlesRow("franz_day66", "-", "-", "-", "-", "-", "-"));
		 	Rows.Add(new SubtitlesRow("franz_day67", "-", "-", "-", "-", "-", "-"));
		 	Rows.Add(new SubtitlesRow("franz_day102", "-", "-", "-", "-", "-", "-"));
		 	Rows.Add(new SubtitlesRow("franz_day304", "-", "-", "-", "-", "-", "-"));
		 	Rows.Add(new SubtitlesRow("franz_day500", "-", "-", "-", "-", "-", "-"));
		 	Rows.Add(new SubtitlesRow("franz_day522_0", "6 Juin 1994, jour 522.", "June 6th, 1994, day 522.", "6 de junio de 1994, día 522.", "6 czerwca 1994, dzień 522.", "6 de Junho de 1994, dia 522.", "6 Giugno, 1994, giorno 522."));
		 	Rows.Add(new SubtitlesRow("franz_day522_1", "Xana et Lyoko sont prêts... Après tant de sacrifices, ils sont tout les deux...prêts.", "Xana and Lyoko are ready... After so many sacrifices, they're both...ready.", "XANA y Lyoko están listos. Después de tantos sacrificios, están los dos... listos.", "Xana i Lyoko są gotowe... Po tak wielkim poświęceniu, oba są...gotowe.", "A XANA e Lyoko estão prontos... Após muitos sacrifícios, ambos estão...prontos.", "X.A.N.A. e Lyoko sono pronti. Dopo così tanti sacrifici, sono entrambi... pronti. "));
		 	Rows.Add(new SubtitlesRow("franz_day609_0", "-", "-", "-", "-", "-", "-"));
		 	Rows.Add(new SubtitlesRow("franz_day930_0", "6 Juin 1994, jour 930.", "June 6th, 1994, day 930.", "6 de junio de 1994, día 930.", "6 czerwca 1994, dzień 930.", "6 de Junho de 1994, dia 930.", "6 Giugno 1994, giorno 930."));
		 	Rows.Add(new SubtitlesRow("franz_day930_1", "Oooh...Est-ce que je vais en finir un jour ?", "Oooh... Will I ever finish?", "Pffff...¿Acabaré alguna vez?", "Oooh...Czy kiedykolwiek skończę?", "Oooh...Será que um algum dia eu terminarei?", "Oooh...Avrò mai fine?"));
		 	Rows.Add(new SubtitlesRow("franz_day1080_0", "-", "-", "-", "-", "-", "-"));
		 	Rows.Add(new SubtitlesRow("franz_day1080_p2_0", "-", "-", "-", "-", "-", "-"));
		 	Rows.Add(new SubtitlesRow("franz_day1085_0", "-", "-", "-", "-", "-", "-"));
		 	Rows.Add(new SubtitlesRow("franz_day1086_0", "-", "-", "-", "-", "-", "-"));
		 	Rows.Add(new SubtitlesRow("franz_day1092_0", "-", "-", "-", "-", "-", "-"));
		 	Rows.Add(new SubtitlesRow("franz_day1203_0", "-", "-", "-", "-", "-", "-"));
		 	Rows.Add(new SubtitlesRow("franz_day1265_0", "6 Juin 1994, jour 1256.", "June 6th, 1994, day 1256.", "6 de junio de 1994, día 1256.", "6 czerwca 1994, dzień 1256.", "6 de Junho de 1994, dia 1256.", "6 Giugno, 1994, giorno 1256."));
		 	Rows.Add(new SubtitlesRow("franz_day1265_1", "Quelqu'un m'espionne. Quelqu'un qui veut m'éliminer...", "Someone's watching me. Someone wants to get rid of me.", "Alguien me vigila. Alguien quiere librarse de mí.", "Ktoś mnie obserwuje. Ktoś chce się mnie pozbyć.", "Alguém está me observando. Alguém quer se livrar de mim.", "Qualcuno mi sta spiando. Qualcuno vuole sbarazzarsi di me."));
		 	Rows.Add(new SubtitlesRow("franz_day1800_0", "-", "-", "-", "-", "-", "-"));
		 	Rows.Add(new SubtitlesRow("franz_day1800_p2_0", "-", "-", "-", "-", "-", "-"));
		 	Rows.Add(new SubtitlesRow("franz_day2546_0", "6 Juin 1994, jour 2546.", "June 6th, 1994, day 2546.", "6 de junio de 1994, día 2546.", "6 czerwca 1994, dzien 2546.", "6 de Junho, de 1994, dia 2546.", "6 Giugno 1994, giorno 2546."));
		 	Rows.Add(new SubtitlesRow("franz_day2546_1", "Les scanners et les programmes de virtualisation sont prêts. D'ici quelques heures, je m'en irais sur Lyoko avec Aelita. ", "The scanners and virtualization programs are ready. In a few hours, I will go to Lyoko with Aelita.", "Los escáneres y los programas de virtualización están listos. En unas pocas horas, me iré a Lyoko con Aelita.", "Skanery i programy wirtualizujące są gotowe. Za parę godzin, pójdę do Lyoko z Aelitą.", "Os scanners e os programas de virtualização estão prontos. Daqui a pouco, vou para Lyoko com a Aelita.", "Gli scanner e i programmi di virtualizzazione sono pronti. In poche ore, andrò a Lyoko con Aelita."));
		 	Rows.Add(new SubtitlesRow("franz_day2546_p2_0", "Tout comme moi, Aelita détiendra les clefs de Lyoko...", "Just like me, Aelita will hold the keys to Lyoko...", "Al igual que yo, Aelita tendrá la llave de Lyoko...", "Tak jak ja, Aelita będzie posiadała klucze do Lyoko...", "Assim como eu, ela terá as chaves de Lyoko...", "Proprio come me, Aelita terrà le chiavi di Lyoko..."));
		 	Rows.Add(new SubtitlesRow("franz_day2546_p2_1", "Ensemble, nous en seront les maitres absolus... Nous pourrons y vivre elle et moi...à tout jamais.", "Together, we will be the absolute masters... We will live together...Forever.", "Juntos, seremos los dueños absolutos. ¡Y viviremos juntos!... para siempre", "Razem, będziemy władcami absolutnymi... Będziemy żyć razem...Wiecznie.", "Juntos, seremos os mestres absolutos. Viveremos juntos! Para sempre.", "Insieme saremo i padroni assoluti...Vivremo insieme...Per sempre"));
		 	Rows.Add(new SubtitlesRow("franz_april13_0", "13 Avril, 2010.", "April 13th, 2010.", "13 de abril de 2010.", "13 kwietnia 2010", "13 de Abril de 2010", "13 Aprile, 2010"));
		 	Rows.Add(new SubtitlesRow("franz_april13_p2_0", "Je... suis... de retour", "I... am... back", "He... vuelto", "Ja... wróciłem", "Eu... Voltei", "Io...sono... tornato"));
		 	Rows.Add(new SubtitlesRow("franz_april13_p3_0", "-", "-", "-", "-", "-", "-"));
		 	Rows.Add(new SubtitlesRow("franz_didntGetTheChance_0", "-", "-", "-", "-", "-", "-"));
		 	Rows.Add(new SubtitlesRow("franz_apparentlyYouFound_0", "-", "-", "-", "-", "-", "-"));
		 	Rows.Add(new SubtitlesRow("franz_eternallyGrateful_0", "-", "-", "-", "-", "-", "-"));
		 	Rows.Add(new SubtitlesRow("franz_noMatter_0", "-", "-", "-", "-", "-", "-"));
		 	Rows.Add(new SubtitlesRow("franz_imGlad_0", "-", "-", "-", "-", "-", "-"));
		 	Rows.Add(new SubtitlesRow("franz_programmed_0", "-", "-", "-", "-", "-", "-"));
		 	Rows.Add(new SubtitlesRow("franz_soThisTime_0", "-", "-", "-", "-", "-", "-"));
		 	Rows.Add(new SubtitlesRow("franz_youveSeenBut_0", "-", "-", "-", "-", "-", "-"));
		 	Rows.Add(new SubtitlesRow("franz_bonus_0", "-", "-", "-", "-", "-", "-"));
		 	Rows.Add(new SubtitlesRow("franz_bonus_p2_0", "-", "-", "-", "-", "-", "-"));
		 	Rows.Add(new SubtitlesRow("franz_bonus_p3_0", "-", "-", "-", "-", "-", "-"));
		 	Rows.Add(new SubtitlesRow("franz_bonus_p4_0", "-", "-", "-", "-", "-", "-"));
		 	Rows.Add(new SubtitlesRow("franz_bonus_p5_0", "-", "-", "-", "-", "-", "-"));
		 	Rows.Add(new SubtitlesRow("franz_bonus_p6_0", "-", "-", "-", "-", "-", "-"));
		 	Rows.Add(new SubtitlesRow("franz_amIBack_0", "Ooh... Je... Je suis rentré ?", "Ooh... I'm... I'm back?", "Oh... He... ¿He vuelto?", "Ooh... Ja... Ja wróciłem?", "Ooh... Eu... Eu voltei?", "Ooh... Sono... sono tornato?"));
		 	Rows.Add(new SubtitlesRow("franz_beAlive_0", "-", "-", "-", "-", "-", "-"));
		 	Rows.Add(new SubtitlesRow("franz_playGod_0", "-", "-", "-", "-", "-", "-"));
		 	Rows.Add(new SubtitlesRow("franz_myNameIs_0", "-", "-", "-", "-", "-", "-"));
		 	Rows.Add(new SubtitlesRow("franz_forSoMany_0", "-", "-", "-", "-", "-", "-"));
		 	Rows.Add(new SubtitlesRow("franz_wheresAnthea_0", "-", "-", "-", "-", "-", "-"));
		 	Rows.Add(new SubtitlesRow("odd_yeahquestion", "Ouais ?", "Yes?", "¿Sí?", "Tak?", "Sim?", "Sì?"));
		 	// Final Add, so this row takes the last index and matches odd_coming, the last rowIds
		 	// member.
		 	Rows.Add(new SubtitlesRow("odd_coming", "J'arrive", "I'm coming", "Voy para allá", "Już\u00A0biegnę", "Estou a ir", "Sto arrivando"));
		}

		/// <summary>
		/// Returns the one shared table. Reading it touches NestedSubtitles, which runs the private
		/// constructor on first access only.
		/// </summary>
		public static Subtitles Instance { 
			get { 
				return NestedSubtitles.instance;
			} 
		}

		/// <summary>
		/// Holder class that creates the table lazily. The runtime initializes a type once, under
		/// its own lock, when the type is first used. So the table is built on the first Instance
		/// read and never twice.
		/// </summary>
		class NestedSubtitles
		{
			/// <summary>
			/// An explicit static constructor stops the compiler from marking the type
			/// beforefieldinit. That keeps initialization of instance from being moved ahead of its
			/// first access.
			/// </summary>
			static NestedSubtitles(){}

			internal static readonly Subtitles instance = new Subtitles();
		}
		
		
		/// <summary>
		/// Returns a row by name as the interface type. Enum.Parse is case-sensitive here:
		/// "odd_coming" yields the last row, but "Odd_Coming" fails.
		/// </summary>
		public IGoogle2uRow GetGenRow(string in_RowString)
		{
			IGoogle2uRow rowData = null ;
			try
			{
				// Enum.Parse also accepts numeric text. "0" yields the first row, while a number
				// past the end parses to an undefined value and the list indexer then throws
				// ArgumentOutOfRangeException.
				rowData = Rows[ (int) Enum.Parse(typeof(rowIds), in_RowString) ];
			}
			catch (ArgumentException)
			{
				// ArgumentException also covers ArgumentNullException from a null name and
				// ArgumentOutOfRangeException from an out-of-range number. All of these cases log
				// here and leave rowData null.
				Debug.LogError( in_RowString + " is not a member of the rowIds enumeration." );
			}
			// Null whenever the lookup failed, so callers must check it before use.
			return rowData ;
		}
		
		/// <summary>
		/// Enum overload: the cast gives the row index directly, with no parsing. For example,
		/// rowIds.franz_comeOn_0 is 1 and returns the second row.
		/// </summary>
		public IGoogle2uRow GetGenRow(rowIds in_RowID)
		{
			IGoogle2uRow rowData = null;
			
			try
			{
				rowData = Rows[ (int)in_RowID];
			}
			catch (KeyNotFoundException keyNotFoundException)
			{
				Debug.LogError( in_RowID + " not found: " + keyNotFoundException.Message );
			}   
			
			return rowData;
		}

		/// <summary>
		/// Same index lookup as the enum GetGenRow, but it returns the concrete SubtitlesRow,
		/// giving typed access to fields such as _en.
		/// </summary>
		public SubtitlesRow GetRow(rowIds in_RowID)
		{
			SubtitlesRow rowData = null;
			
			try
			{
				rowData = Rows[ (int) in_RowID ];
			}
			catch (KeyNotFoundException keyNotFoundException)
			{
				Debug.LogError( in_RowID + " not found: " + keyNotFoundException.Message );
			}   
			
			return rowData;
		}
		
		/// <summary>
		/// Name lookup returning the concrete row type. It uses the same parsing as the string
		/// GetGenRow overload and also returns null on failure.
		/// </summary>
		public SubtitlesRow GetRow(string in_RowString)
		{
			SubtitlesRow rowData = null ;
			try
			{
				rowData = Rows[ (int) Enum.Parse(typeof(rowIds), in_RowString) ];
			}
			catch (ArgumentException)
			{
				Debug.LogError( in_RowString + " is not a member of the rowIds enumeration." );
			}
			return rowData ;
		}
	}

}
