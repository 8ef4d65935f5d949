/*
 * Builds a fixed, in-memory help table and looks rows up by name. The constructor fills Rows once,
 * in the same order as the rowIds enum, so GetRow can turn a name into its enum value, cast it to
 * int and use that as the list index. Instance hands out one shared object, created on first
 * access through the nested holder class. GetGenRow gives the same lookup through IGoogle2uDB and
 * returns the row typed as IGoogle2uRow.
 */
using System.Collections.Generic;

namespace Google2u
{
    /// <summary>
    /// Help overlay table (ReadmeOverlay): one row per help topic title and one per topic text
    /// ("<topic>_content"), in six languages. Written in English, from what the game does for each
    /// topic; the other languages hold "-" (untranslated), so MSG.getReadme_Struct shows the English.
    /// </summary>
    public sealed class Readme_Struct : IGoogle2uDB
    {
        /// <summary>
        /// A row's position here is the integer value of its rowIds member.
        /// </summary>
        public List<Readme_StructRow> Rows = new List<Readme_StructRow>();

        /// <summary>
        /// Private, so the only instance is the one NestedReadme_Struct creates; every row is added
        /// here, and nothing else in this class changes Rows. Each call passes the row id first,
        /// spelled exactly as its rowIds member, followed by six columns, of which only the third
        /// holds text and the rest hold "-".
        /// </summary>
        private Readme_Struct()
        {
            // Index 0, rowIds.obj. Rows are appended as title-then-content pairs, so a topic's
            // text sits right after its title: obj at 0, obj_content at 1.
            Rows.Add(new Readme_StructRow("obj", "-", "objectives", "-", "-", "-", "-"));
            Rows.Add(new Readme_StructRow("obj_content", "-", "Keep Xana from winning. He activates towers of the virtual world and attacks Earth through them.\nFind the activated tower (superscan), send warriors to it (scanners, transfer, virtualisation), bring Aelita inside and deactivate it.\nThe game is over when an attack on Earth does too much damage, a meteor hits the factory, the power plant explodes, the 5th sector's core is destroyed, or Aelita is lost or definitively xanafied.", "-", "-", "-", "-"));
            // cmdList has a title row but no cmdList_content row and no such rowIds member, so
            // asking for "cmdList_content" logs an error and returns null. Because of this,
            // notesCmd lands at index 3, not 4.
            Rows.Add(new Readme_StructRow("cmdList", "-", "command list", "-", "-", "-", "-"));
            Rows.Add(new Readme_StructRow("notesCmd", "-", "notes on commands", "-", "-", "-", "-"));
            // A topic's text spans several lines joined by \n inside one string, so each topic
            // stays a single row.
            Rows.Add(new Readme_StructRow("notesCmd_content", "-", "A command is words separated by dots, confirmed with Enter: scanners, scanners.all, aelita.scan.\nThe French and the English words both work, whatever the language.\nIn the command list, an indented line is a sub-command, a red word opens commands of its own (transp, then transp.exe), and grey commands come in a future version.\nf.1.command binds a command to F1 (up to F8) and to its button on the top bar.\nThe old syntax x(y) is not understood. //type help to find the new commands/$", "-", "-", "-", "-"));
            Rows.Add(new Readme_StructRow("readSps", "-", "reading the superscan", "-", "-", "-", "-"));
            Rows.Add(new Readme_StructRow("readSps_content", "-", "The superscan shows the towers, coloured by the side that holds them.\nsuperscan.xana, .jeremy or .franz finds a tower that side has activated; superscan.sectorName.towerNum shows one tower.\nThe tower shown is the target tsuperscan of vmap, virt, clone and transmit; superscan.inhib sends it to the inhibitors window.\nA double click on a tower of the virtual map superscans it. A superscan runs by itself after the commands tutorial and on connection.", "-", "-", "-", "-"));
            Rows.Add(new Readme_StructRow("vmapControls", "-", "virtual map controls", "-", "-", "-", "-"));
            Rows.Add(new Readme_StructRow("vmapControls_content", "-", "Right click: rotate the camera. Right click + Shift: move around the map.\nWheel: zoom in and out. Wheel + Shift: camera height.\nA click on a tower or a warrior: the camera follows it; a double click on a tower superscans it.\nvmap.crd shows the coordinates, vmap.printcrd writes them in the terminal, vmap.legend explains the minicards. //camera sensitivity: options menu/$", "-", "-", "-", "-"));
            Rows.Add(new Readme_StructRow("behavXana", "-", "Xana's behaviour", "-", "-", "-", "-"));
            Rows.Add(new Readme_StructRow("behavXana_content", "-", "Xana acts on his own, with the initiative and reactivity chosen for the game.\nWhen the clock says he can, he activates a tower: from it he attacks Earth, sends monsters against the warriors, xanafies people or warriors, alters a virtualisation or a warrior's DNA, or attacks the 5th sector's core.\nAn attack on Earth opens the xana-earth link window, whose damage gauge fills until the tower is deactivated.\nThe command xana makes him attack at once, if he can.", "-", "-", "-", "-"));
            Rows.Add(new Readme_StructRow("clock", "-", "clock", "-", "-", "-", "-"));
            Rows.Add(new Readme_StructRow("clock_content", "-", "The clock shows the time of the game.\nclock.hoursNum.minutesNum sets an alarm, clock.clear deletes it.\nClick on the clock to wait: time runs fast until the alarm or an alert. //Escape stops the wait/$\nIts tiles show when Xana can attack again and when the overvehicles, the return to the past and the reboot can be compiled again; its portraits show where each warrior is.", "-", "-", "-", "-"));
            Rows.Add(new Readme_StructRow("virt", "-", "virtualisation", "-", "-", "-", "-"));
            // virt_content sits at index 14. Inserting or removing a row anywhere above shifts
            // every later index and must be matched by the same change in rowIds, or GetRow
            // returns the wrong topic.
            Rows.Add(new Readme_StructRow("virt_content", "-", "1. scanners: the scanners (the connection to the virtual world must be on).\n2. lwName.transf: the warrior goes to a scanner (or use the transfer bar).\n3. lwName.scan, then virt.sectorName.towerNum (or another target), then virt.exe.\nlwName.devirt then devirt.exe brings a warrior back; diffvirt delays a virtualisation by some seconds.\nA warrior just devirtualised cannot be virtualised again at once without risk.", "-", "-", "-", "-"));
            Rows.Add(new Readme_StructRow("lgCarac", "-", "warriors' characteristics", "-", "-", "-", "-"));
            // The figures in this text (100, 8, 5000) are plain prose; nothing in this class reads
            // them or checks them against the game's values.
            Rows.Add(new Readme_StructRow("lgCarac_content", "-", "Each warrior has life points (100), action points for battles (8), a memory (5000) and a special attack gauge.\nA warrior out of life points is devirtualised; lwName.reload gives action points back, once per virtualisation.\nThe scyphozoa drains a warrior's memory. //lwName.memory shows it/$\nlwName.dna shows a warrior's DNA, which must stay normal.", "-", "-", "-", "-"));
            Rows.Add(new Readme_StructRow("battleActions", "-", "battle actions", "-", "-", "-", "-"));
            Rows.Add(new Readme_StructRow("battleActions_content", "-", "A battle starts when a warrior meets monsters. Each turn, choose an action on the warrior's com card:\na normal, powerful, massive or special attack, a combo with another warrior, a sacrifice, or a target.\nEach action costs action points, the strongest the most; the gauge's timing can make a critical hit.\nA beaten monster is devirtualised, and so is a warrior out of life points.", "-", "-", "-", "-"));
            Rows.Add(new Readme_StructRow("frontMatCodes", "-", "frontier and mater codes", "-", "-", "-", "-"));
            Rows.Add(new Readme_StructRow("frontMatCodes_content", "-", "A warrior who fails to materialise falls in the frontier between the virtual and the real world and is erased little by little.\nA rescue charge fills (faster with Aelita); once it is full, devirtualise the warrior by hand before the erasure ends.\nEach sector has materialisation codes, shown in the link window; the 5th sector's codes must be got at its interface before anyone is virtualised there.", "-", "-", "-", "-"));
            Rows.Add(new Readme_StructRow("dnaEarthCode", "-", "DNA and earth code", "-", "-", "-", "-"));
            Rows.Add(new Readme_StructRow("dnaEarthCode_content", "-", "Xana can alter a warrior's DNA during a virtualisation, and Kiwi in a scanner can fuse two DNAs.\nlwName.dna shows it in the link window: analyse it, then repair it in a tower, or exchange it.\nDevirtualising a warrior whose DNA is not normal is deadly; a fused DNA erases the warrior when its gauge is full.\nWhen the earth code is required, Aelita needs it before being devirtualised. //her com card says earthcode.needed/$", "-", "-", "-", "-"));
            Rows.Add(new Readme_StructRow("coreAtkRisks", "-", "core attack risks", "-", "-", "-", "-"));
            Rows.Add(new Readme_StructRow("coreAtkRisks_content", "-", "Xana can send monsters against the 5th sector's core (how often is chosen for the game).\nWhile monsters are in the core, the return to the past is frozen.\nIf the core is destroyed, the game is over: send warriors through the transporter to defend it; carthage.core shows its state.", "-", "-", "-", "-"));
            Rows.Add(new Readme_StructRow("virtualBuilds", "-", "virtual builds", "-", "-", "-", "-"));
            Rows.Add(new Readme_StructRow("virtualBuilds_content", "-", "A destroyed sector, the 5th sector or its maze can be built again.\nbuild.buildCode queues a build (the codes are in the build codes window), then set its values: buildCode.bipolarcrd, .waytowerroad, .waytoweraccess, .sealevel (300 to 600), .allocate (energy).\nbuild.simulate checks the values, build.compile starts the countdown, build.exe builds.\nThe maze is added to the 5th sector with build.maze, in the same build.", "-", "-", "-", "-"));
            Rows.Add(new Readme_StructRow("definitiveDeath", "-", "definitive death", "-", "-", "-", "-"));
            Rows.Add(new Readme_StructRow("definitiveDeath_content", "-", "A warrior can be lost for good: erased in the frontier, devirtualised with an altered DNA, or erased by a DNA fusion.\nA lost warrior is greyed on the transfer bar and can no longer be sent.\nIf Aelita is lost, the game is over.", "-", "-", "-", "-"));
            Rows.Add(new Readme_StructRow("rttpDangers", "-", "return to the past dangers", "-", "-", "-", "-"));
            // The same holds here: 5 to 99, 12 hours and 6 hours are only words in the help text,
            // not settings.
            Rows.Add(new Readme_StructRow("rttpDangers_content", "-", "rttp opens the code console: rttp.numSeconds sets the countdown (5 to 99), rttp.exe starts it.\nIt cannot start while Xana is attacking Earth.\nThe countdown stops while a Xana tower is active, monsters are in the core, the cooling is off, a sector changes or a build counts down.\nTime goes back 12 hours and the next return is possible 6 hours later; each return makes a new timeline.", "-", "-", "-", "-"));
            Rows.Add(new Readme_StructRow("xanatificationTypes", "-", "xanafication types", "-", "-", "-", "-"));
            Rows.Add(new Readme_StructRow("xanatificationTypes_content", "-", "Human xanafication: men in black, a teacher, a student or a criminal taken over by Xana block the warriors on Earth. //voice imitation on the phone frees them/$\nNon-human xanafication: crows, rats, wolves or hornets.\nA warrior can be xanafied and fight for Xana; if Aelita is definitively xanafied, the game is over.", "-", "-", "-", "-"));
            Rows.Add(new Readme_StructRow("intentionNote", "-", "note of intent", "-", "-", "-", "-"));
            // Last row, index 34: 35 rows in all, one for each of the 35 rowIds members.
            Rows.Add(new Readme_StructRow("intentionNote_content", "-", "This program is an operator's console: its windows (programs) open from commands typed in the terminal, warriors are sent into a virtual world, and a rival program, Xana, is fought.\nGreyed commands and windows are planned for future versions; this help grows with them.", "-", "-", "-", "-"));
        }

