/*
 * Runs one territory's maze. Init binds the territory's special tiles, loads the shared blip
 * prefabs and resets the countdown. OpenMaze_Start picks one tile at random as the key tile, marks
 * the rest as enemy tiles under their own blip effects and starts T_countdown. Each UpdateTimer
 * call that finds an increment reached takes one step off the on-screen countdown, and closes the
 * maze at zero. OnEndBattleForKey resolves the maze, while statusM moves closed, opening, opened,
 * closing, and CloseMaze_End sets it back to closed.
 */
using System.Collections.Generic;
using UnityEngine;

public class MazeKeyManager : VirtualBuild
{
    public MainTimer T_countdown;
    public bool affMessage1Unique = false;
    public bool affMessage2Unique = false;
    public List<MazeSpecialTile> mazeSpecialTiles = null;
    public List<GameObject> tilesFX = new List<GameObject>();
    public MazeStatus statusM;
    public GameObject keyTile;
    /// <summary>
    /// Static, so shared by every manager; the first Init loads both prefabs and later calls reuse
    /// them.
    /// </summary>
    public static Object prefabBlipkey = null;
    public static Object prefabBlipenemy = null;

    /// <summary>
    /// Blip effects are parented under the tiles, so destroying each tile's children removes them;
    /// tilesFX only drops its references.
    /// </summary>
    public void ClearMaze()
    {
        MazeGenerator.Instance.InterruptClosing_IfStarted();
        tilesFX.Clear();
        foreach (MazeSpecialTile m1 in mazeSpecialTiles)
        {
            foreach (Transform child in m1.gameObject.transform)
                Destroy(child.gameObject);
            m1.Reset();
        }
    }

    /// <summary>
    /// The timer stop and countdown reset run even when CloseMaze returns early because the maze is
    /// already closing or closed.
    /// </summary>
    public void raz()
    {
        CloseMaze(true);
        T_countdown.Stop();
        ActionsF.carthageCountdown.graph.ResetCountdown();
        MazeGenerator.Instance.InterruptClosing_IfStarted();
    }

    public void OnEndBattleForKey()
    {
        // The key tile position is read here, before ClearMaze resets the tiles.
        CarthageBridge.SetKeyRoomBridge_Position(keyTile.transform.position);
        ClearMaze();

        T_countdown.Stop();

        ActionsF.carthageCountdown.graph.GetCountdownObj().endAll(false, false);

        MSG.affMultiple(MSG.GetWord("mazeResolved"), MSGcolor.blue);
        VarG.carthageParam.EnableMaze(false);
        ActionsF.carthageSensors.KeyActivated_CallAnim();
        LyokoGuideUtilities.ManageLyokoGuides_OnMazeResolved();

        // Unity cannot start a coroutine on an inactive GameObject, so the close delay only runs
        // while the countdown graph is active.
        if (ActionsF.carthageCountdown.graph.gameObject.activeSelf)
            ActionsF.carthageCountdown.graph.StartCoroutine(ActionsF.carthageCountdown.graph.StartCloseDelay());
    }

    /// <summary>
    /// Only the first matching tile within 4 units is triggered. Disabled tiles and tiles whose
    /// monster was already called are skipped, and false means none matched.
    /// </summary>
    public bool CallIfSpecialTile(Vector3 tilePos, Vector3 tileLocalPos)
    {

        foreach (MazeSpecialTile m1 in mazeSpecialTiles)
        {
            if (m1.isActiveAndEnabled == true && !m1.isMonsterCalled && Vector3.Distance(tilePos, m1.gameObject.transform.position) < 4.0f)
            {
                m1.CallAction();
                return true;
            }
        }
        return false;
    }

    public GameObject GetKeyTile()
    {
        return keyTile;
    }

    public void CloseMaze_End()
    {
        Debug.Log("CloseMaze_End");
        statusM = MazeStatus.closed;
        ActionsF.carthageSensors.UpdateTextColor_FromMaze();
        if (ActionsF.carthageCountdown.IsOpen(false))
            ActionsF.carthageCountdown.Fermer();
    }

    /// <summary>
    /// The guard makes repeated calls no-ops until the maze is closed again; direct is only
    /// forwarded to StartClose.
    /// </summary>
    private void CloseMaze(bool direct = false)
    {
        if (statusM == MazeStatus.closing || statusM == MazeStatus.closed)
            return;
        statusM = MazeStatus.closing;
        ActionsF.carthageSensors.UpdateTextColor_FromMaze();
        ClearMaze();
        Debug.Log("debutFermetureLabyrinthe");
        MSG.affMultiple(MSG.GetWord("mazeClosing"), MSGcolor.blue);
        ActionsF.carthageSensors.MazeClosing_CallAnim();
        T_countdown.Stop();
        LyokoGuideUtilities.ManageLyokoGuides_OnMazeClosing();
        MazeGenerator.Instance.StartClose(direct);
    }

