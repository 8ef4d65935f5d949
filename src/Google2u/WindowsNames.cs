/*
 * Holds a fixed table of short window labels in six languages, one row per text key, and hands it
 * out through a single shared instance that is built on first use. The private constructor fills
 * Rows once, in the same order as the rowIds enumeration and the rowNames array, so each enum
 * value is also the list index of its row. Rows can be looked up by enum value, which is cast
 * straight to an index, or by key text, which Enum.Parse first turns into that enum value. When a
 * string lookup fails, the method logs through Unity's Debug.LogError and returns null rather than
 * throwing.
 */
namespace Google2u {
    using System;
    using System.Collections.Generic;
    using UnityEngine;
    
    
    /// <summary>
    /// WindowsNames Table
    ///  
    ///  Col 0 is rowId [in_vsColID], type : String, desc : [No Comment]
    ///  Col 1 is fr 2U local [in_vsColID], type : String, desc : [No Comment]
    ///  Col 2 is en 2U:en [in_vsColID], type : String, desc : [No Comment]
    ///  Col 3 is es 2U:es [in_vsColID], type : String, desc : [No Comment]
    ///  Col 4 is pl 2U:pl [in_vsColID], type : String, desc : [No Comment]
    ///  Col 5 is br 2U:br [in_vsColID], type : String, desc : [No Comment]
    ///  Col 6 is it 2U:it [in_vsColID], type : String, desc : [No Comment]
    ///  
    /// </summary>
    public sealed class WindowsNames : IGoogle2uDB {
        
        /// <summary>
        /// Row keys in table order. Entry i has the same text as the rowIds member whose value is
        /// i, and as the first argument of the i-th Rows.Add call in the constructor. There are 135
        /// keys, from index 0 (anomaly) to index 134 (elementzoom). A key added here must also be
        /// added to the enum and to the constructor at the same position, or the three lists stop
        /// lining up.
        /// </summary>
        public string[] rowNames = new string[] {
                "anomaly",
                "firewall",
                "scancard",
                "scancardMIN",
                "diffvirt",
                "diffvirtMIN",
                "devirt",
                "cam",
                "camMIN",
                "virtualmap",
                "virtualmapMIN",
                "citymap",
                "citymapMIN",
                "climsc",
                "climscMIN",
                "cloneae",
                "cloneaeMIN",
                "com",
                "combat",
                "console",
                "debug",
                "cdplayer",
                "cdplayerMIN",
                "lyokoconnect",
                "lyokoconnectMIN",
                "connexionWeb",
                "connexionWebMIN",
                "consolecode",
                "cryptosmasher",
                "cryptosmasherMIN",
                "carthageKey",
                "carthageKeyMIN",
                "carthageTunnel",
                "carthageTunnelMIN",
                "carthageCoreStatus",
                "carthageCoreStatusMIN",
                "carthageDataFlux",
                "carthageDataFluxMIN",
                "carthageCountdown",
                "carthageCountdownMIN",
                "carthageSensors",
                "carthageSensorsMIN",
                "digitalSeaSensors",
                "digitalSeaSensorsMIN",
                "statsenergy",
                "statsenergyMIN",
                "transfenergy",
                "transfenergyMIN",
                "reloadLw",
                "reloadLwMIN",
                "jeremification",
                "jeremificationMIN",
                "help",
                "inhibitors",
                "inhibitorsMIN",
                "franzStatus",
                "franzStatusMIN",
                "old_vehicleAssembler",
                "old_assemblerStructure",
                "vehicleCompiler",
                "structureCompiler",
                "assemblerStructureMIN",
                "encryptaudio",
                "encryptaudioMIN",
                "journaldecrypt",
                "journaldecryptMIN",
                "journalFranz",
                "journalFranzMIN",
                "fichiersJeremie",
                "fichiersJeremieMIN",
                "journalVideoFranz",
                "journalVideoFranzMIN",
                "journalVideoJeremie",
                "journalVideoJeremieMIN",
                "kadikeon",
                "kadikeonMIN",
                "whiteboard",
                "immusroom",
                "legend",
                "legendMIN",
                "mataelita",
                "mataelitaMIN",
                "reseauelec",
                "reseauelecMIN",
                "marabounta",
                "memoirelg",
                "memoirelgMIN",
                "elevatorlock",
                "elevatorlockMIN",
                "overbike",
                "overboard",
                "overwing",
                "rvlp",
                "rvlpMIN",
                "reboot",
                "kiwi",
                "kiwiMIN",
                "scannerindiv",
                "scanners",
                "satcontrol",
                "satplanif",
                "satweb",
                "telephone",
                "transition",
                "transporter",
                "translationMap",
                "replikaMap",
                "hyperscan",
                "superscan",
                "multiscan",
                "rennoRix",
                "chat",
                "voicelegend",
                "visuelAelita",
                "vbuildSim",
                "virtualBuilder",
                "virtualBuilderMIN",
                "virtualHeart",
                "virtualHeartMIN",
                "skidEnergyze",
                "skidDocking",
                "skidGarage",
                "skidControl",
                "skidRegen",
                "skidNav",
                "xanac",
                "xanat",
                "tv",
                "horloge",
                "resolve",
                "resolveEarthCode",
                "resolveMix",
                "pictureViewer",
                "materCodeGen",
                "elementzoom"};

