/*
 * Holds localized display text as in-memory tables for a Unity program. Names is a lazily built
 * singleton whose constructor fills a list of rows, each a key plus French, English, Spanish,
 * Polish, Portuguese and Italian strings; PhotosRow is a row type with the same six language
 * columns. Callers reach the Names table through Names.Instance and look up a row either by a
 * rowIds member or by that member's name as a string, which is parsed into rowIds. Both routes
 * turn the enum value into a list index, so the rowIds declaration, the rowNames array and the
 * order of the Rows.Add calls must stay in step. A string lookup that fails logs through
 * Debug.LogError and returns null instead of throwing. PhotosRow exposes its columns by position,
 * by language code and as one combined debug string.
 */
using System.Collections.Generic;
using UnityEngine;
using System;

namespace Google2u
{
	/// <summary>
	/// Table of 132 keyed rows that callers reach only through Instance, because the constructor is
	/// private. It implements IGoogle2uDB, so code written against that interface can fetch rows
	/// through the GetGenRow overloads without knowing the concrete row type.
	/// </summary>
	public sealed class Names : IGoogle2uDB
	{
		/// <summary>
		/// Row keys in the same order as the rowIds members and the Rows list, so a key's position
		/// equals its enum value; for example "scJapon" sits at position 2, as does rowIds.scJapon.
		/// </summary>
		public string[] rowNames = { "scFrance" , "scFrance2" , "scJapon" , "scJapon2" , "scAmazonie" , "scAmazonie2" , "scNvMexique" , "scNvMexique2" , "scSiberie" , "scSiberie2" , "scEspace" , "scEspace2" , "montagne" , "desert" , "banquise" , "foret" , "carthage" , "replikamontagne" , "replikadesert" , "replikaforet" , "replikabanquise" , "replikacarthage" , "reseauLyoko" , "reseau" , "reseauReplikaMontagne" , "reseauReplikaDesert" , "reseauReplikaForet" , "reseauReplikaBanquise" , "reseauReplikaCarthage" , "maze" , "digitalSea" , "aelita" , "odd" , "ulrich" , "yumi" , "jeremie" , "william" , "franz" , "hopper" , "anthea" , "overbike" , "overwing" , "overboard" , "rorkal" , "navskid" , "navskidP" , "navskidS" , "navskidY" , "navskidR" , "garageSkid" , "skidbladnir" , "transporteur" , "neutre" , "krabe" , "krabePluriel" , "block" , "blockPluriel" , "kankrelat" , "kankrelatPluriel" , "frolion" , "frolionPluriel" , "tarentule" , "tarentulePluriel" , "megatank" , "megatankPluriel" , "gardien" , "meduse" , "manta" , "mantaPluriel" , "manta_noire" , "rampant" , "rampantPluriel" , "kolosse" , "kalamar" , "kongre" , "rekin" , "polymorphe" , "clone_polymorphe" , "clone_polymorphePluriel" , "clone" , "clone_aelita" , "clone_odd" , "clone_ulrich" , "clone_yumi" , "clone_william" , "manta_franz" , "rampant_franz" , "lgXana" , "lgXanaPluriel" , "delmas" , "hertz" , "dellarobbia" , "dellarobbia2" , "dunbar" , "dunbar2" , "stern" , "stern2" , "ishiyama" , "ishiyama2" , "jimmorales" , "jimmorales2" , "hiroki" , "johnny" , "nicolas" , "herve" , "milly" , "tamiya" , "sissi" , "obj_city" , "obj_kadic" , "obj_forest" , "obj_factory" , "obj_classroom" , "obj_canteen" , "obj_administration" , "obj_dorm" , "obj_gym" , "obj_park" , "obj_sewers" , "obj_yumishouse" , "obj_bridge" , "obj_forestroad" , "obj_hermitage" , "obj_cliffs" , "obj_cathedrale" , "obj_labo" , "obj_scanners" , "obj_superc" , "obj_roomj" , "earth" , "week" , "weekend" };
		