        /// <summary>
        /// Member values run from 0 to 34 in declaration order and double as indexes into Rows; the
        /// names are also the id strings callers pass to GetRow.
        /// </summary>
        public enum rowIds
        {
            obj,
            obj_content,
            cmdList,
            notesCmd,
            notesCmd_content,
            readSps,
            readSps_content,
            vmapControls,
            vmapControls_content,
            behavXana,
            behavXana_content,
            clock,
            clock_content,
            virt,
            virt_content,
            lgCarac,
            lgCarac_content,
            battleActions,
            battleActions_content,
            frontMatCodes,
            frontMatCodes_content,
            dnaEarthCode,
            dnaEarthCode_content,
            coreAtkRisks,
            coreAtkRisks_content,
            virtualBuilds,
            virtualBuilds_content,
            definitiveDeath,
            definitiveDeath_content,
            rttpDangers,
            rttpDangers_content,
            xanatificationTypes,
            xanatificationTypes_content,
            intentionNote,
            intentionNote_content,
        }

        /// <summary>
        /// Reading Instance first touches NestedReadme_Struct, whose static field initializer then
        /// runs the constructor once; every later read returns that same object.
        /// </summary>
        public static Readme_Struct Instance
        {
            get { return NestedReadme_Struct.instance; }
        }

