/*
 * Manages virtual worlds. Each world groups territories, and every initialised world is recorded
 * in the shared static list listeMv. The static methods walk that list to tick core and maze
 * timers, to reset every world or to rebuild every world. Initialisation must run first: it sets
 * the name and side, rolls the numeric key, registers the world and, for lyoko, attaches a core to
 * the game scene. Creation and destruction fan out to each territory, and the status reaches its
 * final value right away only when immediat is true.
 */
using Pathfinding;
using DG.Tweening;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class MondeVirtuel : VirtualBuild
{
    public string nom = string.Empty;
    public string nomTraduit = string.Empty;
    public Camps camp = Camps.jeremie;
    public List<Territoire> listeTerritoires = new List<Territoire>();

    public int accesClefNumerique;

    public MazeKeyManager mazeManager;

    public VirtualCore core;

    public static List<MondeVirtuel> listeMv= new List<MondeVirtuel>();

    /// <summary>
    /// Name checks here ignore case, while CallRebootWave and CreateClefNumerique compare the exact
    /// lowercase name. Every call appends to listeMv, even for a world already in the list.
    /// </summary>
    public MondeVirtuel Initialisation(string NOM, Camps CAMP, bool withMazeManager = false, string _coreName = "")
    {
        nom = NOM;
        camp = CAMP;
        CreateClefNumerique();
        listeMv.Add(this);
        // A core is made only when none is linked yet. It sits on the GameScene object and points
        // back to this world.
        if (NOM.ToLower() == "lyoko" && core == null)
        {
            core = GameScene.Instance.gameObject.AddComponent<VirtualCore>();
            core.nom = _coreName;
            core.linkedMV = this;
        }
        if (NOM.ToLower() != "reseau")
        {
            ActionsVirtualHeart.SetFromMV(this);
        }
        return this;

    }
    public static void UpdateTimers()
    {
        foreach (MondeVirtuel mv in listeMv)
        {
            if (mv.core != null)
            {
                mv.core.UpdateTimer();
                // The lyoko world copies carthage's status only while carthage is not created,
                // created or in creation. Any other carthage status leaves the world's status as
                // it is.
                if (mv == VarG.MV_lyoko)
                {
                    if (VarG.carthage.status == VirtualBuildStatus.notCreated || VarG.carthage.status == VirtualBuildStatus.created || VarG.carthage.status == VirtualBuildStatus.inCreation)
                        mv.status = VarG.carthage.status;

                }
            }
        }
    }
    /// <summary>
    /// Ticks only maze timers, for every registered world that has a maze manager. It runs apart
    /// from UpdateTimers.
    /// </summary>
    public static void UpdateTimersFast()
    {
        foreach (MondeVirtuel mv in listeMv)
        {
            if (mv.mazeManager != null)
            {
                mv.mazeManager.UpdateTimer();
            }
        }
    }

    public void CallRebootWave(bool part2 = false)
    {
        // Only a world named exactly "lyoko" reacts, and nothing happens while a restart is in
        // progress.
        if (this.nom != "lyoko" || RAZ.restarting)
            return;
        if (!ActionsF.carteVirtuelle.IsOpen())
            ActionsF.carteVirtuelle.Execution();
        ActionsF.carteVirtuelle.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonRebootWave);
        foreach (Territoire t in listeTerritoires)
        {
            t.CallRebootWave();
        }
        // Part one plays only the first sphere phase. Part two plays the second phase, calls
        // SetInconscient(0, 30f) on virtualised warriors whose guide is on a lyoko territory and
        // not being destroyed, then ends the reboot freeze of matching guides.
        if (!part2)
            GameScene.lyoko3D.rebootSphere_PlayPart1();
        else
        {
            GameScene.lyoko3D.rebootSphere_PlayPart2();
            foreach (LyokoGuerrier guerrier in LyokoGuerrier.liste)
            {
                if (guerrier.IsVirt() && (!guerrier.GetGuide().enDestruction && guerrier.GetGuide().GetTerritoire().getMondeVName() == "lyoko"))
                {
                    guerrier.SetInconscient(0, 30f);
                }
            }
            foreach (LyokoGuide guide in LyokoGuide.liste)
            {
                if (!guide.enDestruction && guide.GetTerritoire().getMondeVName() == "lyoko")
                {
                    guide.EndRebootFreeze();
                }
            }
        }
    }

    private void CreateClefNumerique()
    {
        if (nom == "reseau")
        {
            // Only "reseau" gets a key, the floor of a random float between 0 and 10001. Every
            // other world holds 0.
            accesClefNumerique = (int)Mathf.Floor(Random.Range(0.0f, 10001.0f));
        }
        else
        {
            accesClefNumerique = 0;
        }
    }

    /// <summary>
    /// The maze manager and core are reset in both modes. The registry is cleared only on a full
    /// reset, so after that CreateAll finds no world until worlds are initialised again.
    /// </summary>
    public static void RazALL(bool fromRVLP = false)
    {
        foreach (MondeVirtuel mv in listeMv)
        {
            if(!fromRVLP) //les missions RVLP vendant les mondes virtuels il ne faut pas toucher à la liste des territoires car ces éléments sont crées dans le desktop editor
            {
                mv.Detruire(true);
                mv.listeTerritoires.Clear();
            }
           
            if (mv.mazeManager != null)
            {
                mv.mazeManager.raz();
            }
            
                if (mv.core != null)
                {
                    mv.core.Raz();
                }
        }
        if(!fromRVLP)
            listeMv.Clear();
    }
    public static void CreateAll()
    {
        foreach (MondeVirtuel mv in listeMv)
        {
            mv.Creer(true);
        }
    }

    public void Detruire(bool immediat = false)
    {
        // Worlds that are not created or are already being destroyed are skipped, so repeated
        // calls do nothing. Without immediat the status stays inDestruction.
        if (status == VirtualBuildStatus.notCreated || status == VirtualBuildStatus.inDestruction)
            return; 
        status = VirtualBuildStatus.inDestruction;

        foreach (Territoire t in listeTerritoires)
        {
            t.Detruire(immediat, null, null);
        }

        if (immediat)
        {
            status = VirtualBuildStatus.notCreated;
        }
    }

    /// <summary>
    /// Unlike Detruire, there is no status guard. The numeric key is rolled again on every call.
    /// </summary>
    public void Creer(bool immediat = false)
    {
        status = VirtualBuildStatus.inCreation;

        foreach (Territoire t in listeTerritoires)
        {
            t.Creer(immediat, immediat);
        }

        CreateClefNumerique();

        if (immediat)
        {
            status = VirtualBuildStatus.created;
        }
    }
    public void RecreateFromRAZ()
    {
        Creer(true);
    }

    public void AddTerritoire(Territoire t)
    {
        listeTerritoires.Add(t);
    }

    public void RegenAllTowers()
    {
        foreach (Territoire t in listeTerritoires)
        {
            t.RegenAllTowers();
        }
    }

    public System.Collections.Generic.List<Territoire> GetExistingSurfaceSector()
    {
        // Holds only territories that are created and of surface type. The list is empty when
        // there are none.
        System.Collections.Generic.List<Territoire> decomp = new List<Territoire>();
        foreach(Territoire c in listeTerritoires)
        {
            if(c.status == VirtualBuildStatus.created && c.tType == TerritoireType.surface)
            {
                decomp.Add(c);
            }
        }
        return decomp;
    }

    /// <summary>
    /// Returns true as soon as one territory is being created or destroyed.
    /// </summary>
    public bool IsThereSectorChangingStatus()
    {
        foreach (Territoire t in listeTerritoires)
        {
            if (t.GetStatus() == VirtualBuildStatus.inCreation || t.GetStatus() == VirtualBuildStatus.inDestruction)
            {
                return true;
            }
        }
        return false;
    }
}