        /// <summary>
        /// Every lookup casts a rowIds value to int and indexes this list, so position is the real
        /// key. A row inserted here without a rowIds member at the same place shifts every later
        /// lookup onto the wrong row. Adding or removing entries after construction would break
        /// that alignment in the same way.
        /// </summary>
        public List<NamesRow> Rows = new List<NamesRow>();
        /// <summary>
        /// Runs once, when NestedNames is initialized. It adds the rows in rowIds order. Each call
        /// passes the key first and then the six texts in the order French, English, Spanish,
        /// Polish, Portuguese, Italian, which matches the field order of PhotosRow.
        /// </summary>
        private Names()
        {
			// This first row lands at index 0, which is the value of rowIds.scFrance; each later
			// Add takes the next index.
			Rows.Add( new NamesRow("scFrance","France","France","Francia","Francja","França","Francia"));
			Rows.Add( new NamesRow("scFrance2","Usine de Boulogne Billancourt","Boulogne Billancourt Factory","Fábrica de Boulogne-Billancourt","Fabryka w Boulogne Billancourt","Fábrica de Boulogne Billancourt","Fabbrica di Boulogne Billancourt"));
			Rows.Add( new NamesRow("scJapon","Japon","Japan","Japón","Japonia","Japão","Giappone"));
			Rows.Add( new NamesRow("scJapon2","Barrage de Kawaguchi","Kawaguchi Dam","Presa de Kawaguchi","Tama Kawaguchi","Barragem de Kawaguchi","Diga di Kawaguchi"));
			Rows.Add( new NamesRow("scAmazonie","Amazonie","Amazonia","Amazonia","Amazonia","Amazónia","Amazzonia"));
			Rows.Add( new NamesRow("scAmazonie2","Base scientifique","Scientific Base","Base científica","Ośrodek naukowy","Base Científica","Base scientifica"));
			Rows.Add( new NamesRow("scNvMexique","Nouveau Mexique","New Mexico","Nuevo México","Nowy Meksyk","Novo México","New Messico"));
			Rows.Add( new NamesRow("scNvMexique2","Base militaire","Military Base","Base militar","Baza wojskowa","Base Militar","Base militare"));
			Rows.Add( new NamesRow("scSiberie","Sibérie","Siberia","Siberia","Syberia","Sibéria","Siberia"));
			Rows.Add( new NamesRow("scSiberie2","Base scientifique de Yakutsk","Yakutsk Scientific Base","Base científica de Yakutsk","Baza naukowa Yakutsk","Base Científica de Yakutsk","Base scientifica di Yakutsk"));
			Rows.Add( new NamesRow("scEspace","Espace","Space","Espacio","Kosmos","Espaço","Spazio"));
			Rows.Add( new NamesRow("scEspace2","Station Spatiale Internationale","Space station","Estación Espacial Internacional","Stacja kosmiczna","Estação Especial Internacional","Stazione Spaziale Internazionale"));
			Rows.Add( new NamesRow("montagne","montagne","mountain","montañas","góry","montanhas","montagna"));
			Rows.Add( new NamesRow("desert","desert","desert","desierto","pustynia","deserto","deserto"));
			Rows.Add( new NamesRow("banquise","banquise","ice","hielo","lód","gelo","ghiaccio"));
			Rows.Add( new NamesRow("foret","foret","forest","bosque","las","floresta","foresta"));
			Rows.Add( new NamesRow("carthage","carthage","carthage","sector 5","kartagina ","setor 5","settore 5"));
			Rows.Add( new NamesRow("replikamontagne","replika montagne","mountain replika","replika de las montañas","górska replika","réplica das montanhas","replika della montagna"));
			Rows.Add( new NamesRow("replikadesert","replika desert","desert replika","replika del desierto","pustynna replika","réplica do deserto","replika del deserto"));
			Rows.Add( new NamesRow("replikaforet","replika foret","forest replika","replika del bosque","lodowa replika","réplica da floresta","replika della foresta"));
			Rows.Add( new NamesRow("replikabanquise","replika banquise","ice replika","replika del hielo","leśna replika","réplica do gelo","replika del ghiaccio"));
			Rows.Add( new NamesRow("replikacarthage","replika carthage","carthage replika","replika del sector 5","replika kartaginy","réplica do setor 5","replika del settore 5"));
			Rows.Add( new NamesRow("reseauLyoko","réseau lyoko","lyoko network","red de lyoko","sieć Lyoko","rede de lyoko","rete di lyoko"));
			Rows.Add( new NamesRow("reseau","réseau","network","red","sieć","rede","rete"));
			Rows.Add( new NamesRow("reseauReplikaMontagne","réseau replika\u00A0montagne","mountain replika network","red de replika de las montañas","sieć górskiej repliki","rede da réplica das montanhas","rete della replika della montagna"));
			Rows.Add( new NamesRow("reseauReplikaDesert","réseau replika desert","desert replika network","red de replika del desierto","sieć pustynnej repliki","rede da réplica do deserto","rete\u00A0della replika del deserto"));
			Rows.Add( new NamesRow("reseauReplikaForet","réseau replika foret","forest replika network","red de replika del bosque","sieć lodowej repliki","rede da réplica da floresta","rete\u00A0della replika della foresta"));
			Rows.Add( new NamesRow("reseauReplikaBanquise","réseau replika banquise","ice replika network","red de replika del hielo","sieć leśnej repliki","rede da réplica do gelo","rete\u00A0della replika del ghiaccio"));
			Rows.Add( new NamesRow("reseauReplikaCarthage","réseau replika 5e territoire","fifth sector replika network","red de replika del sector 5","sieć repliki sektora piątego","rede da réplica do setor 5","rete della replika del settore 5"));
			Rows.Add( new NamesRow("maze","labyrinthe","maze","laberinto","labirynt","labirinto","labirinto"));
			Rows.Add( new NamesRow("digitalSea","mer numérique","digital sea","mar digital","cyfrowe morze","mar digital","mare digitale"));
			Rows.Add( new NamesRow("aelita","aelita","aelita","aelita","aelita","aelita","aelita"));
			Rows.Add( new NamesRow("odd","odd","odd","odd","odd","odd","odd"));
			Rows.Add( new NamesRow("ulrich","ulrich","ulrich","ulrich","ulrich","ulrich","ulrich"));
			Rows.Add( new NamesRow("yumi","yumi","yumi","yumi","yumi","yumi","yumi"));
			Rows.Add( new NamesRow("jeremie","jérémie","jeremy","jeremy","jeremy","jeremy","jeremy"));
			Rows.Add( new NamesRow("william","william","william","william","william","william","william"));
			Rows.Add( new NamesRow("franz","franz","franz","franz","franz","franz","franz"));
			Rows.Add( new NamesRow("hopper","hopper","hopper","hopper","hopper","hopper","hopper"));
			Rows.Add( new NamesRow("anthea","anthéa","anthea","anthea","antea","anthea","anthéa"));
			Rows.Add( new NamesRow("overbike","overbike","overbike","overbike","overbike","aeromota","overbike"));
			Rows.Add( new NamesRow("overwing","overwing","overwing","overwing","overwing","planador","overwing"));
			Rows.Add( new NamesRow("overboard","overboard","overboard","overboard","overboard","prancha","overboard"));
			Rows.Add( new NamesRow("rorkal","rorkal","rorkal","rorkal","rorkal","rorkal","rorkal"));
			Rows.Add( new NamesRow("navskid","navskid","navskid","navskid","navskid","navskid","navskid"));
			Rows.Add( new NamesRow("navskidP","navskid violet","purple navskid","navskid morado","fioletowy navskid","navskid roxa","navskid viola"));
			Rows.Add( new NamesRow("navskidS","navskid argenté","silver navskid","navskid plateado","srebrny navskid","navsid prata","navskid argento"));
			Rows.Add( new NamesRow("navskidY","navskid jaune","yellow navskid","navskid amarillo","żółty navskid","navsikid amarela","navskid gialla"));
			Rows.Add( new NamesRow("navskidR","navskid rouge","red navskid","navskid rojo","czerwony navskid","navskid vermelha","navskid rossa"));
			Rows.Add( new NamesRow("garageSkid","garage skid","skid garage","hangar del skid","garaż skida","hangar do Skid","hangar della skid"));
			Rows.Add( new NamesRow("skidbladnir","skidbladnir","skidbladnir","skidbladnir","skidbladnir","skidbladnir","skidbladnir"));
			Rows.Add( new NamesRow("transporteur","transporteur","transporter","transportador","transporter","transportador","trasportatore"));
			Rows.Add( new NamesRow("neutre","neutre","neutral","neutro","neutralny","neutro","neutro"));
			Rows.Add( new NamesRow("krabe","krabe","krab","cangrejo","krab","caranguejo","krabe"));
			Rows.Add( new NamesRow("krabePluriel","krabes","krabs","cangrejos","kraby","caranguejos","krabe"));
			Rows.Add( new NamesRow("block","block","blok","bloque","blok","bloco","block"));
			Rows.Add( new NamesRow("blockPluriel","blocks","bloks","bloques","bloki","blocos","block"));
			Rows.Add( new NamesRow("kankrelat","kankrelat","kankrelat","cucaracha","karaluch","barata","kankrelat"));
			Rows.Add( new NamesRow("kankrelatPluriel","kankrelats","kankrelats","cucarachas","karaluchy","baratas","kankrelat"));
			Rows.Add( new NamesRow("frolion","frolion","hornet","avispa","szerszeń","vespa","hornet"));
			Rows.Add( new NamesRow("frolionPluriel","frolions","hornets","avispas","szerszenie","vespas","hornet"));
			Rows.Add( new NamesRow("tarentule","tarentule","tarentula","tarántula","tarantula","tarantula","tarantula"));
			Rows.Add( new NamesRow("tarentulePluriel","tarentules","tarentulas","tarántulas","tarantule","tarantulas","tarantule"));
			Rows.Add( new NamesRow("megatank","mégatank","megatank","megatanque","megaczołg","megatanque","megatank"));
			Rows.Add( new NamesRow("megatankPluriel","mégatanks","megatanks","megatanques","megaczołgi","megatanques","megatank"));
			Rows.Add( new NamesRow("gardien","gardien","guardian","guardián","strażnik","guardião","guardiano"));
			Rows.Add( new NamesRow("meduse","méduse","scyphozoa","scyphozoa","scyfozoa","scyphozoa","scyphozoa"));
			Rows.Add( new NamesRow("manta","manta","manta","manta","manta","manta","manta"));
			Rows.Add( new NamesRow("mantaPluriel","mantas","mantas","mantas","manty","mantas","mante"));
			Rows.Add( new NamesRow("manta_noire","manta noire","black manta","manta negra","czarna manta","manta negra","manta nera"));
			Rows.Add( new NamesRow("rampant","rampant","creeper","gusano","pełzacz","rastejante","creeper"));
			Rows.Add( new NamesRow("rampantPluriel","rampants","creepers","gusanos","pełzacze","rastejantes","creeper"));
			Rows.Add( new NamesRow("kolosse","kolosse","kolossus","koloso","kolos","kolosso","kolosso"));
			Rows.Add( new NamesRow("kalamar","kalamar","kalamar","kalamar","kalmar","lula","kalamar"));
			Rows.Add( new NamesRow("kongre","kongre","kongre","kongrio","konger","enguia","kongre"));
			Rows.Add( new NamesRow("rekin","rekin","shark","tiburón","rekin","tubarão","shark"));
			Rows.Add( new NamesRow("polymorphe","polymorphe","polymorph","polimorfo","polimorf","polimorfico","polimorfo"));
			Rows.Add( new NamesRow("clone_polymorphe","clone polymorphe","polymorphic clone","clon polimórfico","klon polimorficzny","clone polimórfico","clone polimorfo"));
			Rows.Add( new NamesRow("clone_polymorphePluriel","clones polymorphe","polymorphic clones","clones polimórficos","klony polimorficzne","clones polimórficos","cloni polimorfi"));
			Rows.Add( new NamesRow("clone","clone","clone","clon","klon","clone","clone"));
			Rows.Add( new NamesRow("clone_aelita","clone d'aelita","aelita's clone","clon de aelita","klon aelity","clone de aelita","clone di aelita"));
			Rows.Add( new NamesRow("clone_odd","clone d'odd","odd's clone","clon de odd","klon odda","clone de odd","clone di odd"));
			Rows.Add( new NamesRow("clone_ulrich","clone d'ulrich","ulrich's clone","clon de ulrich","klon urlicha","clone de ulrich","clone di ulrich"));
			Rows.Add( new NamesRow("clone_yumi","clone de yumi","yumi's clone","clon de yumi","klon yumi","clone de yumi","clone di yumi"));
			Rows.Add( new NamesRow("clone_william","clone de william","william's clone","clon de william","klon williama","clone de william","clone di william "));
			Rows.Add( new NamesRow("manta_franz","manta de franz","franz's manta","manta de franz hopper","manta franza","manta de franz hopper","manta di franz hopper"));
			Rows.Add( new NamesRow("rampant_franz","rampant de franz","franz's creeper","gusano de franz hopper","pełzacz franza","rastejante de hopper","creeper di franz hopper"));
			Rows.Add( new NamesRow("lgXana","lgXanatifié","xanafiedLw","GLXanificado","sxanafikowanyWL","GLXanificado","GL Xanificato"));
			Rows.Add( new NamesRow("lgXanaPluriel","lgXanatifiés","xanafiedLw","GLXanificados","sxanafikowaniWL","GLXanificados","GL Xanificati"));
			Rows.Add( new NamesRow("delmas","m. delmas","mr delmas","sr. delmas","pan delmas","sr. delmas","sig. delmas"));
			Rows.Add( new NamesRow("hertz","mlle hertz","mrs hertz","srta. hertz","pani hertz","sra. hertz","sig.ra hertz"));
			Rows.Add( new NamesRow("dellarobbia","m. dellarobbia","mr. dellarobbia","sr. dellarobbia","pan dellarobbia","sr. dellarobbia","sig. dellarobbia"));
			Rows.Add( new NamesRow("dellarobbia2","mme. dellarobbia","ms. dellarobbia","sra. dellarobbia","pani dellarobbia","sra. dellarobbia","sig.ra dellarobbia"));
			Rows.Add( new NamesRow("dunbar","m. dunbar","mr. dunbar","sr. dunbar","pan dunbar","sr. dunbar","sig. dunbar"));
			Rows.Add( new NamesRow("dunbar2","mme. dunbar","ms. dunbar","sra. dunbar","pani dunbar","sra. dunbar","sig.ra dunbar"));
			Rows.Add( new NamesRow("stern","m. stern","mr. stern","sr. stern","pan stern","sr. stern","sig. stern"));
			Rows.Add( new NamesRow("stern2","mme. stern","ms. stern","sra. stern","pani stern","sra. stern","sig.ra stern"));
			Rows.Add( new NamesRow("ishiyama","m. ishiyama","mr. ishiyama","sr. ishiyama","pan ishiyama","sr. ishiyama","sig. ishiyama"));
			Rows.Add( new NamesRow("ishiyama2","mme. ishiyama","ms. ishiyama","sra. ishiyama","pani ishiyama","sra. ishiyama","sig.ra ishiyama"));
			Rows.Add( new NamesRow("jimmorales","jim moralès","jim morales","jim morales","jim morales","jim morales","jim morales"));
			Rows.Add( new NamesRow("jimmorales2","jim moralès","jim morales","jim morales","jim morales","jim morales","jim morales"));
			Rows.Add( new NamesRow("hiroki","hiroki ishiyama","hiroki ishiyama","hiroki ishiyama","hiroki ishiyama","hiroki ishiyama","hiroki ishiyama"));
			Rows.Add( new NamesRow("johnny","johnny cleary","johnny cleary","johnny cleary","johnny cleary","johnny cleary","johnny cleary"));
			Rows.Add( new NamesRow("nicolas","nicolas poliakoff","nicolas poliakoff","nicolas poliakoff","nicolas poliakoff","nicolas poliakoff","nicolas poliakoff"));
			Rows.Add( new NamesRow("herve","hervé pichon","herb pichon","herb pichon","herb pichon","herb pichon","herb pichon"));
			Rows.Add( new NamesRow("milly","milly solovieff","milly solovieff","milly solovieff","milly solovieff","milly solovieff","milly solovieff"));
			Rows.Add( new NamesRow("tamiya","tamiya diopp","tamiya diopp","tamiya diopp","tamiya diopp","tamiya diopp","tamiya diopp"));
			Rows.Add( new NamesRow("sissi","sissi delmas","sissi delmas","sissi delmas","sissi delmas","sissi delmas","sissi delmas"));
			Rows.Add( new NamesRow("obj_city","Ville","City","Ciudad","Miasto","Cidade","Città"));
			Rows.Add( new NamesRow("obj_kadic","Kadic","Kadic","Kadic","Kadic","Kadic","Kadic"));
			Rows.Add( new NamesRow("obj_forest","Forêt","Forest","Bosque","Las","Floresta","Foresta"));
			Rows.Add( new NamesRow("obj_factory","Usine","Factory","Fábrica","Fabryka","Fábrica","Fabbrica"));
			Rows.Add( new NamesRow("obj_classroom","Salle de classe","Classroom","Clase","Klasa","Sala de Aula","Classe"));
			Rows.Add( new NamesRow("obj_canteen","Réfectoire","Canteen","Cafetería","Stołówka","Refeitório","Mensa"));
			Rows.Add( new NamesRow("obj_administration","Administration","Administration","Administración","Administracja","Administração","Amministrazione"));
			Rows.Add( new NamesRow("obj_dorm","Chambres","Dorms","Dormitorios","Internat","Dormitório","Dormitori"));
			Rows.Add( new NamesRow("obj_gym","Gymnase","Gym","Gimnasio","Sala gimnastyczna","Ginásio","Palestra"));
			Rows.Add( new NamesRow("obj_park","Parc","Park","Parque","Park","Parque","Parco"));
			Rows.Add( new NamesRow("obj_sewers","Egouts","Sewers","Alcantarillas","Kanały","Esgotos","Fogne"));
			Rows.Add( new NamesRow("obj_yumishouse","Maison de Yumi","Yumi's House","Casa de Yumi","Dom Yumi","Casa da Yumi","Casa di Yumi"));
			Rows.Add( new NamesRow("obj_bridge","Pont","Bridge","Puente","Most","Ponto","Ponte"));
			Rows.Add( new NamesRow("obj_forestroad","Chemin forestier","Forest Road","Camino del bosque","Leśna Droga","Caminho da Floresta","Strada nel bosco"));
			Rows.Add( new NamesRow("obj_hermitage","Hermitage","Hermitage","Hermita","Pustelnia","Casa Abandonada","Hermitage"));
			Rows.Add( new NamesRow("obj_cliffs","Falaises","Cliffs","Acantilados","Klify","Penhasco","Scogliere"));
			Rows.Add( new NamesRow("obj_cathedrale","Salle cathedrale","Cathedral","Catedral","Katedra","Catedral","Entrata"));
			Rows.Add( new NamesRow("obj_labo","Laboratoire","Lab","Laboratorio","Laboratorium","Laboratório","Laboratorio"));
			Rows.Add( new NamesRow("obj_scanners","Scanners","Scanners","Escáneres","Skanery","Scanners","Scanners"));
			Rows.Add( new NamesRow("obj_superc","Supercalculateur","Supercomputer","Superordenador","Superkomputer","Supercomputador","Supercomputer"));
			Rows.Add( new NamesRow("obj_roomj","Chambre de Jérémie","Jeremie's bedroom","Habitación de Jeremy","pokój Jeremiego","Quarto do Jeremie","Camera del dormitorio di Jeremy"));
			Rows.Add( new NamesRow("earth","terre","earth","tierra","ziemia","terra","terra"));
			Rows.Add( new NamesRow("week","semaine","week","semana","tydzień","semana","settimana "));
			// The last row, index 131, matches rowIds.weekend, the last enum member, so Rows.Count
			// ends at 132.
			Rows.Add( new NamesRow("weekend","semaine","weekend","fin de semana","weekend","final de semana","fine-settimana (weekend) "));
        }

