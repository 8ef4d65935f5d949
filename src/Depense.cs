/*
 * Defines a catalogue of named energy costs as static Depense instances, each holding an upkeep
 * amount, a short name and an optional bonus. Every Depense constructor appends itself to the
 * shared static liste, so once DepensesEnergy is initialized the whole catalogue sits there.
 */
using System.Collections.Generic;

using UnityEngine;
public class DepensesEnergy
{

    public static Depense programmeMultiAgentsNiveau2 = new Depense(20000, "multia.1");
    public static Depense programmeMultiAgentsNiveau1 = new Depense(2500, "multia.2");

    public static Depense marabounta = new Depense(3000, "marab.");
    public static Depense territoireSurface = new Depense(1800, "sectorSurf");
    public static Depense territoireMain = new Depense(2200, "sectorMain");
    public static Depense creationSkid = new Depense(2000, "skidblad.");
    public static Depense translation = new Depense(1750, "translat.");
    public static Depense rvlp = new Depense(3000, "rvlp");
    public static Depense clone = new Depense(1500, "clone");
    public static Depense build = new Depense(4000, "build");
    public static Depense reboot = new Depense(3000, "reboot");

    /// <summary>
    /// Only entry given a third argument, so it gets maintien 1000 and bonus 4000; all others keep
    /// bonus 0.
    /// </summary>
    public static Depense climsc = new Depense(1000, "climsc", 4000);
    public static Depense jeremification = new Depense(1250, "jeremif.");
    public static Depense tour = new Depense(1000, "tour");
    public static Depense scanner = new Depense(1000, "scanner");
    public static Depense decryptageJournal = new Depense(1000, "decrypt.");
    public static Depense overvehicule = new Depense(1000, "overv.");
    public static Depense spectreTerrestre = new Depense(750, "spectre");
    public static Depense cryptoSmasher = new Depense(500, "cryptosm.");
    public static Depense boostBouclierSkid = new Depense(500, "skidboost");
    public static Depense activationTunnelLyoko = new Depense(500, "tunnel");
    public static Depense autoSuperscan = new Depense(500, "autosps.");
    public static Depense connexionCarthage = new Depense(250, "co.virtual");
    public static Depense connexionLyoko = new Depense(250, "co.lyoko");
}
public class Depense
{
    public string nom = string.Empty;
    public int bonus;
    public int maintien;

    /// <summary>
    /// Arguments run upkeep, name, bonus: new Depense(1500, "clone") gives maintien 1500, nom
    /// "clone", bonus 0.
    /// </summary>
    public Depense(int MAINTI = 0, string NOM = "", int BONUS = 0)
    {
        this.bonus = BONUS;
        this.maintien = MAINTI;

        this.nom = NOM;
        // No duplicate check: two instances with the same nom both stay listed, in creation order.
        Depense.liste.Add(this);
    }

    /// <summary>
    /// Static initializers run before the first instance is built, so liste exists before any
    /// constructor adds to it.
    /// </summary>
    public static List<Depense> liste = new List<Depense>();
}