		/// <summary>
		/// One row per key, filled only by the constructor. A row's position in this list is its
		/// identity, because every lookup indexes it with an int cast of a rowIds value. For
		/// example, rowIds.cam is 7, so GetRow(rowIds.cam) returns Rows[7], the eighth row added,
		/// whose key is "cam". The list is public, and removing, inserting or reordering entries
		/// would shift every later lookup onto a different row.
		/// </summary>
		public List<WindowsNamesRow> Rows = new List<WindowsNamesRow>();
        
        /// <summary>
        /// Private, so the only instance is the one NestedWindowsNames creates. This runs once and
        /// adds 135 rows in enum order. Each call passes the key followed by six labels in the
        /// column order of the summary above: fr, en, es, pl, br and it.
        /// </summary>
        private WindowsNames() {
            // Index 0 holds key "anomaly", then fr "anomalie", en "anomaly" and so on through it.
            // The key text equals the rowIds member with the same value, here anomaly = 0, which
            // is what lets the string lookups find this row.
            this.Rows.Add(new WindowsNamesRow("anomaly", "anomalie", "anomaly", "anomalía", "anomalia", "anomalia", "anomalia"));
            this.Rows.Add(new WindowsNamesRow("firewall", "pare-feu", "firewall", "cortafuegos", "firewall", "proteção", "firewall"));
            this.Rows.Add(new WindowsNamesRow("scancard", "carte scan", "scan card", "tarjeta escaneo", "karta skanu", "cartão de scanner", "scanner card"));
            // Keys ending in MIN hold shortened labels. Most of them sit directly after the
            // full-length row with the same base name. For example, scancard (index 2, fr "carte
            // scan") is followed by scancardMIN (index 3, fr "c.scan").
            this.Rows.Add(new WindowsNamesRow("scancardMIN", "c.scan", "scan.c", "t.escan", "kar.sk.", "scan.c", "scan.c"));
            this.Rows.Add(new WindowsNamesRow("diffvirt", "virt différée", "deferred virt", "virt. retardada", "opóźniona wirtualizacja", "virtualização automática", "virt. differita"));
            this.Rows.Add(new WindowsNamesRow("diffvirtMIN", "virtdiff.", "def.virt", "virt.ret", "op.wir.", "virt.aut", "virt.dif"));
            this.Rows.Add(new WindowsNamesRow("devirt", "devirt", "devirt", "devirt", "devirt", "desvirt", "devirt"));
            this.Rows.Add(new WindowsNamesRow("cam", "caméras usine", "factory cams", "cámaras fábrica", "monitoring", "câmeras da fábrica", "videocamere fabbrica"));
            this.Rows.Add(new WindowsNamesRow("camMIN", "c.usine", "factory.c", "cam.fáb", "monit.", "cam.fáb", "vc.fabbrica"));
            this.Rows.Add(new WindowsNamesRow("virtualmap", "carte virtuelle", "virtual map", "mapa virtual", "mapa lyoko", "mapa virtual", "mappa virtuale"));
            this.Rows.Add(new WindowsNamesRow("virtualmapMIN", "carte.v", "v.map", "mapa.v", "m.lyoko", "mapa.v", "map.v"));
            this.Rows.Add(new WindowsNamesRow("citymap", "carte arrondissement", "city map", "mapa ciudad", "plan miasta", "mapa da cidade", "mappa città"));
            this.Rows.Add(new WindowsNamesRow("citymapMIN", "carte.a", "c.map", "mapa.c", "p.miasta", "mapa.c", "map.c"));
            this.Rows.Add(new WindowsNamesRow("climsc", "refroidissement s.c.", "s.c. cooldown", "refrigeración sup. ord.", "chłodzenie s.k.", "refrigeração do sup. com.", "sys. raffreddamento"));
            // Labels are stored exactly as written, including punctuation and any trailing space,
            // as in the it label "raffred. " here. Any trimming or casing for layout is left to
            // whoever reads the row.
            this.Rows.Add(new WindowsNamesRow("climscMIN", "refroid.", "coold.", "ref.sup.", "chłodz.", "ref.sup", "raffred. "));
            this.Rows.Add(new WindowsNamesRow("cloneae", "clonage virtuel", "virtual cloning", "clonación virtual", "wirtualne klonowanie", "clonagem virtual", "clonazione virtuale"));
            this.Rows.Add(new WindowsNamesRow("cloneaeMIN", "clone", "cloning", "clon.virt", "klon.", "clon.virt", "clon.virt"));
            // Columns may repeat the same text. Here "com." appears in five of the six language
            // columns and only pl differs, so a missing translation cannot be spotted by comparing
            // labels.
            this.Rows.Add(new WindowsNamesRow("com", "com.", "com.", "com.", "kom.", "com.", "com."));
            this.Rows.Add(new WindowsNamesRow("combat", "combat", "battle", "combate", "walka", "batalha", "battaglia"));
            this.Rows.Add(new WindowsNamesRow("console", "terminal", "terminal", "terminal", "terminal", "comandos", "terminal"));
            this.Rows.Add(new WindowsNamesRow("debug", "debug", "debug", "debug", "debug", "debug", "debug"));
            this.Rows.Add(new WindowsNamesRow("cdplayer", "lecteur cd", "cd player", "lector cd", "napęd cd", "leitor de cd", "lettore cd"));
            this.Rows.Add(new WindowsNamesRow("cdplayerMIN", "cd", "cd", "cd", "cd", "cd", "cd"));
            this.Rows.Add(new WindowsNamesRow("lyokoconnect", "connexion à lyoko", "lyoko connection", "conexión lyoko", "połączenie z Lyoko", "conexão com lyoko", "connessione lyoko"));
            this.Rows.Add(new WindowsNamesRow("lyokoconnectMIN", "lyoko.c", "lyoko.c", "con.lyoko", "pol.z.ly", "con.lyoko", "con.lyoko"));
            this.Rows.Add(new WindowsNamesRow("connexionWeb", "connexion au web", "web connection", "conexión a la red", "połączenie z siecią", "conexão com a rede", "connessione web"));
            this.Rows.Add(new WindowsNamesRow("connexionWebMIN", "web.c", "web.c", "con.web", "pol.z.si", "con.rede", "con.web"));
            this.Rows.Add(new WindowsNamesRow("consolecode", "code", "code", "code", "code", "código", "code"));
            this.Rows.Add(new WindowsNamesRow("cryptosmasher", "cryptosmasher", "cryptosmasher", "cryptosmasher", "cryptosmasher", "descodificador", "cryptosmasher"));
            this.Rows.Add(new WindowsNamesRow("cryptosmasherMIN", "crypto.", "crypto.", "crypto.", "crypto.", "descod.", "crypto."));
            this.Rows.Add(new WindowsNamesRow("carthageKey", "clef 5e territoire", "5th sector key", "llave del sector 5", "klucz sektora piątego", "chave do setor 5", "chiave del settore 5"));
            this.Rows.Add(new WindowsNamesRow("carthageKeyMIN", "clef 5e", "5th key", "llave S5", "klucz 5.", "chave S5", "chiave S5"));
            this.Rows.Add(new WindowsNamesRow("carthageTunnel", "tunnel 5e territoire", "5th sector tunnel", "túnel del sector 5", "tunel sektora piątego", "túnel do setor 5", "tunnel del settore 5"));
            this.Rows.Add(new WindowsNamesRow("carthageTunnelMIN", "tunnel 5e", "5th tunnel", "túnel S5", "tunel 5.", "túnel S5", "tunnel S5"));
            this.Rows.Add(new WindowsNamesRow("carthageCoreStatus", "statut coeur", "core status", "estado del núcleo", "status rdzenia", "estado do núcleo", "stato del cuore"));
            this.Rows.Add(new WindowsNamesRow("carthageCoreStatusMIN", "core 5e", "5th core", "núcleo S5", "rdzeń", "núcleo S5", "cuore S5"));
            this.Rows.Add(new WindowsNamesRow("carthageDataFlux", "données 5e territoire", "fifth sector data", "datos sector 5", "dane sektora piątego", "dados do setor 5", "dati del settore 5"));
            this.Rows.Add(new WindowsNamesRow("carthageDataFluxMIN", "data 5e", "5th data", "datos S5", "dane 5.", "dados S5", "dati S5"));
            this.Rows.Add(new WindowsNamesRow("carthageCountdown", "chrono clef", "key chrono", "crono llave", "czas klucza", "chrono chave", "tempo della chiave "));
            this.Rows.Add(new WindowsNamesRow("carthageCountdownMIN", "chrono.c", "k.chrono", "crono", "cz. klu.", "crono.ch", "t.chiave"));
            this.Rows.Add(new WindowsNamesRow("carthageSensors", "capteurs 5e territoire", "5th sector sensors", "sensores del sector 5", "sensory sektora piątego", "sensores do setor 5", "sensori del settore 5"));
            this.Rows.Add(new WindowsNamesRow("carthageSensorsMIN", "capt. 5e", "5th sens.", "sens.S5", "sens. 5.", "sens. S5", "sens.S5"));
            this.Rows.Add(new WindowsNamesRow("digitalSeaSensors", "capteurs mer numérique", "digital sea sensors", "sensores mar digital", "sensory cyfrowego morza", "sensores do mar digital", "sensori del mare digitale "));
            this.Rows.Add(new WindowsNamesRow("digitalSeaSensorsMIN", "capt.num", "sea sens.", "sens.mar", "s.morz.", "sens. mar", "sens. mare"));
            this.Rows.Add(new WindowsNamesRow("statsenergy", "stats energie", "energy stats", "estado de energía", "status energetyczny", "energia", "statistiche energia"));
            this.Rows.Add(new WindowsNamesRow("statsenergyMIN", "stats.e", "e.stats", "energía", "st.ener.", "energia", "e.statist."));
            this.Rows.Add(new WindowsNamesRow("transfenergy", "transfert énergie", "energy transfer", "transferir energía", "transfer energii", "transferência de energia", "trasferimento energia"));
            this.Rows.Add(new WindowsNamesRow("transfenergyMIN", "transf.e", "e.transf", "transf.en", "tr.ener.", "transf.en", "transf.en"));
            this.Rows.Add(new WindowsNamesRow("reloadLw", "materialisation arme", "weapon materialization", "materialización armas", "materializacja broni", "materealização de armas", "materializzazione dell'arma"));
            this.Rows.Add(new WindowsNamesRow("reloadLwMIN", "mat.a", "w.mat", "mat.armas", "mat.br.", "mat. armas", "mat.arma"));
            this.Rows.Add(new WindowsNamesRow("jeremification", "Jeremifcation", "Jeremification", "Jeremificación", "Jeremifikacja", "Jeremificação", "Jeremificazione"));
            this.Rows.Add(new WindowsNamesRow("jeremificationMIN", "jerem.", "jerem.", "jerem.", "jerem.", "jerem.", "jerem."));
            this.Rows.Add(new WindowsNamesRow("help", "aide", "help", "ayuda", "pomoc", "ajuda", "aiuto"));
            this.Rows.Add(new WindowsNamesRow("inhibitors", "inhibiteurs", "inhibitors", "inhibidores", "inhibitory", "inibidores", "inibitori"));
            this.Rows.Add(new WindowsNamesRow("inhibitorsMIN", "inhib.", "inhib.", "inhib.", "inhib.", "inib.", "inib."));
            this.Rows.Add(new WindowsNamesRow("franzStatus", "statut franz hopper", "franz hopper status", "estado franz hopper", "status franza hoppera", "condição de franz hopper", "stato Franz hopper"));
            this.Rows.Add(new WindowsNamesRow("franzStatusMIN", "statut f.", "f. status", "est. FH", "f.status", "cond. FH", "st.FH"));
            // The two old_ keys keep indexes 57 and 58 like any other row. Dropping them would
            // move every later row down by two places and break the match with rowIds.
            this.Rows.Add(new WindowsNamesRow("old_vehicleAssembler", "assembleur - vehicule", "vehicle assembler", "ensamblador - vehículo", "konstruktor pojazdów", "montador de veículos", "assemblaggio - veicolo"));
            this.Rows.Add(new WindowsNamesRow("old_assemblerStructure", "assembleur - structure", "structure assembler", "ensamblador - estructura", "konstruktor struktur", "montdor da estrutura", "assemblaggio- struttura"));
            this.Rows.Add(new WindowsNamesRow("vehicleCompiler", "compilateur - vehicule", "vehicle - compiler", "compilador - vehículo", "pojazd - kompilator", "veículo - compilador", "Compilatore - veicolo"));
            this.Rows.Add(new WindowsNamesRow("structureCompiler", "compilateur - structure", "structure - compiler", "compilador - estructura", "struktura - kompilator", "estrutura - compilador", "Compilatore - struttura"));
            // assemblerStructureMIN sits at index 61, after structureCompiler, rather than after a
            // row with its own base name. Its position, not its name, ties it to
            // rowIds.assemblerStructureMIN = 61.
            this.Rows.Add(new WindowsNamesRow("assemblerStructureMIN", "a.struct", "struct.a", "ens. estr.", "k.struktur", "estrutura.a", "ass.strutt"));
            this.Rows.Add(new WindowsNamesRow("encryptaudio", "synthétiseur vocal", "vocal synthesizer", "sintetizador de voz", "syntezator głosu", "sintetizador de voz", "sintetizzatore vocale"));
            this.Rows.Add(new WindowsNamesRow("encryptaudioMIN", "s.vocal", "v.synth", "sint.vocal", "synt.gł.", "sint. voz", "Sint.v"));
            this.Rows.Add(new WindowsNamesRow("journaldecrypt", "décryptage du journal", "journal decyphering", "descodificación diario", "deszyfrowanie dziennika", "descriptografia do diário", "decriptazione diario"));
            this.Rows.Add(new WindowsNamesRow("journaldecryptMIN", "decrypt.", "decyph.", "desc.diario", "deszyfr.", "desc. diario", "decr.d"));
            this.Rows.Add(new WindowsNamesRow("journalFranz", "journal franz", "franz hopper diary", "diario de franz hopper", "dziennik Franza Hoppera", "diário de franz hopper", "diario di Franz Hopper"));
            this.Rows.Add(new WindowsNamesRow("journalFranzMIN", "j.franz", "j.franz", "diario FH", "dz.fr.", "diario FH", "d.FH"));
            this.Rows.Add(new WindowsNamesRow("fichiersJeremie", "fichiers jérémie", "jeremy's files", "archivos de jeremy", "pliki jeremiego", "arquivos de jeremy", "files di Jeremy"));
            this.Rows.Add(new WindowsNamesRow("fichiersJeremieMIN", "f.jerem.", "f.jerem.", "Arch J", "pl.jer.", "arq. J", "fil.Jer"));
            this.Rows.Add(new WindowsNamesRow("journalVideoFranz", "journal vidéo (franz)", "video diary (franz)", "videodiario (franz)", "dziennik wideo (franz)", "diário em vídeo (franz)", "video diario (franz)"));
            this.Rows.Add(new WindowsNamesRow("journalVideoFranzMIN", "v.franz", "v.franz", "Video F", "Wideo F", "Videod F", "videod.F"));
            this.Rows.Add(new WindowsNamesRow("journalVideoJeremie", "journal vidéo (jérémie)", "video diary (jeremy)", "videodiario (jeremy)", "dziennik wideo (jeremy)", "diário em vídeo (jeremy)", "video diario (Jeremy)"));
            this.Rows.Add(new WindowsNamesRow("journalVideoJeremieMIN", "v.jerem.", "v.jerem.", "Video J", "Wideo J", "Videod J", "Videod.J"));
            // Some rows use the key text itself in every column, as kadikeon does here. The
            // lookups never compare labels, so identical labels across columns or rows cause no
            // ambiguity.
            this.Rows.Add(new WindowsNamesRow("kadikeon", "kadikeon", "kadikeon", "kadikeon", "kadikeon", "kadikeon", "kadikeon"));
            this.Rows.Add(new WindowsNamesRow("kadikeonMIN", "kadik.", "kadik.", "kadik.", "kadik.", "kadik.", "kadik."));
            this.Rows.Add(new WindowsNamesRow("whiteboard", "lyoko build codes", "lyoko build codes", "códigos de construcción de lyoko", "kody budowy lyoko", "códigos de construção de Lyoko", "codici di costruzione di Lyoko"));
            this.Rows.Add(new WindowsNamesRow("immusroom", "immu's room", "immu's room", "immu's room", "immu's room", "quarto do immu", "camera dei segreti di immu"));
            this.Rows.Add(new WindowsNamesRow("legend", "légende carte virtuelle", "virtual map legend", "leyenda mapa virtual", "legenda mapy wirtualnej", "legenda do mapa virtual", "legenda carta virtuale"));
            this.Rows.Add(new WindowsNamesRow("legendMIN", "légende", "legend", "leyenda", "legenda", "legenda", "legenda"));
            this.Rows.Add(new WindowsNamesRow("mataelita", "materialisation aelita", "aelita's materialization", "materialización aelita", "materializacja aelity", "materialização de aelita", "materializzazione aelita"));
            this.Rows.Add(new WindowsNamesRow("mataelitaMIN", "mat.aelita", "aelita.mat", "mat. aelita", "mat.aelita", "mat.aelita", "mat.ael"));
            this.Rows.Add(new WindowsNamesRow("reseauelec", "réseau électrique", "electricity network", "red eléctrica", "sieć elektryczna", "rede elétrica", "rete elettrica"));
            this.Rows.Add(new WindowsNamesRow("reseauelecMIN", "r.elec", "elect.n", "red el.", "s.elekt.", "red elet.", "rete.el"));
            this.Rows.Add(new WindowsNamesRow("marabounta", "marabounta", "marabounta", "marabunta", "marabunta", "marabounta", "marabunta"));
            this.Rows.Add(new WindowsNamesRow("memoirelg", "mémoire lyoko guerrier", "lyoko warrior memory", "memoria Guerrero de Lyoko", "pamięć Wojownika Lyoko", "memória do Guerreiro de Lyoko", "memoria guerriero lyoko"));
            this.Rows.Add(new WindowsNamesRow("memoirelgMIN", "mem.lg", "lw.mem", "mem. GL", "pam.wl.", "mem. GL", "mem.gl"));
            this.Rows.Add(new WindowsNamesRow("elevatorlock", "monte-charges", "elevator", "ascensor", "winda", "elevador", "ascensore"));
            this.Rows.Add(new WindowsNamesRow("elevatorlockMIN", "m.charges", "elev.", "asc.", "winda", "elev.", "asc."));
            this.Rows.Add(new WindowsNamesRow("overbike", "overbike", "overbike", "overbike", "overbike", "aeromota", "overbike"));
            this.Rows.Add(new WindowsNamesRow("overboard", "overboard", "overboard", "overboard", "overboard", "prancha", "overboard"));
            this.Rows.Add(new WindowsNamesRow("overwing", "overwing", "overwing", "overwing", "overwing", "planador", "overwing"));
            this.Rows.Add(new WindowsNamesRow("rvlp", "retour vers le passé", "return to the past", "vuelta al pasado", "powrót do przeszłości", "regressar ao passado", "ritorno al passato"));
            this.Rows.Add(new WindowsNamesRow("rvlpMIN", "rvlp", "rttp", "rttp", "rttp", "rttp", "rttp"));
            this.Rows.Add(new WindowsNamesRow("reboot", "reboot", "reboot", "reinicio", "reboot", "reiniciar", "riavvio"));
            this.Rows.Add(new WindowsNamesRow("kiwi", "recherche kiwi", "kiwi search", "búsqueda kiwi", "wyszukiwanie kiwi", "busca kiwi", "ricerca kiwi"));
            this.Rows.Add(new WindowsNamesRow("kiwiMIN", "r.kiwi", "kiwi.s", "b. kiwi", "wys.kiwi", "b. kiwi", "r.kiwi"));
            this.Rows.Add(new WindowsNamesRow("scannerindiv", "scanner indiv.", "indiv. scanner", "escaneo indiv.", "skaner indywidualny", "scanner individual", "scanner individuale"));
            this.Rows.Add(new WindowsNamesRow("scanners", "scanners", "scanners", "escáner", "skanery", "scanners", "scanner"));
            this.Rows.Add(new WindowsNamesRow("satcontrol", "contrôle sat.", "sat. control", "control sat.", "kontrola satelitów", "controlo do sat.", "controllo sat."));
            this.Rows.Add(new WindowsNamesRow("satplanif", "planification sat.", "sat. planification", "planificación sat.", "plany satelitów", "planificação do sat.", "pianificazione sat."));
            this.Rows.Add(new WindowsNamesRow("satweb", "web sat.", "sat. web", "web sat.", "sieć satelitarna", "web sat.", "web sat."));
            this.Rows.Add(new WindowsNamesRow("telephone", "téléphone", "phone", "teléfono", "telefon", "telefone", "telefono"));
            this.Rows.Add(new WindowsNamesRow("transition", "liaison", "link", "enlace", "łącze", "link", "collegamento"));
            this.Rows.Add(new WindowsNamesRow("transporter", "transporteur", "transporter", "transportador", "transporter", "transportador", "trasportatore"));
            this.Rows.Add(new WindowsNamesRow("translationMap", "carte translation", "translation map", "mapa translación", "mapa tłumaczeń", "mapa do teletransporte", "mappa di translazione"));
            this.Rows.Add(new WindowsNamesRow("replikaMap", "carte des replikas", "replikas map", "mapa Replikas", "mapa replik", "mapa da réplika", "mappa delle replike"));
            this.Rows.Add(new WindowsNamesRow("hyperscan", "hyperscan", "hyperscan", "hiperescáner", "hiperskan", "hiperescaner", "hyperscanner"));
            this.Rows.Add(new WindowsNamesRow("superscan", "superscan", "superscan", "superescáner", "superskaner", "superscanner", "superscanner"));
            this.Rows.Add(new WindowsNamesRow("multiscan", "multiscan", "multiscan", "multiescáner", "multiskan", "multiescaner", "mulitscanner"));
            this.Rows.Add(new WindowsNamesRow("rennoRix", "usine replika", "replika's factory", "fábrica de la replika", "fabryka repliki", "fábrica da réplika", "replika della fabbrica"));
            this.Rows.Add(new WindowsNamesRow("chat", "tchat", "chat", "chat", "chat", "chat", "chat"));
            this.Rows.Add(new WindowsNamesRow("voicelegend", "légende voix", "voices legend", "leyenda voces", "legenda głosów", "legenda vocal", "legenda vocale"));
            this.Rows.Add(new WindowsNamesRow("visuelAelita", "visuel aelita", "aelita's visual", "visual aelita", "widok aelity", "visão da aelita", "visuale di aelita"));
            this.Rows.Add(new WindowsNamesRow("vbuildSim", "v.constr. sim.", "v.build sim.", "sim.constr.virt", "w.konst. sym.", "sim.constr.virt", "sim.constr.virt"));
            this.Rows.Add(new WindowsNamesRow("virtualBuilder", "constructeur virtuel", "virtual builder", "constructor virtual", "wirtualny konstruktor", "construtor virtual", "costruttore virtuale "));
            this.Rows.Add(new WindowsNamesRow("virtualBuilderMIN", "vconstr.", "v.builder", "constr.virt", "w.konst.", "cons.virt", "costr.virt"));
            this.Rows.Add(new WindowsNamesRow("virtualHeart", "coeur virtuel", "virtual heart", "núcleo virtual", "wirtualne serce", "núcleo virtual", "cuore virtuale"));
            this.Rows.Add(new WindowsNamesRow("virtualHeartMIN", "coeur.v", "v.heart", "núcleo.v", "w.serce", "núcleo.v", "c.virt"));
            this.Rows.Add(new WindowsNamesRow("skidEnergyze", "embarquement skid", "skid energyze", "embarque skid", "ładowanie skida", "embarque do skid", "imbarco skid"));
            this.Rows.Add(new WindowsNamesRow("skidDocking", "arrimage skid", "skid docking", "anclaje skid", "dokowanie skida", "âncora do skid", "stiva skid"));
            this.Rows.Add(new WindowsNamesRow("skidGarage", "garage skid", "garage skid", "hangar skid", "garaż skida", "hangar do skid", "hangar della skid"));
            this.Rows.Add(new WindowsNamesRow("skidControl", "contrôle skid", "skid control", "control skid", "kontrola skida", "controlo do skid", "controllo skid"));
            this.Rows.Add(new WindowsNamesRow("skidRegen", "regeneration skid", "skid regeneration", "regeneración skid", "regeneracja skida", "regeneração do skid", "rigenerazione skid"));
            this.Rows.Add(new WindowsNamesRow("skidNav", "navskid", "navskid", "navskid", "navskid", "navskid", "navskid"));
            this.Rows.Add(new WindowsNamesRow("xanac", "code corrompu", "code corrupted", "código corrupto", "kod uszkodzony", "código corrompido", "codice corrotto"));
            this.Rows.Add(new WindowsNamesRow("xanat", "lien terre-xana", "xana-earth link", "vínculo xana-tierra", "połączenie Xany z ziemią", "link xana-terra", "link xana-terra"));
            this.Rows.Add(new WindowsNamesRow("tv", "television", "television", "televisión", "telewizja", "televisão", "televisione"));
            this.Rows.Add(new WindowsNamesRow("horloge", "horloge", "clock", "reloj", "zegar", "relógio", "orologio"));
            this.Rows.Add(new WindowsNamesRow("resolve", "correction adn", "dna repair", "corrección ADN", "korekta DNA", "reparo de DNA", "correzione DNA"));
            this.Rows.Add(new WindowsNamesRow("resolveEarthCode", "correction code terre", "EarthCode repair", "corrección Código Tierra", "naprawa Kodu Ziemia", "reparo do Código Terra", "correzione Codice Terra"));
            this.Rows.Add(new WindowsNamesRow("resolveMix", "etat melange ADN", "DNA mix status", "estado mezcla ADN", "status pomieszania DNA", "condição da mistura de DNA", "stato mix DNA"));
            this.Rows.Add(new WindowsNamesRow("pictureViewer", "visionneuse d'images", "picture viewer", "visor de imágenes", "przeglądarka obrazów", "visualizador de imagens", "visualizzatore d'immagine"));
            this.Rows.Add(new WindowsNamesRow("materCodeGen", "générateur de mater code", "mater code generator", "generador de códigos de materialización", "generator kodów mater.", "gerador de códigos de mater.", "generatore del codice di materializzazione"));
            // Last row, at index 134. The 135 Add calls must match the 135 rowIds members one for
            // one. A new row therefore goes here only together with a new enum member of value 135
            // and a new last entry in rowNames.
            this.Rows.Add(new WindowsNamesRow("elementzoom", "zoom élément", "element zoom", "ampliación elemento", "powiększenie elementu", "ampliar elemento", "zoom elemento"));
        }
        