        /// <summary>
        /// Holder for the single Names object. Its static field is set when the runtime initializes
        /// this nested type, which happens on the first read of instance, in practice the first
        /// Names.Instance get.
        /// </summary>
        class NestedNames
        {
            /// <summary>
            /// An explicit static constructor keeps C# from marking the type beforefieldinit.
            /// Without that mark the runtime may not run the field initializer early, so the 132
            /// rows are built only when Instance is first read.
            /// </summary>
            static NestedNames(){}
            /// <summary>
            /// The runtime runs a type initializer once, so every caller of Instance shares this
            /// one Names and its Rows list.
            /// </summary>
            internal static readonly Names instance = new Names();       
        }
        /// <summary>
        /// Only public way to get the table. The first call triggers the construction of every row;
        /// later calls return the same object.
        /// </summary>
        public static Names Instance{
            get{
                return NestedNames.instance;    
            }
        }

        /// <summary>
        /// Members take the values 0 to 131 in declaration order, and those values serve as indices
        /// into Rows. For example, aelita is 31 and Rows[31] is the row added with key "aelita".
        /// The member names match rowNames and the row keys exactly, which the string overloads
        /// rely on when they parse.
        /// </summary>
        public enum rowIds
        {
           scFrance,            //France
           scFrance2,           //Usine de Boulogne Billancourt
           scJapon,             //Japon
           scJapon2,            //Barrage de Kawaguchi
           scAmazonie,          //Amazonie
           scAmazonie2,         //Base scientifique
           scNvMexique,         //Nouveau Mexique
           scNvMexique2,        //Base militaire
           scSiberie,           //Sibérie
           scSiberie2,          //Base scientifique de Yakutsk
           scEspace,            //Espace
           scEspace2,           //Station Spatiale Internationale
           montagne,            //montagne
           desert,              //desert
           banquise,            //banquise
           foret,               //foret
           carthage,            //carthage
           replikamontagne,     //replika montagne
           replikadesert,       //replika desert
           replikaforet,        //replika foret
           replikabanquise,     //replika banquise
           replikacarthage,     //replika carthage
           reseauLyoko,         //réseau lyoko
           reseau,              //réseau
           reseauReplikaMontagne,   //réseau replika montagne
           reseauReplikaDesert, //réseau replika desert
           reseauReplikaForet,  //réseau replika foret
           reseauReplikaBanquise,   //réseau replika banquise
           reseauReplikaCarthage,   //réseau replika 5e territoire
           maze,                //labyrinthe
           digitalSea,          //mer numérique
           aelita,              //aelita
           odd,                 //odd
           ulrich,              //ulrich
           yumi,                //yumi
           jeremie,             //jérémie
           william,             //william
           franz,               //franz
           hopper,              //hopper
           anthea,              //anthéa
           overbike,            //overbike
           overwing,            //overwing
           overboard,           //overboard
           rorkal,              //rorkal
           navskid,             //navskid
           navskidP,            //navskid violet
           navskidS,            //navskid argenté
           navskidY,            //navskid jaune
           navskidR,            //navskid rouge
           garageSkid,          //garage skid
           skidbladnir,         //skidbladnir
           transporteur,        //transporteur
           neutre,              //neutre
           krabe,               //krabe
           krabePluriel,        //krabes
           block,               //block
           blockPluriel,        //blocks
           kankrelat,           //kankrelat
           kankrelatPluriel,    //kankrelats
           frolion,             //frolion
           frolionPluriel,      //frolions
           tarentule,           //tarentule
           tarentulePluriel,    //tarentules
           megatank,            //mégatank
           megatankPluriel,     //mégatanks
           gardien,             //gardien
           meduse,              //méduse
           manta,               //manta
           mantaPluriel,        //mantas
           manta_noire,         //manta noire
           rampant,             //rampant
           rampantPluriel,      //rampants
           kolosse,             //kolosse
           kalamar,             //kalamar
           kongre,              //kongre
           rekin,               //rekin
           polymorphe,          //polymorphe
           clone_polymorphe,    //clone polymorphe
           clone_polymorphePluriel, //clones polymorphe
           clone,               //clone
           clone_aelita,        //clone d'aelita
           clone_odd,           //clone d'odd
           clone_ulrich,        //clone d'ulrich
           clone_yumi,          //clone de yumi
           clone_william,       //clone de william
           manta_franz,         //manta de franz
           rampant_franz,       //rampant de franz
           lgXana,              //lgXanatifié
           lgXanaPluriel,       //lgXanatifiés
           delmas,              //m. delmas
           hertz,               //mlle hertz
           dellarobbia,         //m. dellarobbia
           dellarobbia2,        //mme. dellarobbia
           dunbar,              //m. dunbar
           dunbar2,             //mme. dunbar
           stern,               //m. stern
           stern2,              //mme. stern
           ishiyama,            //m. ishiyama
           ishiyama2,           //mme. ishiyama
           jimmorales,          //jim moralès
           jimmorales2,         //jim moralès
           hiroki,              //hiroki ishiyama
           johnny,              //johnny cleary
           nicolas,             //nicolas poliakoff
           herve,               //hervé pichon
           milly,               //milly solovieff
           tamiya,              //tamiya diopp
           sissi,               //sissi delmas
           obj_city,            //Ville
           obj_kadic,           //Kadic
           obj_forest,          //Forêt
           obj_factory,         //Usine
           obj_classroom,       //Salle de classe
           obj_canteen,         //Réfectoire
           obj_administration,  //Administration
           obj_dorm,            //Chambres
           obj_gym,             //Gymnase
           obj_park,            //Parc
           obj_sewers,          //Egouts
           obj_yumishouse,      //Maison de Yumi
           obj_bridge,          //Pont
           obj_forestroad,      //Chemin forestier
           obj_hermitage,       //Hermitage
           obj_cliffs,          //Falaises
           obj_cathedrale,      //Salle cathedrale
           obj_labo,            //Laboratoire
           obj_scanners,        //Scanners
           obj_superc,          //Supercalculateur
           obj_roomj,           //Chambre de Jérémie
           earth,               //terre
           week,                //semaine
           weekend,             //semaine
        };


