/*
 * Holds a fixed table of 40 hint rows, each built from a row name and six text columns, filled
 * once by the private constructor and shared through the static Instance property. Lookup is
 * purely positional. A rowIds value, or a name parsed into one, is cast to int and used as an
 * index into Rows. So the order of the Add calls, the rowIds members and the rowNames entries must
 * stay aligned. String lookups whose name cannot be resolved to a row log an error through Unity's
 * Debug.LogError and return null instead of throwing.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Google2u
{
    /// <summary>
    /// Sealed and given only a private constructor, so the object held by NestedHints is the single
    /// table. GetGenRow returns rows typed as IGoogle2uRow, and GetRow returns the same objects as
    /// the concrete HintsRow.
    /// </summary>
    public sealed class Hints :IGoogle2uDB
    {
        /// <summary>
        /// Fills Rows in one pass, and a row's index is its position among these Add calls, which
        /// every lookup below depends on. Each HintsRow receives the row name first and then six
        /// text columns. The 40 rows come in eight blocks of five per name prefix, suffixed _0 to
        /// _4, so block b, suffix s lands at index b*5 + s.
        /// </summary>
        private Hints() {
            // Index 0, reached by rowIds.hintJeremie_0 and named by rowNames[0]. The \' sequences
            // are ordinary C# escapes and become plain apostrophes in the stored text.
            Rows.Add(new HintsRow("hintJeremie_0","Dans une com carte, clique sur le portrait d\'un LyokoGuerrier pour le selectionner sur la carte virtuelle","Click on the portrait of com-card\'s window to select the LW and display their current location on the virtual map.","En una tarjeta com, haz click en la imagen del Guerrero de Lyoko para seleccionarlo en el mapa virtual","W karcie komunikatora, kliknij na wizerunku Wojownika Lyoko, aby wybrać go na mapie wirtualnej.","Em um cartão com, clique na imagem do Guerreiro de Lyoko para selecioná-lo e mostrar sua atual localização no mapa virtual.","In una com card, clicca sul ritratto del guerriero Lyoko per selezionarlo sulla mappa virtuale"));
            Rows.Add(new HintsRow("hintJeremie_1","Dans la carte virtuelle, double clique sur une tour pour la superscanner","In the virtual map, double click on a tower to superscan it.","En el mapa virtual, haz doble click en una torre para abrirla en el superescáner","Kliknij dwukrotnie w wieżę na mapie wirtualnej, aby przeskanować\u00A0ją superskanem.","No mapa virtual, clique duas vezes em uma torre para abri-la no superscanner.","Nella mappa virtuale, fai doppio click su una torre per avviare il superscanner di quest\'ultima"));
            Rows.Add(new HintsRow("hintJeremie_2","Tout LyokoGuerrier affiché en gris lors d\'un transfert est définitivement perdu!","Any Lyoko Warrior greyed out on the transfer bar is indefinitely lost.","Un Guerrero de Lyoko que esté en gris en la barra de transferencia está definitivamente perdido","Szara karta Wojownika Lyoko na pasku transferu oznacza, że jest on bezpowrotnie stracony.","Qualquer Guerreiro de Lyoko a cinzento na barra de transferência está definitivamente perdido.","Ogni guerriero Lyoko mostrato in grigio nella barra di trasferimento è definitivamente perso"));
            Rows.Add(new HintsRow("hintJeremie_3","Quand un LyokoGuerrier à été sauvé de la frontière, il faut le dévirtualiser manuellement","When someone has been saved from the frontier, you must do the devirtualization manually.","Cuando has recuperado a alguien de la frontera, debes desvirtualizarlo manualmente","Jeśli ktoś został uratowany z granicy, musi zostać dewirtualizowany ręcznie","quando alguém for salvo da fronteira, você deve desvirtualizá-lo(a) manualmente","Quando qualcuno è stato salvato dalla frontiera, devi fare la devirtualizzazione manualmente"));
            // Index 4: every text column is "-", the same content used by each row ending in _4
            // and by all hintJim rows. Lookups return these rows exactly like the others.
            Rows.Add(new HintsRow("hintJeremie_4","-","-","-","-","-","-"));
            // Index 5 = block 1 × 5 + suffix 0, the first hintAelita row. Inserting or removing a
            // row above this point shifts every later index, and rowIds and rowNames must be
            // changed to match.
            Rows.Add(new HintsRow("hintAelita_0","Les inhibiteurs protègent les tours contre certaines actions. Utilisez \'superscan.inhib\' pour observer leur statut.","Inhibitors protect towers against certain actions. Use \'superscan.inhib\' to check their status.","Los inhibidores protegen las torres contra algunas acciones. Escribe \"superscan.inhib\" para abrirlos.","Inhibitory chronią wieże przed niektórymi akcjami. Użyj \'superscan.inhib\', aby sprawdzić ich status.","Os inibidores protegem as torres contra certas ações. Use \'superscan.inhib\' para verificar as suas condições.","Gli inibitori della torre proteggono contro alcune azioni. Controlla il loro stato con \'superscan.inhib\'"));
            Rows.Add(new HintsRow("hintAelita_1","Le crypto smasher permet de désactiver - entre autres - les inhibiteurs d\'une tour et la fenêtre satellite","The crypto-smasher allows you to unlock tower inhibitors & the satellite window, among other things.","El desencriptador (cryptosmasher) te permite, entre otras cosas, desactivar los inhibidores de la torre y la ventana de satélite.","Crypto smasher pozwala ci odlokowywać - poza wieloma innymi rzeczami - inhibitory wież oraz okna satelit","O descodificador permite você desbloquear - entre outras coisas - os inibidores das torres e a janela dos satélites.","Il decodificatore permette di sbloccare - tra le altre cose - gli inibitori delle torri e la finestra del satellite"));
            Rows.Add(new HintsRow("hintAelita_2","Les tours 1 et 10 sont les tours de passage, elles permettent de changer de territoire (sauf pour carthage et les replikas).","Towers 1 and 10 are way towers. They enable Lyoko Warriors to switch between sectors (except for carthage & replikas).","Las torres 1 y 10 son torres de paso. Permiten a los Guerreros de Lyoko cambiar entre sectores (excepto en el Sector 5 y las Replikas)","Wieże 1 i 10 są wieżami przejścia, pozwalają Wojownikom Lyoko na przechodzenie między sektorami (z wyjątkiem kartaginy i replik).","As torres 1 e 10 são torres de passagem, elas permitem que os Guerreiros de Lyoko mudem de setor (com exceção do Setor 5 & réplikas)","Le torri 1 e 10 sono le \'torri con ripetitore\' e permettono ai guerrieri Lyoko di andare in altri settori (eccezione per il settore 5 & le replike)"));
            Rows.Add(new HintsRow("hintAelita_3","-","-","-","-","-","-"));
            Rows.Add(new HintsRow("hintAelita_4","-","-","-","-","-","-"));
            // Index 10 = block 2 × 5 + 0, so rowIds.hintYumi_0 casts to 10 and reaches this row.
            Rows.Add(new HintsRow("hintYumi_0","Attention, la plupart des altérations ADN rendent les dévirtualisations mortelles. Tu peux cependant corriger l\'ADN dans les tours.","Be careful! Most DNA alterations will make devirtualization lethal. However, you can still repair DNA in towers.","Ten cuidado: la mayoría de las alteraciones de ADN hacen que la desvirtualización sea mortal. Sin embargo, puedes corregirlas en las torres.","Uważaj, większość modyfikacji DNA sprawia, że dewirtualizacja staje się\u00A0śmiertelna. Jednak zawsze możesz naprawić DNA w którejś z wież.","Cuidado, a maioria das alterações de DNA deixam a desvirtualização mortal. No entanto, você ainda pode reparar DNA nas torres.","Attenzione, tutte le alterazioni del DNA rendono le devirtualizzazioni mortali. Ciononostante puoi ancora riparare il DNA nelle torri"));
            Rows.Add(new HintsRow("hintYumi_1","L\'échange ADN permet de retarder une alteration ADN ou de la transmettre sur un LyokoGuerrier en meilleure santé.","DNA Exchange delays DNA alterations and passes them on to a non-impaired Lyoko Warrior.","Los intercambios de ADN permiten retrasar la alteración de ADN o transmitírsela a otro Guerrero de Lyoko sano.","Wymiana DNA umożliwia opóźnienie zmian w DNA lub przeniesienie ich na zdrowszego Wojownika Lyoko.","A troca de DNA permite atrasar alterações de DNA e passá-la para um Guerreiro de Lyoko não prejudicado.","Lo scambio di DNA ti permette di ritardare le alterazioni del DNA e di trasmetterle ad un guerriero Lyoko non affetto da alcuna alterazione"));
            Rows.Add(new HintsRow("hintYumi_2","En combat, sacrifier un LyokoGuerrier avec très peu de PV peut sauver les autres.","Sacrificing a Lyoko Warrior with low HP might save the others!","¡Durante el combate, sacrificar un Guerrero de Lyoko con pocos PV puede salvar a otros!","Podczas walki, poświęcenie Wojownika Lyoko, który ma mało HP może uratować\u00A0pozostałych!","Durante a batalha, sacrificar um Guerreiro de Lyoko que está com os PV muito baixos talvez possa salvar os outros!","Durante una battaglia, sacrifica un guerriero Lyoko con pochi PV, per salvare gli altri!"));
            Rows.Add(new HintsRow("hintYumi_3","Les polymorphes peuvent se regénérer entre 2 et 4 fois au cours d\'un combat. Reste attentif !","The Polymorphic clones can regenerate between 2 and 4 times during a battle. Stay focused!","Los clones polimórficos pueden regenerarse entre 2 y 4 veces en una batalla. ¡Mantente alerta!","Klony polimorficzne mogą podczas walki regenerować się\u00A0od 2 do 4 razy. Bądź czujny!","Os clones Polimórficos podem se regenerar entre 2 a 4 vezes durante a batalha. Fique atento!","I cloni Polimorfi si possono rigenerare tra le 2 e le 4 volte durante la battaglia. Rimani concentrato!"));
            Rows.Add(new HintsRow("hintYumi_4","-","-","-","-","-","-"));
            // Index 15 = block 3 × 5 + 0, the first hintUlrich row.
            Rows.Add(new HintsRow("hintUlrich_0","Si tu comptes utiliser une tour, prépare toi à des représailles de Xana!","Activating a tower for your own uses will provoke X.A.N.A. into counter-attacking!","Si intentas utilizar una torre para tus propias intenciones, ¡prepárate para el contraataque de XANA!","Jeśli próbujesz użyć wieży do własnych celów, przygotuj się\u00A0na odwet Xany!","Se você usar uma torre para seus próprios interesses, prepara-se para o contra-ataque da Xana!","Se usi le torri di Lyoko per i tuoi scopi, preparati alla mossa di X.A.N.A.!"));
            Rows.Add(new HintsRow("hintUlrich_1","La barre de supervitesse d\'un LyokoGuerrier est toujours active et se décharge lorsqu\'il se déplace. Elle remonte lorsqu\'il ne bouge plus.","The superspeed bar actively depletes when a Lyoko Warrior moves and refills at a standstill.","La barra de supervelocidad está siempre activa y se desgasta cuando el Guerrero de Lyoko se mueve. Se recargará cuando este se pare.","Pasek superprędkości jest zawsze aktywny i zmniejsza się wraz z ruchem Wojownika Lyoko. Po zatrzymaniu znowu się wypełni.","A barra da supervelocidade está sempre ativada e se desgastará quando um Guerreiro de Lyoko se move, e se reabastecerá quando estiver parado.","La barra di supervelocità è sempre attiva e si esaurisce quando un guerriero Lyoko si muove; si ricaricherà quando il guerriero Lyoko starà fermo"));
            Rows.Add(new HintsRow("hintUlrich_2","En combat, certaines actions sont débloquées en ayant moins de 10 PV ou en attendant plusieurs tours.","In a battle, some actions are unlocked after a few turns or when a LW has less than 10 HP.","En el combate, hay acciones que se desbloquean tras algunos turnos o cuando el Guerrero de Lyoko tiene menos de 10 PV.","W trakcie walki, niektóre akcje zostaną\u00A0odblokowane dopiero po kilku turach lub kiedy Wojownik będzie miał mniej niż 10 HP.","Durante a batalha, algumas ações estarão disponíveis após alguns turnos ou quando um GL tem menos de 10 PV.","In battaglia, alcune azioni vengono sbloccate dopo alcuni turni o quando un guerriero Lyoko ha meno di 10 PV"));
            Rows.Add(new HintsRow("hintUlrich_3","-","-","-","-","-","-"));
            Rows.Add(new HintsRow("hintUlrich_4","-","-","-","-","-","-"));
            // Index 20 = block 4 × 5 + 0, so GetRow("hintOdd_0") parses to 20 and returns this
            // row.
            Rows.Add(new HintsRow("hintOdd_0","Selon la difficulté, la vie d\'un LyokoGuerrier peut remonter lorsqu\'il reste dans une tour.","Depending on the difficulty, a Lyoko Warrior’s health will recover when they’re in any tower.","Dependiendo de la dificultad, la barra de salud de un Guerrero de Lyoko se recarga mientras este está en una torre.","W zależności od poziomu trudności, pasek punktów życia wypełnia się, kiedy Wojownik Lyoko przebywa w wieży.","Dependendo da dificuldade, a Barra de Pontos de Vida se reabastecerá quando um Guerreiro de Lyoko estiver em uma torre.","A seconda della difficoltà, la vita dei guerrieri Lyoko si ricarica quando sono in una torre"));
            Rows.Add(new HintsRow("hintOdd_1","Aelita peut récupérer des données plus rapidement que les autres LyokoGuerriers.","Aelita can recover data faster than anyone else.","Todos los Guerreros de Lyoko pueden recuperar datos en una torre, pero Aelita es la más rápida.","Wszyscy Wojownicy Lyoko mogą odzyskiwać dane z wież, jednak Aelita robi to najszybciej.","Qualquer Guerreiro de Lyoko pode recuperar dados em uma torre, porém a Aelita faz isso muito mais depressa.","Aelita è la più veloce degli altri guerrieri Lyoko nel recuperare i dati"));
            Rows.Add(new HintsRow("hintOdd_2","Durant un combat contre des monstres identiques, utilise l\'action \'combo\' pour faire une attaque devastatrice!","During a battle against similar monsters, use the \'combo\' action to perform a devastating attack!","Durante una batalla contra monstruos similares, ¡usa la acción \"combo\" para lanzar un ataque devastador!","W trakcie walki przeciwko podobnym potworom, użyj akcji \'combo\' aby wykonać potężny atak!","Durante a batalha contra monstros similares, use a ação \'combo\' para realizar um ataque devastador!","In battaglia, contro mostri simili, usa l\'azione \'combo\' per mettere in atto un attacco devastante"));
            Rows.Add(new HintsRow("hintOdd_3","Chaque LyokoGuerrier à un territoire préféré qui lui confère un bonus de combat.","Each LyokoWarrior has a favourite sector, which gives him/her a battle bonus.","Cada Guerrero de Lyoko tiene un sector favorito que le da un bonus en el combate.","Każdy z Wojowników Lyoko ma swój ulubiony sektor, który daje im bonus w trakcie walki.","Cada Guerreiro de Lyoko tem seu setor favorito, o que lhe garante um bônus de batalha.","Ogni guerriero Lyoko ha un settore preferito, che gli da dei vantaggi in battaglia"));
            Rows.Add(new HintsRow("hintOdd_4","-","-","-","-","-","-"));
            // Index 25 = block 5 × 5 + 0. Column strings have no length limit here, and long texts
            // such as these are stored whole apart from any trimming HintsRow applies.
            Rows.Add(new HintsRow("hintWilliam_0","Tout LyokoGuerrier xanatifié le devient définitivement si il tombe dans la mer numérique, est pris dans un RVLP, ou si le coeur de Lyoko est détruit.","Any temporarily xanafied Lyoko Warrior will be permanently xanafied if he/she falls into the void, gets caught in a RTTP, or if the core gets destroyed.","Cualquier Xanificación de un Guerrero de Lyoko se hará definitiva si el Guerrero de Lyoko cae al mar digital, es alcanzado por una vuelta al pasado o el núcleo es destruido.","Każda tymczasowa xanafikacja Wojownika Lyoko staje się\u00A0permanentna, jeśli Wojownik ten wpadnie w przepaść, zostanie złapany w RTTP lub zostanie zniszczony rdzeń Lyoko.","Qualquer guerreiro de Lyoko temporáriamente xanificado ficará definitivamente xanificado se ele cair no vazio, ser apanhado em um RTTP, ou se o núcleo for destruído.","Qualsiasi guerriero Lyoko xanificato temporaneamente diventerà xanificato permanentemente se cadrà nel mare digitale, verrà lanciato un RTTP, o se il cuore verrà distrutto."));
            Rows.Add(new HintsRow("hintWilliam_1","Un reboot rendra inconscient les LyokoGuerriers sur Lyoko et enlèvera leurs PA, mais délivrera aussi d\'une xanatification temporaire.","A reboot will make all Lyoko Warriors unconscious and will drain all AP. But also negates any temporary xanafications.","Un reinicio hará que todos los Guerreros de Lyoko queden inconscientes y eliminará sus PA, pero eliminará la Xanificación temporal.","Restart sprawi, że wszyscy Wojownicy Lyoko będą nieprzytomni i usunie ich PA, ale usunie każdą tymczasową xanafikację.","Uma reinicialização colocará todos os Guerreiros de Lyoko inconscientes e estes perderão AP, mas também qualquer xanaficação temporária será removida.","Un riavvio (reboot) renderà il guerriero Lyoko inconscio e rimuoverà i suoi PA, ma rimuoverà anche ogni xanificazione temporanea"));
            Rows.Add(new HintsRow("hintWilliam_2","Les tours de Xana et la méduse génèrent une no-virt zone, rendant imprécises les virtualisations faites dans leur portée.","X.A.N.A.’s tower and the Scyphozoa can generate a no-virt zone. This causes any virtualization within it to be inaccurate.","Las torres de XANA y la Scyphozoa generan una zona NoVirt, desajustando cualquier virtualización en ese rango.","Wieże Xany i Scyfozoa tworzą wokół siebie strefę No-Virt. Powoduje ona, że każda wirtualizacja w jej obrębie, jest niedokładna.","As Torres da Xana e a Scyphozoa irão gerar uma zona de não-virt. Isto fará com que qualquer virtualização no alcance delas se torne imprecisa.","La torre di X.A.N.A. e lo Scyphozoa generano zone no-virt. A causa di ciò una virtualizzazione effettuata in questo raggio sarà inaccurata"));
            Rows.Add(new HintsRow("hintWilliam_3","Un reboot ne peut pas sauver d\'une xanatification définitive.","A reboot cannot save a LyokoWarrior from definitive xanafication.","Un reinicio no puede salvar a un Guerrero de Lyoko de la xanificación definitiva.","Restart nie uchroni Wojownika Lyoko przed ostateczną\u00A0xanafikacją.","Uma reinicialização não pode salvar um Guerreiro de Lyoko da xanificação definitiva.","Un riavvio (reboot) non può salvare un guerriero Lyoko dalla xanificazione definitiva"));
            Rows.Add(new HintsRow("hintWilliam_4","-","-","-","-","-","-"));
            // Index 30 = block 6 × 5 + 0, the first hintFranz row.
            Rows.Add(new HintsRow("hintFranz_0","Selectionne la tour superscannée pour les transferts d\'énergie avec \'transm.tsuperscan\'.","You can directly transfer energy to any superscanned tower with \'transmit.tsuperscan\'.","Para enviar energía a la torre mostrada en el superescáner, selecciónala escribiendo \"transmit.tsuperscan\" en la terminal.","Wybierz przeskanowaną wieżę do transferu energii za pomocą \'transmit.tsuperscan\'.","Seleciona a torre superscanneada para realizar uma transferência de energia com \'transmit.tsuperscan\'.","Seleziona la torre con il superscanner per trasferire energia con \'transmit.tsuperscan\'"));
            Rows.Add(new HintsRow("hintFranz_1","Seule Aelita peut décrypter mon journal dans une tour de passage","Only Aelita can decipher my diary in a way tower.","Sólo Aelita puede descifrar mi diario en una torre de paso","Jedynie Aelita może odszyfrować mój dziennik w wieży przejścia","Só Aelita pode descriptografar o meu diário em uma torre de passagem","Solo Aelita può decifrare il mio diario in una torre con ripetitore"));
            Rows.Add(new HintsRow("hintFranz_2","Les secrets de mon journal sont déblocables via le mode histoire","My diary\'s greatest secrets can be discovered by playing story mode.","Los secretos de mi diario pueden ser descubiertos en el modo historia","Tajemnice mojego dziennika mogą zostać odkryte w trybie opowieści","Os segredos do meu diário podem ser descobertos no modo história","I segreti del mio diario possono essere scoperti nella modalità Storia"));
            Rows.Add(new HintsRow("hintFranz_3","Si Aelita tombe dans la mer numérique, il est possible que je puisse la sauver malgré tout.","If Aelita falls into the digital sea, I might be able to save her.","Si Aelita cae al Mar Digital, puedo salvarla.","Jeśli Aelita wpadnie do cyfrowego morza, mogę być w stanie ją uratować.","Se a Aelita cair no Mar Diginal, eu posso salvá-la.","Se Aelita cade nel mare digitale, potrei essere in grado di salvarla"));
            Rows.Add(new HintsRow("hintFranz_4","-","-","-","-","-","-"));
            // Index 35 starts the last block. All five hintJim rows hold "-" in every column, and
            // hintJim_4 at index 39 is the highest index in Rows.
            Rows.Add(new HintsRow("hintJim_0","-","-","-","-","-","-"));
            Rows.Add(new HintsRow("hintJim_1","-","-","-","-","-","-"));
            Rows.Add(new HintsRow("hintJim_2","-","-","-","-","-","-"));
            Rows.Add(new HintsRow("hintJim_3","-","-","-","-","-","-"));
            Rows.Add(new HintsRow("hintJim_4","-","-","-","-","-","-"));
        }

        /// <summary>
        /// Reading Instance touches NestedHints, whose static readonly field builds the table. The
        /// runtime runs a type's static initialization once, even when several threads read
        /// Instance at the same moment, so every caller gets the same object.
        /// </summary>
        public static Hints Instance { get { return NestedHints.instance; } }

/// <summary>
/// Row names in the same order as the Add calls and the rowIds members, so rowNames[i] names
/// Rows[i]; for example, rowNames[5] is "hintAelita_0". The lookups in this class go through
/// rowIds, not this array.
/// </summary>
public string[] rowNames = new string[]{
                                        "hintJeremie_0",
                                        "hintJeremie_1",
                                        "hintJeremie_2",
                                        "hintJeremie_3",
                                        "hintJeremie_4",
                                        "hintAelita_0",
                                        "hintAelita_1",
                                        "hintAelita_2",
                                        "hintAelita_3",
                                        "hintAelita_4",
                                        "hintYumi_0",
                                        "hintYumi_1",
                                        "hintYumi_2",
                                        "hintYumi_3",
                                        "hintYumi_4",
                                        "hintUlrich_0",
                                        "hintUlrich_1",
                                        "hintUlrich_2",
                                        "hintUlrich_3",
                                        "hintUlrich_4",
                                        "hintOdd_0",
                                        "hintOdd_1",
                                        "hintOdd_2",
                                        "hintOdd_3",
                                        "hintOdd_4",
                                        "hintWilliam_0",
                                        "hintWilliam_1",
                                        "hintWilliam_2",
                                        "hintWilliam_3",
                                        "hintWilliam_4",
                                        "hintFranz_0",
                                        "hintFranz_1",
                                        "hintFranz_2",
                                        "hintFranz_3",
                                        "hintFranz_4",
                                        "hintJim_0",
                                        "hintJim_1",
                                        "hintJim_2",
                                        "hintJim_3",
                                        "hintJim_4"};
        /// <summary>
        /// This field initializer runs before the constructor body, so the list exists when the Add
        /// calls execute. It is a public, mutable list. Any outside Insert or Remove that shifts
        /// positions changes which row each rowIds value reaches.
        /// </summary>
        public List<HintsRow> Rows = new List<HintsRow>();
        
        /// <summary>
        /// Resolves a name in two steps. Enum.Parse, which is case-sensitive, turns the name into a
        /// rowIds value, and that value's int is the list index; for example, "hintOdd_2" parses to
        /// 22 and returns Rows[22]. A name that is not a member throws ArgumentException. A null
        /// name throws ArgumentNullException, and a numeric string such as "50" parses but overruns
        /// the list with ArgumentOutOfRangeException. All three derive from ArgumentException, so
        /// each is logged here and null is returned.
        /// </summary>
        public IGoogle2uRow GetGenRow( string in_RowString ) {
            IGoogle2uRow row = null;
            try {
                // The int cast is a valid index because the rowIds members take their default
                // values 0 to 39 in declaration order, the same order as the Add calls.
                row = this.Rows[ (int)System.Enum.Parse( typeof( rowIds ), in_RowString ) ];
            } catch( System.ArgumentException ){
				// Logs to the Unity console and falls through with row still null, which is what
				// the caller receives.
				Debug.LogError( in_RowString + " is not a member of the rowIds enumeration." );
            }
            return row;
        }
        /// <summary>
        /// Skips parsing and indexes Rows directly with the enum's int value, so
        /// rowIds.hintJeremie_3 returns Rows[3]. The object returned is the same HintsRow that
        /// GetRow returns, seen through the IGoogle2uRow type.
        /// </summary>
        public IGoogle2uRow GetGenRow( rowIds in_RowID ) {
            IGoogle2uRow row = null;
            try {
                row = this.Rows[ (int)in_RowID ];
            } catch( System.Collections.Generic.KeyNotFoundException e ) {
                Debug.LogError( in_RowID + " not found: " + e.Message );
            }
            return row;
        }
        /// <summary>
        /// Same direct index lookup as the enum overload of GetGenRow. It returns the concrete
        /// HintsRow, so callers can use its own members without casting.
        /// </summary>
        public HintsRow GetRow( rowIds in_RowID ) {
            HintsRow row = null;
            try {
                row = this.Rows[ (int)in_RowID ];
            } catch( System.Collections.Generic.KeyNotFoundException e ) {
                Debug.LogError( in_RowID + " not found: " + e.Message );
            }
            return row;
        }
        /// <summary>
        /// String counterpart of GetRow(rowIds). It uses the same Enum.Parse step and the same
        /// ArgumentException handling as GetGenRow(string). An unknown, null or out-of-range name
        /// is logged and yields null.
        /// </summary>
        public HintsRow GetRow( string in_RowString ) {
            HintsRow row = null;
            try {
                row = this.Rows[ (int)System.Enum.Parse( typeof( rowIds ), in_RowString ) ];
            } catch( System.ArgumentException ){
                Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
            }
            return row;
        }

        /// <summary>
        /// Members get default values 0 through 39 in declaration order, and those values are the
        /// list indices. This order must match the constructor's Add order and rowNames. A member
        /// added without a matching row gets a value at or past the end of Rows.
        /// </summary>
        public enum rowIds
        {
            hintJeremie_0,
            hintJeremie_1,
            hintJeremie_2,
            hintJeremie_3,
            hintJeremie_4,
            hintAelita_0,
            hintAelita_1,
            hintAelita_2,
            hintAelita_3,
            hintAelita_4,
            hintYumi_0,
            hintYumi_1,
            hintYumi_2,
            hintYumi_3,
            hintYumi_4,
            hintUlrich_0,
            hintUlrich_1,
            hintUlrich_2,
            hintUlrich_3,
            hintUlrich_4,
            hintOdd_0,
            hintOdd_1,
            hintOdd_2,
            hintOdd_3,
            hintOdd_4,
            hintWilliam_0,
            hintWilliam_1,
            hintWilliam_2,
            hintWilliam_3,
            hintWilliam_4,
            hintFranz_0,
            hintFranz_1,
            hintFranz_2,
            hintFranz_3,
            hintFranz_4,
            hintJim_0,
            hintJim_1,
            hintJim_2,
            hintJim_3,
            hintJim_4,
        }
        /// <summary>
        /// Keeps the single instance in a nested class, so it is created by that class's own static
        /// initialization, on or before the first read of its field through Instance.
        /// </summary>
        class NestedHints
        {
            /// <summary>
            /// Runs the private constructor exactly once. Every reader of Instance shares this one
            /// table and its Rows list.
            /// </summary>
            static internal readonly Hints instance = new Hints();
        }
    }
}
