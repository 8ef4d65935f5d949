/*
 * Builds a rich-text debug readout into a UI Text every frame while its GameObject is active.
 * Update first shows a waiting message until initialization ends and while a restart runs.
 * Otherwise it gathers names from several static game lists, filtering characters by world, last
 * objective and control state through the GetList helpers. Each name passes through ColorName for
 * a per-character color. Start sets the static Instance that Display dereferences, and caches the
 * scanners objective that GetListFactoryScanners compares against.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class DbgOverlay : MonoBehaviour
{
    public Text texte;
    private static int currentTime;
    private static int oldTime;
    /// <summary>
    /// Static, so the looked-up scanners objective is shared by every instance and survives after
    /// the component is destroyed.
    /// </summary>
    private static RealObjectif sc;
    public static DbgOverlay Instance;
    public string GetListFactoryScanners()
    {
        string spacedList = string.Empty;
        foreach (LyokoGuerrier item in LyokoGuerrier.liste) {
            // Keeps only available factory characters whose last reached objective is the cached
            // scanners objective; if the cache is null, the null check already skips everyone.
            if (!item.missionDisponible || item.world != WorldType.factory || item.objectifLastReached == null || item.objectifLastReached != sc)
                continue;
            // Every name gets a trailing space, so a list of two reads "a b " and an empty match
            // yields an empty string.
            spacedList += ColorName (item.nom) + " ";
        }
        return spacedList;
    }
    private void Start()
    {
        DbgOverlay.Instance = this;
        // The lookup runs only while the static cache is still null, so a later Start keeps the
        // first result.
        if (DbgOverlay.sc == null) {
            DbgOverlay.sc = RealObjectif.getByName ("obj_scanners");
        }
    }
    public string GetListFactoryCathedral()
    {
        string spacedList = string.Empty;
        foreach (LyokoGuerrier item in LyokoGuerrier.liste) {
            // Case-sensitive substring match on the objective name, so any objective containing
            // "cat" counts, not just one specific object.
            if (!item.missionDisponible || item.world != WorldType.factory || item.objectifLastReached == null || !item.objectifLastReached.name.Contains("cat"))
                continue;
            spacedList += ColorName (item.nom) + " ";
        }
        return spacedList;
    }
    public string GetListFactory()
    {
        string spacedList = string.Empty;
        foreach (LyokoGuerrier item in LyokoGuerrier.liste) {
            if (!item.missionDisponible || item.world != WorldType.factory)
                continue;
            spacedList += ColorName (item.nom) + " ";
        }
        return spacedList;
    }
    public string GetListCity()
    {
        string spacedList = string.Empty;
        foreach (LyokoGuerrier item in LyokoGuerrier.liste) {
            if (!item.missionDisponible || item.world != WorldType.city)
                continue;
            spacedList += ColorName (item.nom) + " ";
        }
        return spacedList;
    }
    public string getListXanafiedTEMP()
    {
        string spacedList = string.Empty;
        foreach (LyokoGuerrier item in LyokoGuerrier.liste) {
            // Temporary control means Xana control without the definitive flag; getListXanafiedDEF
            // lists the opposite case, so no character appears in both.
            if (!item.controleXana || item.isDefinitiveControl)
                continue;
            spacedList += ColorName (item.nom) + " ";
        }
        return spacedList;
    }
    public string getListContent(List<string> liste)
    {
        string spacedList = string.Empty;
        foreach (string item in liste) {
            spacedList += ColorName (item) + " ";
        }
        return spacedList;
    }
    public static void Display()
    {
        // Flips visibility: if the overlay is active and enabled it is hidden, otherwise
        // SetActive(true) is called, which also covers an active object whose component is
        // disabled.
        DbgOverlay.Instance.gameObject.SetActive (!DbgOverlay.Instance.isActiveAndEnabled);
    }
    private void Update()
    {
        if (!base.gameObject.activeSelf) {
            return;
        }
        // Checked before any list is read, so static game data that may not exist yet is never
        // touched.
        if (!GameScene.initEnd) {
            this.texte.text = "waiting initialization";
            return;
        }
        if (RAZ.restarting) {
            this.texte.text = "waiting restart";
            return;
        }
        string str1 = string.Empty;
        using (List<LyokoGuide>.Enumerator enumerator = LyokoGuide.liste.GetEnumerator()) {
            while (enumerator.MoveNext()) {
                LyokoGuide lyokoGuide = enumerator.Current;
                // Prepending reverses the order, so guides [a, b] produce "b a ".
                str1 = ColorName (lyokoGuide.nom) + " " + str1;
            }
        }
        string str2 = string.Empty;
        using (List<Procedure>.Enumerator enumerator2 = Procedure.liste.GetEnumerator()) {
            while (enumerator2.MoveNext()) {
                Procedure procedure = enumerator2.Current;
                // Only activated procedures get a line, so with none active this section stays
                // empty.
                if (procedure.isActivated ()) {
                    str2 = str2 + "<color=grey>procedure " + procedure.nom + "</color> : ON\n";
                }
            }
        }
        string str3 = "<color=grey>inventory:</color> ";
        using (List<InventoryItem>.Enumerator enumerator3 = InventoryManager.possessedItems.GetEnumerator()) {
            while (enumerator3.MoveNext()) {
                InventoryItem inventoryItem = enumerator3.Current;
                str3 = str3 + inventoryItem.GetNomTraduit () + " ";
            }
        }
        string str4 = "<color=grey>buildCodes:</color> ";
        foreach (Territoire territoire in VarG.MV_lyoko.listeTerritoires) {
            string str5 = str4;
            // Each territory starts on its own line, showing its build code, bipolar coordinates
            // and both way-tower values.
            str4 = str5 + "\n" + territoire.GetNomTraduit () + ": " + territoire.buildCode + " - bpc: " + territoire.bipolarCoordinates + " - wtA: " + territoire.wayTowerAccess + " - wTR: " + territoire.wayTowerRoad;
        }
        string str6 = str4 + "\ngarageskid: " + VarG.garageSkid.buildCode + "\nskidbladnir: " + VarG.skidbladnir.buildCode + "\nnavskidPurple: " + VarG.navskidPurple.buildCode;
        // Reads Scanner.liste at indices 0, 1 and 2, so the list must hold at least three scanners
        // or this line throws. The energy values follow the J,X,L,H label in the order jeremie,
        // xana, neutre, franz.
        this.texte.text = "\n<color=grey>citylist:</color> " + GetListCity() + "\n<color=grey>factorylist:</color> " + GetListFactory() + "\n<color=grey>factorylist_scanners: </color>" + GetListFactoryScanners() + "\n<color=grey>factorylist_cathedral: </color>" + GetListFactoryCathedral() + "\n<color=grey>transflist: </color>" + getListContent(VarG.transfertliste) + "\n<color=grey>scanlist: </color>" + getListContent(VarG.scannliste) + "\n<color=grey>scanner1: </color>" + ColorName(Scanner.liste[0].id_int) + "<color=grey>/2: </color>" + ColorName(Scanner.liste[1].id_int) + "<color=grey>/3: </color>" + ColorName(Scanner.liste[2].id_int) + "\n<color=grey> listguides: </color>" + str1 + "\n<color=grey> virtlist: </color>" + getListContent(VarG.virtliste) + "\n<color=grey> devirtlist: </color>" + getListContent(VarG.devirtliste) + "\n<color=grey> selectlist: </color>" + getListContent(VarG.selectionliste) + "\n<color=grey> frontierList: </color>" + getListContent(VarG.frontiereliste) + "\n<color=grey> lostlist: </color>" + getListContent(VarG.perdusliste) + "\n<color=grey> xanalistDef: </color>" + getListXanafiedDEF() + "\n<color=grey> xanalistTemp: </color>" + getListXanafiedTEMP() + "\n<color=grey> xanaPocketlist: </color> " + getListContent(VarG.xanaPocketliste) + "\n<color=grey>energy: J,X,L,H: </color>" + Camps.jeremie.energyManager.tauxACTUEL + ", " + Camps.xana.energyManager.tauxACTUEL + ", " + Camps.neutre.energyManager.tauxACTUEL + ", " + Camps.franz.energyManager.tauxACTUEL + "\n" + str2 + "\n" + str3 + "\n" + str6;
    }
    public string ColorName(string a)
    {
        // Only the five listed names are wrapped in color tags, and matching is case-sensitive.
        // Any other name, and null, is returned unchanged.
        if (a != null) {
            switch (a) {
            case "aelita":
                return "<color=magenta>" + a + "</color>";
            case "yumi":
                return "<color=red>" + a + "</color>";
            case "odd":
                return "<color=yellow>" + a + "</color>";
            case "ulrich":
                return "<color=cyan>" + a + "</color>";
            case "william":
                return "<color=orange>" + a + "</color>";
            }
        }
        return a;
    }
    public string getListXanafiedDEF()
    {
        string spacedList = string.Empty;
        foreach (LyokoGuerrier item in LyokoGuerrier.liste) {
            // Requires both Xana control and the definitive flag, the complement of the temporary
            // list within controlled characters.
            if (!item.controleXana || !item.isDefinitiveControl)
                continue;
            spacedList += ColorName (item.nom) + " ";
        }
        return spacedList;
    }
}