        /// <summary>
        /// Turns a row name into a rowIds value and returns the row at that index, typed as the
        /// interface. For example, "yumi" parses to 34 and returns Rows[34], the yumi row. The
        /// match is case-sensitive, so "Yumi" fails; on failure the method logs and returns null.
        /// </summary>
        public IGoogle2uRow GetGenRow(string in_RowString){  
            IGoogle2uRow result = null;
            try {
                // Enum.Parse throws ArgumentException for an unknown name and
                // ArgumentNullException for null, which is a subclass, so both reach the catch. A
                // numeric string such as "200" parses to an undefined enum value; the list indexer
                // then throws ArgumentOutOfRangeException, also an ArgumentException, so it ends
                // the same way.
                result = Rows[(int)Enum.Parse(typeof(rowIds), in_RowString)];
            }catch (ArgumentException e) {
                // The log names the rejected input; the caller gets the null set above and has to
                // check for it.
                Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
            }
            return result;
        }

		/// <summary>
		/// Enum overload of the interface lookup: no parsing step, because the cast alone gives the
		/// list index.
		/// </summary>
		public IGoogle2uRow GetGenRow(rowIds in_RowID){  
            IGoogle2uRow result = null;
            try {
                // For example, rowIds.obj_labo is 125 and Rows[125] is the row added with key
                // "obj_labo".
                result = Rows[(int)in_RowID];
            }catch (KeyNotFoundException e) {
            Debug.LogError(in_RowID +" not found: " + e.Message);
            }
            return result;
        }
        