        /// <summary>
        /// Shared access point. Reading NestedWindowsNames.instance runs that class's one-time
        /// initialisation on first access, which builds the table. Every later read returns the
        /// same object, so all callers share the same Rows list.
        /// </summary>
        public static WindowsNames Instance {
            get {
                return NestedWindowsNames.instance;
            }
        }
        
        /// <summary>
        /// Looks up a row by key text and returns it as the IGoogle2uRow interface. Enum.Parse
        /// turns the text into a rowIds value, which is then cast to an int index into Rows.
        /// Matching is case-sensitive, so "cam" yields Rows[7] while "Cam" fails. On failure the
        /// method logs and returns null instead of throwing.
        /// </summary>
        public IGoogle2uRow GetGenRow(string in_RowString) {
            // Starts as null, so every caught failure falls through to the same null return below.
            IGoogle2uRow RowRef = null;
            try {
                // Enum.Parse also accepts digit strings and comma-separated names. "7" gives index
                // 7, and "anomaly, firewall" ORs 0 and 1 into 1, the firewall row. A digit string
                // above 134, such as "200", parses to an undefined value. The list indexer then
                // throws ArgumentOutOfRangeException, which the catch below also handles because
                // it derives from ArgumentException.
                RowRef = this.Rows[((int)(System.Enum.Parse(typeof(WindowsNames.rowIds), in_RowString)))];
            }
            catch (System.ArgumentException ) {
                // Reached for unknown names, empty or whitespace-only text, null
                // (ArgumentNullException derives from ArgumentException) and digit strings outside
                // 0 to 134. In every one of these cases the same "is not a member" message is
                // logged.
                UnityEngine.Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
            }
            // Null after any caught failure; otherwise the row whose list position equals the
            // parsed enum value.
            return RowRef;
        }
        
