/*
 * Skidbladnir is a SeaVehicle whose Init override stores the instance in the static Instance field
 * instead of generating build info. It also keeps a linked tower ID and a list of Navskid
 * vehicles, and reports itself as linked from that tower ID alone.
 */
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;
///<summary>Nested inside stage3DVirtual.
/// </summary>
public class Skidbladnir : SeaVehicle
{
    public bool axePrincipalDeverouiller = false;

    public int ID_tour_LINK = -1; //id of the tower linked to that skidbladnir

    public List<Navskid> navSkidsListe = new List<Navskid>();
    public static Skidbladnir Instance;

    /// <summary>
    /// Because base.Init is not called, Initialisation still registers this vehicle by name, but
    /// GenerateBuildInfo never runs for it.
    /// </summary>
    public override void Init()
    {
        // Each initialization overwrites Instance, so it points at the most recently initialized
        // Skidbladnir.
        Instance = this;
    }

    #region Depart_Arrimage_Desarrimage
    public void rentrer(){}
    public void plonger(){}
    public void sonar(bool activer = true){}
    public void boucliers(bool activer = true){}
    private void changeApparence(){}
    public void arrimer(){}
    public void stabilisateurs(bool activer = true){}
    public void SetObjectif(){}
    public void desarrimer(){}
    public void missile(){}
    public void startMove(){}
    public void arreter(){}
    public void recupération(bool all = true, LyokoGuerrier LG = null){}
    public void embarquement(LyokoGuerrier LGuerrier, bool forCockpit = false){}
    public void debarquement(bool all = true, LyokoGuerrier LG = null){}
    public void largage(bool all = true, LyokoGuerrier LG = null){}
    public bool isLinked()
    {
        // Both the unset value -1 and an ID of 0 count as unlinked.
        if (ID_tour_LINK != 0 && ID_tour_LINK != -1)
            return true;
        return false;
    }
    #endregion
    #region equipage_et_stations
    private void embarquer_LGuerrier_cockpit(LyokoGuerrier lg){}
    private void debarquer_LGuerrier_cockpit(){}
    #endregion
}