		/// <summary>
		/// Same index lookup as the enum GetGenRow, but typed as NamesRow, so callers get the
		/// concrete row without a cast.
		/// </summary>
		public NamesRow GetRow(rowIds in_RowID){  
            NamesRow result = null;
            try {
                // Relies on the enum value being a valid position in Rows, which holds for every
                // declared member because both sequences have 132 entries in the same order.
                result = Rows[(int)in_RowID];
            }catch (KeyNotFoundException e) {
            Debug.LogError(in_RowID +" not found: " + e.Message);
            }
            return result;
        }

		/// <summary>
		/// String overload typed as NamesRow. It shares the parse-then-index step and the failure
		/// path of GetGenRow(string): unknown, null or out-of-range input is logged and yields
		/// null.
		/// </summary>
		public NamesRow GetRow(string in_RowString){  
            NamesRow result = null;
            try {
                // For example, "hopper" parses to 38, so Rows[38] is returned.
                result = Rows[(int)Enum.Parse(typeof(rowIds), in_RowString)];
            }catch (ArgumentException e) {
                Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
            }
            return result;
        }
    }

    /// <summary>
    /// One serializable row of six language texts. It implements IGoogle2uRow, so generic code can
    /// read its cells by position, by language code or all at once through ToString.
    /// </summary>
    [System.Serializable]
    public class PhotosRow : IGoogle2uRow
	{
        /// <summary>
        /// The six fields are positions 0 to 5 for GetStringDataByIndex and ToString, in the order
        /// fr, en, es, pl, pt, it.
        /// </summary>
        public string _fr               ;// 
        public string _en               ;// 
        public string _es               ;// 
        public string _pl               ;// 
        public string _pt               ;// 
        public string _it               ;// 