        /// <summary>
        /// Overload taking an enum value. It casts the value straight to an index with no parsing,
        /// so for each defined rowIds member the result is the row added at that position. For
        /// example, rowIds.elementzoom (134) gives the last row added.
        /// </summary>
        public IGoogle2uRow GetGenRow(WindowsNames.rowIds in_RowID) {
            IGoogle2uRow RowRef = null;
            try {
                // The cast works only because the enum values run from 0 to 134 without gaps,
                // which keeps Rows[(int)id] aligned with the constructor's Add order.
                RowRef = this.Rows[((int)(in_RowID))];
            }
            catch (System.Collections.Generic.KeyNotFoundException err) {
                UnityEngine.Debug.LogError(in_RowID + " not found: " + err.Message);
            }
            return RowRef;
        }
        
        /// <summary>
        /// Same lookup as the enum overload of GetGenRow, but typed as WindowsNamesRow, so callers
        /// can reach the row's own members without a cast. Both overloads read the same Rows entry.
        /// For example, GetRow(rowIds.help) and GetGenRow(rowIds.help) both return the object at
        /// index 52.
        /// </summary>
        public WindowsNamesRow GetRow(WindowsNames.rowIds in_RowID) {
            WindowsNamesRow RowRef = null;
            try {
                // Returns the stored reference, not a copy, so any change a caller makes to the
                // row's members is seen by every later lookup of that row.
                RowRef = this.Rows[((int)(in_RowID))];
            }
            catch (System.Collections.Generic.KeyNotFoundException err) {
                UnityEngine.Debug.LogError(in_RowID + " not found: " + err.Message);
            }
            return RowRef;
        }
        
