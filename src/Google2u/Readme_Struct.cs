using System.Collections.Generic;

namespace Google2u
{
    /// <summary>
    /// Help overlay table (ReadmeOverlay): one row per help topic title and one per topic text
    /// ("<topic>_content"), in six languages. Each text is the key's own words.
    /// </summary>
    public sealed class Readme_Struct : IGoogle2uDB
    {
        /// <summary>
        /// A row's position here is the integer value of its rowIds member.
        /// </summary>
        public List<Readme_StructRow> Rows = new List<Readme_StructRow>();

        private Readme_Struct()
        {
            Rows.Add(new Readme_StructRow("obj", "obj", "obj", "obj", "obj", "obj", "obj"));
            Rows.Add(new Readme_StructRow("obj_content", "obj content", "obj content", "obj content", "obj content", "obj content", "obj content"));
            Rows.Add(new Readme_StructRow("cmdList", "cmd list", "cmd list", "cmd list", "cmd list", "cmd list", "cmd list"));
            Rows.Add(new Readme_StructRow("notesCmd", "notes cmd", "notes cmd", "notes cmd", "notes cmd", "notes cmd", "notes cmd"));
            Rows.Add(new Readme_StructRow("notesCmd_content", "notes cmd content", "notes cmd content", "notes cmd content", "notes cmd content", "notes cmd content", "notes cmd content"));
            Rows.Add(new Readme_StructRow("readSps", "read sps", "read sps", "read sps", "read sps", "read sps", "read sps"));
            Rows.Add(new Readme_StructRow("readSps_content", "read sps content", "read sps content", "read sps content", "read sps content", "read sps content", "read sps content"));
            Rows.Add(new Readme_StructRow("vmapControls", "vmap controls", "vmap controls", "vmap controls", "vmap controls", "vmap controls", "vmap controls"));
            Rows.Add(new Readme_StructRow("vmapControls_content", "vmap controls content", "vmap controls content", "vmap controls content", "vmap controls content", "vmap controls content", "vmap controls content"));
            Rows.Add(new Readme_StructRow("behavXana", "behav xana", "behav xana", "behav xana", "behav xana", "behav xana", "behav xana"));
            Rows.Add(new Readme_StructRow("behavXana_content", "behav xana content", "behav xana content", "behav xana content", "behav xana content", "behav xana content", "behav xana content"));
            Rows.Add(new Readme_StructRow("clock", "clock", "clock", "clock", "clock", "clock", "clock"));
            Rows.Add(new Readme_StructRow("clock_content", "clock content", "clock content", "clock content", "clock content", "clock content", "clock content"));
            Rows.Add(new Readme_StructRow("virt", "virt", "virt", "virt", "virt", "virt", "virt"));
            Rows.Add(new Readme_StructRow("virt_content", "virt content", "virt content", "virt content", "virt content", "virt content", "virt content"));
            Rows.Add(new Readme_StructRow("lgCarac", "lg carac", "lg carac", "lg carac", "lg carac", "lg carac", "lg carac"));
            Rows.Add(new Readme_StructRow("lgCarac_content", "lg carac content", "lg carac content", "lg carac content", "lg carac content", "lg carac content", "lg carac content"));
            Rows.Add(new Readme_StructRow("battleActions", "battle actions", "battle actions", "battle actions", "battle actions", "battle actions", "battle actions"));
            Rows.Add(new Readme_StructRow("battleActions_content", "battle actions content", "battle actions content", "battle actions content", "battle actions content", "battle actions content", "battle actions content"));
            Rows.Add(new Readme_StructRow("frontMatCodes", "front mat codes", "front mat codes", "front mat codes", "front mat codes", "front mat codes", "front mat codes"));
            Rows.Add(new Readme_StructRow("frontMatCodes_content", "front mat codes content", "front mat codes content", "front mat codes content", "front mat codes content", "front mat codes content", "front mat codes content"));
            Rows.Add(new Readme_StructRow("dnaEarthCode", "dna earth code", "dna earth code", "dna earth code", "dna earth code", "dna earth code", "dna earth code"));
            Rows.Add(new Readme_StructRow("dnaEarthCode_content", "dna earth code content", "dna earth code content", "dna earth code content", "dna earth code content", "dna earth code content", "dna earth code content"));
            Rows.Add(new Readme_StructRow("coreAtkRisks", "core atk risks", "core atk risks", "core atk risks", "core atk risks", "core atk risks", "core atk risks"));
            Rows.Add(new Readme_StructRow("coreAtkRisks_content", "core atk risks content", "core atk risks content", "core atk risks content", "core atk risks content", "core atk risks content", "core atk risks content"));
            Rows.Add(new Readme_StructRow("virtualBuilds", "virtual builds", "virtual builds", "virtual builds", "virtual builds", "virtual builds", "virtual builds"));
            Rows.Add(new Readme_StructRow("virtualBuilds_content", "virtual builds content", "virtual builds content", "virtual builds content", "virtual builds content", "virtual builds content", "virtual builds content"));
            Rows.Add(new Readme_StructRow("definitiveDeath", "definitive death", "definitive death", "definitive death", "definitive death", "definitive death", "definitive death"));
            Rows.Add(new Readme_StructRow("definitiveDeath_content", "definitive death content", "definitive death content", "definitive death content", "definitive death content", "definitive death content", "definitive death content"));
            Rows.Add(new Readme_StructRow("rttpDangers", "rttp dangers", "rttp dangers", "rttp dangers", "rttp dangers", "rttp dangers", "rttp dangers"));
            Rows.Add(new Readme_StructRow("rttpDangers_content", "rttp dangers content", "rttp dangers content", "rttp dangers content", "rttp dangers content", "rttp dangers content", "rttp dangers content"));
            Rows.Add(new Readme_StructRow("xanatificationTypes", "xanatification types", "xanatification types", "xanatification types", "xanatification types", "xanatification types", "xanatification types"));
            Rows.Add(new Readme_StructRow("xanatificationTypes_content", "xanatification types content", "xanatification types content", "xanatification types content", "xanatification types content", "xanatification types content", "xanatification types content"));
            Rows.Add(new Readme_StructRow("intentionNote", "intention note", "intention note", "intention note", "intention note", "intention note", "intention note"));
            Rows.Add(new Readme_StructRow("intentionNote_content", "intention note content", "intention note content", "intention note content", "intention note content", "intention note content", "intention note content"));
        }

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

        public static Readme_Struct Instance
        {
            get { return NestedReadme_Struct.instance; }
        }

        public IGoogle2uRow GetGenRow (string in_RowString)
        {
            return GetRow(in_RowString);
        }

        public Readme_StructRow GetRow (string in_RowString)
        {
            Readme_StructRow row = null;
            try {
                row = (Rows)[(int) System.Enum.Parse(typeof(rowIds),in_RowString)];
            } catch (System.ArgumentException) {
                UnityEngine.Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
            }
            return row;
        }

        private class NestedReadme_Struct
        {
            static NestedReadme_Struct () {}
            internal static readonly Readme_Struct instance =
                new Readme_Struct();
        }
    }
}