            /// <summary>
            /// Stores each language argument trimmed of surrounding whitespace, so "settimana "
            /// would be kept as "settimana". Every language argument must be non-null: Trim on a
            /// null throws NullReferenceException, and fields assigned before that point stay set
            /// while later ones do not.
            /// </summary>
            public PhotosRow( string 
            __GOOGLEFU_ID,
 string __fr               ,
 string __en               ,
 string __es               ,
 string __pl               ,
 string __pt               ,
 string __it               
            ){_fr= __fr.Trim()               ;
_en= __en.Trim()               ;
_es= __es.Trim()               ;
_pl= __pl.Trim()               ;
_pt= __pt.Trim()               ;
_it= __it.Trim()               ;}
        /// <summary>
        /// A constant 6 that matches the valid indices 0 to 5 of the indexer.
        /// </summary>
        public int Length          { get { return 6; } }
        /// <summary>
        /// Delegates to GetStringDataByIndex, so an out-of-range index returns an empty string
        /// rather than throwing.
        /// </summary>
        public string this [int i] { get { return GetStringDataByIndex(i); } }
        /// <summary>
        /// Maps a column position to its field: 0 is _fr and 5 is _it, and 3 gives _pl. Any other
        /// index, such as -1 or 6, matches no case.
        /// </summary>
        public string GetStringDataByIndex(int index){
            // The default result for an unmatched index or column code, so callers get
            // string.Empty instead of an exception.
            string result = string.Empty;
            switch (index)
            {
                case 0: result = _fr.ToString()              ; break;
                case 1: result = _en.ToString()              ; break;
                case 2: result = _es.ToString()              ; break;
                case 3: result = _pl.ToString()              ; break;
                case 4: result = _pt.ToString()              ; break;
                case 5: result = _it.ToString()              ; break;
            }
            return result;
        }
        /// <summary>
        /// Looks up a column by its bare lowercase language code. "fr" returns _fr, while "FR" or
        /// "_fr" matches no case and yields an empty string.
        /// </summary>
        public string GetStringData(string colID) {
            string result = string.Empty;
            switch (colID)
            {
                case "fr"                : result = _fr.ToString()              ; break;
                case "en"                : result = _en.ToString()              ; break;
                case "es"                : result = _es.ToString()              ; break;
                case "pl"                : result = _pl.ToString()              ; break;
                case "pt"                : result = _pt.ToString()              ; break;
                case "it"                : result = _it.ToString()              ; break;
            }
            return result;
        }
        /// <summary>
        /// Builds a debug string with one "{code : text} " group per language, in field order. For
        /// example, fr "Usine" and en "Factory" begin "{fr : Usine} {en : Factory} ", and the
        /// result always ends with a trailing space after the last brace.
        /// </summary>
        public override string ToString(){
            string result = string.Empty;
            result += "{fr : " + _fr.ToString()               + "} ";
            result += "{en : " + _en.ToString()               + "} ";
            result += "{es : " + _es.ToString()               + "} ";
            result += "{pl : " + _pl.ToString()               + "} ";
            result += "{pt : " + _pt.ToString()               + "} ";
            result += "{it : " + _it.ToString()               + "} ";
            return result;
        }
    }
}