        /// <summary>
        /// String-keyed counterpart of GetRow. It follows the same Enum.Parse path and returns null
        /// with the same log text as GetGenRow(string); the only difference is that it returns the
        /// concrete row type.
        /// </summary>
        public WindowsNamesRow GetRow(string in_RowString) {
            WindowsNamesRow RowRef = null;
            try {
                // The text is parsed again on every call, with no cache of earlier results. A
                // caller repeating one lookup can keep the rowIds value or the returned row
                // instead.
                RowRef = this.Rows[((int)(System.Enum.Parse(typeof(WindowsNames.rowIds), in_RowString)))];
            }
            catch (System.ArgumentException ) {
                // Same message as the interface-typed string lookup. It is also logged for null
                // input and for numeric strings outside the 0 to 134 range, as traced in
                // GetGenRow(string).
                UnityEngine.Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
            }
            return RowRef;
        }
        
        /// <summary>
        /// Holder class for the shared instance. Its static field is initialised only when the
        /// class is first used, which happens inside Instance, so the 135-row table is not built
        /// until someone asks for it.
        /// </summary>
        private class NestedWindowsNames {
            
            /// <summary>
            /// The runtime runs type initialisation once, even when several threads reach Instance
            /// together, so only one table is ever built. The readonly field cannot be reassigned
            /// afterwards.
            /// </summary>
            internal static readonly WindowsNames instance = new WindowsNames();
            