        /// <summary>
        /// Same lookup as GetRow, typed as the interface so code holding only an IGoogle2uDB can
        /// fetch a row; a failed lookup returns null here too.
        /// </summary>
        public IGoogle2uRow GetGenRow (string in_RowString)
        {
            return GetRow(in_RowString);
        }

        /// <summary>
        /// Enum.Parse is called without ignoreCase, so the match is case-sensitive: "clock" gives
        /// 11 and returns Rows[11], while "Clock" throws ArgumentException, which is logged and
        /// yields null.
        /// </summary>
        public Readme_StructRow GetRow (string in_RowString)
        {
            Readme_StructRow row = null;
            // The catch covers more than unknown names. A null argument throws
            // ArgumentNullException. A numeric string such as "99" parses to (rowIds)99 without
            // error, but Rows[99] then throws ArgumentOutOfRangeException. Both derive from
            // ArgumentException, so each is logged and null is returned. A numeric string inside
            // the range, such as "5", simply returns Rows[5], readSps.
            try {
                row = (Rows)[(int) System.Enum.Parse(typeof(rowIds),in_RowString)];
            } catch (System.ArgumentException) {
                UnityEngine.Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
            }
            // Null here means the lookup failed and the error has already been logged.
            return row;
        }

        /// <summary>
        /// The empty static constructor keeps the type from being marked beforefieldinit, so the
        /// field initializer runs only when Instance is first read. The runtime performs a type's
        /// static initialization once, even with several threads.
        /// </summary>
        private class NestedReadme_Struct
        {
            static NestedReadme_Struct () {}
            internal static readonly Readme_Struct instance =
                new Readme_Struct();
        }
    }
}