    public void UpdateTimer()
    {

        if (T_countdown.incrementReach())
        {
            ActionsF.carthageCountdown.graph.GetCountdownObj().decrement();
            // The countdown ends only when all four components of the timer vector are zero.
            if (ActionsF.carthageCountdown.graph.GetCountdownObj().timer == Vector4.zero)
            {
                Debug.Log("COUNTDOWN REACHED 0");
                T_countdown.Stop();
                ActionsF.carthageCountdown.graph.GetCountdownObj().endAll(false, true);
                // Timeout closes use the default, non-direct close, unlike raz.
                CloseMaze();
            }
        }
    }

    public void OpenMaze_Start()
    {
        // Calls in any state other than closed do nothing, so an open or closing maze is never
        // reopened.
        if (statusM == MazeStatus.closed)
        {
            if (!ActionsF.carthageSensors.IsOpen(false))
                ActionsF.carthageSensors.Execution(true);

            ActionsF.carthageCountdown.graph.ResetCountdown();

            statusM = MazeStatus.opening;
            ActionsF.carthageSensors.UpdateTextColor_FromMaze();
            // This flag is cleared so its one use per maze is available again.
            VarG.meduseFonction.usedOncePerMaze = false;

            ClearMaze();
            // The integer Random.Range excludes its maximum, so with 5 tiles keyRdTile is 0 to 4.
            // With no tiles the loop never runs and no key tile is assigned.
            int keyRdTile = Random.Range(0, mazeSpecialTiles.Count);
            for (int i = 0; i < mazeSpecialTiles.Count; i++)
            {
                GameObject tileFX;
                if (i == keyRdTile)
                {
                    tileFX = Instantiate(prefabBlipkey, mazeSpecialTiles[i].gameObject.transform) as GameObject;
                    tileFX.SetActive(true);

                    mazeSpecialTiles[i].Init(this, true);

                    tileFX.GetComponent<Animator>().enabled = true; tileFX.GetComponent<Animator>().Play("fx_BlipCarthageKey", -1, 0);
                    keyTile = mazeSpecialTiles[i].gameObject;
                }
                else
                {
                    tileFX = Instantiate(prefabBlipenemy, mazeSpecialTiles[i].gameObject.transform) as GameObject;
                    tileFX.SetActive(true);
                    // Only enemy tiles are explicitly activated here.
                    mazeSpecialTiles[i].gameObject.SetActive(true);

                    mazeSpecialTiles[i].Init(this, false);

                    tileFX.GetComponent<Animator>().enabled = true; tileFX.GetComponent<Animator>().Play("fx_BlipCarthageEnemy", -1, 0);
                }
                // A zeroed local pose centres the effect on its tile.
                tileFX.transform.localPosition = Vector3.zero; tileFX.transform.localRotation = Quaternion.Euler(0, 0, 0);
                tilesFX.Add(tileFX);
            }

            T_countdown.Start();
            ActionsF.carthageSensors.OnMazeOpenEvent();
            ActionsF.carthageCountdown.Execution(true);
            // Opening completes within this same call, so statusM goes straight from opening to
            // opened.
            OpenMaze_End();
        }
    }

    /// <summary>
    /// Same test and first-match rule as CallIfSpecialTile, using a single position.
    /// </summary>
    public bool CallIfSpecialTileClose(Vector3 lgPos)
    {

        foreach (MazeSpecialTile m3 in mazeSpecialTiles)
        {
            if (m3.isActiveAndEnabled == true && m3.isMonsterCalled == false && Vector3.Distance(lgPos, m3.gameObject.transform.position) < 4.0f)
            {
                m3.CallAction();
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Unlike the call checks, this uses a 5-unit radius and ignores whether the tile is active or
    /// already called.
    /// </summary>
    public MazeSpecialTile GetSpecialTile_IfClose(Vector3 guidePosition)
    {

        foreach (MazeSpecialTile m2 in mazeSpecialTiles)
        {
            if (Vector3.Distance(guidePosition, m2.gameObject.transform.position) < 5.0f)
                return m2;
        }
        return null;
    }

    public void Init(Territoire t)
    {
        mazeSpecialTiles = t.mazeSpecialTiles;
        if (MazeKeyManager.prefabBlipkey == null)
        {
            MazeKeyManager.prefabBlipkey = Resources.Load("FX/FX_BlipCarthageKey_Prefab");
            MazeKeyManager.prefabBlipenemy = Resources.Load("FX/FX_BlipCarthageEnemy_Prefab");
        }
        // An existing timer is kept and only stopped, so repeated Init calls reuse it.
        if (T_countdown == null)
            T_countdown = new MainTimer(0.0f);
        T_countdown.Stop();
        ActionsF.carthageCountdown.graph.ResetCountdown();
        GenerateBuildInfo("maze", VirtualBuildWindow.structureAssembler, 1, 0, true);
    }

    public void OpenMaze_End()
    {
        statusM = MazeStatus.opened;
        MazeGenerator.Instance.ResetColliders();
        ActionsF.carthageSensors.UpdateTextColor_FromMaze();
    }
}