            /// <summary>
            /// An explicit static constructor, even an empty one, makes the field initialiser run
            /// at first use of this class rather than at any earlier moment the runtime may choose.
            /// Removing it would allow the table to be built before Instance is read.
            /// </summary>
            static NestedWindowsNames() {
            }
		}
        
        /// <summary>
        /// Row identifiers whose numeric values are the Rows indexes. The string lookups match
        /// member names through Enum.Parse, so renaming a member changes which text finds its row,
        /// and renumbering a member breaks its match with the index.
        /// </summary>
        public enum rowIds {
            
            /// <summary>
            /// Values are explicit and run upward from 0 without gaps. Each value must equal the
            /// position of its row's Add call in the constructor.
            /// </summary>
            anomaly = 0,
            
            firewall = 1,
            
            scancard = 2,
            
            scancardMIN = 3,
            
            diffvirt = 4,
            
            diffvirtMIN = 5,
            
            devirt = 6,
            
            cam = 7,
            
            camMIN = 8,
            
            virtualmap = 9,
            
            virtualmapMIN = 10,
            
            citymap = 11,
            
            citymapMIN = 12,
            
            climsc = 13,
            
            climscMIN = 14,
            
            cloneae = 15,
            
            cloneaeMIN = 16,
            
            com = 17,
            
            combat = 18,
            
            console = 19,
            
            debug = 20,
            
            cdplayer = 21,
            
            cdplayerMIN = 22,
            
            lyokoconnect = 23,
            
            lyokoconnectMIN = 24,
            
            connexionWeb = 25,
            
            connexionWebMIN = 26,
            
            consolecode = 27,
            
            cryptosmasher = 28,
            
            cryptosmasherMIN = 29,
            
            carthageKey = 30,
            
            carthageKeyMIN = 31,
            
            carthageTunnel = 32,
            
            carthageTunnelMIN = 33,
            
            carthageCoreStatus = 34,
            
            carthageCoreStatusMIN = 35,
            
            carthageDataFlux = 36,
            
            carthageDataFluxMIN = 37,
            
            carthageCountdown = 38,
            
            carthageCountdownMIN = 39,
            
            carthageSensors = 40,
            
            carthageSensorsMIN = 41,
            
            digitalSeaSensors = 42,
            
            digitalSeaSensorsMIN = 43,
            
            statsenergy = 44,
            
            statsenergyMIN = 45,
            
            transfenergy = 46,
            
            transfenergyMIN = 47,
            
            reloadLw = 48,
            
            reloadLwMIN = 49,
            
            jeremification = 50,
            
            jeremificationMIN = 51,
            
            help = 52,
            
            inhibitors = 53,
            
            inhibitorsMIN = 54,
            
            franzStatus = 55,
            
            franzStatusMIN = 56,
            
            old_vehicleAssembler = 57,
            
            old_assemblerStructure = 58,
            
            vehicleCompiler = 59,
            
            structureCompiler = 60,
            
            /// <summary>
            /// assemblerStructureMIN = 61 matches the 62nd Add call, whose key has the same text,
            /// even though that row does not follow a row of the same base name.
            /// </summary>
            assemblerStructureMIN = 61,
            
            encryptaudio = 62,
            
            encryptaudioMIN = 63,
            
            journaldecrypt = 64,
            
            journaldecryptMIN = 65,
            
            journalFranz = 66,
            
            journalFranzMIN = 67,
            
            fichiersJeremie = 68,
            
            fichiersJeremieMIN = 69,
            
            journalVideoFranz = 70,
            
            journalVideoFranzMIN = 71,
            
            journalVideoJeremie = 72,
            
            journalVideoJeremieMIN = 73,
            
            kadikeon = 74,
            
            kadikeonMIN = 75,
            
            whiteboard = 76,
            
            immusroom = 77,
            
            legend = 78,
            
            legendMIN = 79,
            
            mataelita = 80,
            
            mataelitaMIN = 81,
            
            reseauelec = 82,
            
            reseauelecMIN = 83,
            
            marabounta = 84,
            
            memoirelg = 85,
            
            memoirelgMIN = 86,
            
            elevatorlock = 87,
            
            elevatorlockMIN = 88,
            
            overbike = 89,
            
            overboard = 90,
            
            overwing = 91,
            
            rvlp = 92,
            
            rvlpMIN = 93,
            
            reboot = 94,
            
            kiwi = 95,
            
            kiwiMIN = 96,
            
            scannerindiv = 97,
            
            scanners = 98,
            
            satcontrol = 99,
            
            satplanif = 100,
            
            satweb = 101,
            
            telephone = 102,
            
            transition = 103,
            
            transporter = 104,
            
            translationMap = 105,
            
            replikaMap = 106,
            
            hyperscan = 107,
            
            superscan = 108,
            
            multiscan = 109,
            
            rennoRix = 110,
            
            chat = 111,
            
            voicelegend = 112,
            
            visuelAelita = 113,
            
            vbuildSim = 114,
            
            virtualBuilder = 115,
            
            virtualBuilderMIN = 116,
            
            virtualHeart = 117,
            
            virtualHeartMIN = 118,
            
            skidEnergyze = 119,
            
            skidDocking = 120,
            
            skidGarage = 121,
            
            skidControl = 122,
            
            skidRegen = 123,
            
            skidNav = 124,
            
            xanac = 125,
            
            xanat = 126,
            
            tv = 127,
            
            horloge = 128,
            
            resolve = 129,
            
            resolveEarthCode = 130,
            
            resolveMix = 131,
            
            pictureViewer = 132,
            
            materCodeGen = 133,
            
            /// <summary>
            /// Highest value is 134, so the table has 135 rows. A new member needs value 135, plus
            /// a matching Add call at the end of the constructor and a matching last entry in
            /// rowNames.
            /// </summary>
            elementzoom = 134,
        }
    }
}
