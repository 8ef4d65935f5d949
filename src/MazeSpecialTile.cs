/*
 * A maze tile that, when triggered, either spawns monsters or, as a key tile, asks its manager to
 * spawn the key once no enemy guides remain in the key room. Non-key tiles wander the maze through
 * AutoMove, which OnEnable starts, moving one tile per step after raycasts confirm the path is
 * open. Init must run first to set the manager, the key flag and the remembered local position;
 * Reset restores that position and deactivates the tile.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;

public class MazeSpecialTile : MonoBehaviour
{
    public bool isKey = false;//토길것.

    public bool isMonsterCalled = false;

    public MazeKeyManager manager;

    public Vector3 original_localPos = Vector3.zero;

    public void CallAction()
    {
        
        if (isActiveAndEnabled)
        {
            // Stopping by string name works only because OnEnable started the coroutine by the
            // same name; killing the tweens stops any move already under way.
            StopCoroutine("AutoMove");
            DOTween.Kill(transform);

            Debug.Log("CallAction for SpecialTile");
            isMonsterCalled = true;
            Vector3 pos;
            // Monsters spawn at the tile's x and z, with the height fixed at -1.5.
            pos = new Vector3(transform.localPosition.x, -1.5f, transform.localPosition.z);

            //튈 대상인데 모든 몬스터가 사라졌다면 키.

            if (isKey && isMonsterCalled)
            {
                // The key appears only when no guide is an enemy, meaning one that is not
                // recyclable, not being destroyed, in the xana camp and in the key room.
                bool isEverythingGone = true;
                //적들만...남겨두고.
                foreach (LyokoGuide g in LyokoGuide.liste)
                {
                    if (!g.recyclable && !g.enDestruction && g.camp == Camps.xana && g.carthagePos == CarthagePos.inKeyRoom)
                    {
                        //여기서 비워두지 않음 이제.
                        isEverythingGone = false;
                    }
                }

                if (isEverythingGone)
                {
                    //키를 스폰시킴.
                    manager.OnEndBattleForKey();
                }
            }
            else
            {

                Camps.xana.CreateMonsters_ForMaze(isKey, pos);
                
            }

            // Key tiles stay active, while other tiles disable themselves after spawning, which
            // also ends AutoMove.
            if (!isKey)
            {
                this.gameObject.SetActive(false);
            }
        }


    }

    public GameObject GetKeyTile()
    {
        return manager.keyTile;
    }

    public void OnMazeTileBattleEnded()
    {
        Debug.Log("OnMazeTileBattleEnded");
        if (isKey)
        {
            // Unlike CallAction, this spawns the key without recounting the remaining guides.
            manager.OnEndBattleForKey();
        }
    }

    public IEnumerator AutoMove()
    {
        while (isActiveAndEnabled)
        {
            float distance = LyokoGuide.tileDistance;
            Vector3 dir;
            switch (Random.Range(0, 4))
            {
                case 0:
                    dir = new Vector3(0f, 0f, 1f);
                    break;
                case 1:
                    dir = new Vector3(1f, 0f, 0f);
                    break;
                case 2:
                    dir = new Vector3(-1f, 0f, 0f);
                    break;
                default:
                    dir = new Vector3(0f, 0f, -1f);
                    break;
            }

            // Casting from 6 units above the tile keeps the rays clear of the tile itself.
            Vector3 origin = transform.position + Vector3.up * 6f;
            RaycastHit hit;

            // The path is tested at one third, two thirds and the full tile distance. At each
            // point the forward ray must hit nothing and a downward ray within 10 units must find
            // ground, so a wall or gap anywhere cancels the step. For example, with tileDistance 3
            // the checks fall at 1, 2 and 3 units.
            if (!Physics.Raycast(origin, dir, out hit, distance * 0.33f)
                && Physics.Raycast(origin + dir * distance * 0.33f, Vector3.down, out hit, 10f)
                && !Physics.Raycast(origin, dir, out hit, distance * 0.66f)
                && Physics.Raycast(origin + dir * distance * 0.66f, Vector3.down, out hit, 10f)
                && !Physics.Raycast(origin, dir, out hit, distance)
                && Physics.Raycast(origin + dir * distance, Vector3.down, out hit, 10f))
            {
                RaycastHit floorHit;
                if (Physics.Raycast(origin + dir * distance, Vector3.down, out floorHit, 10f))
                {
                    // The tile snaps to the centre of the floor piece over 1 second, then waits 2
                    // seconds so the tweens finish before the next pick.
                    if (floorHit.collider.gameObject.name.Contains("maze"))
                    {
                        transform.DOMoveX(floorHit.collider.gameObject.transform.position.x, 1f, false)
                        .SetEase(Ease.Linear);
                        transform.DOMoveZ(floorHit.collider.gameObject.transform.position.z, 1f, false)
                        .SetEase(Ease.Linear);

                        yield return new WaitForSeconds(2f);
                    }
                    else
                    {
                        yield return new WaitForFixedUpdate();
                    }
                }
                else
                {
                    yield return new WaitForFixedUpdate();
                }
            }
            else
            {
                // A blocked direction is retried on the next physics step with a new random pick.
                yield return new WaitForFixedUpdate();
            }
        }
    }

    public void Reset()
    {
        isKey = false;
        isMonsterCalled = false;
        StopCoroutine("AutoMove");
        this.gameObject.SetActive(false);
        // A zero vector counts as never recorded, so a tile whose real start is the origin stays
        // where it is.
        if (original_localPos != Vector3.zero)
        {
            this.transform.localPosition = original_localPos;
        }
    }

    public void OnEnable()
    {
        // Key tiles never wander.
        if (!isKey)
        {
            StartCoroutine("AutoMove");
        }
    }

    //키타일은 몬스터가없다.
    //몬스터 타일은 몬스터가 있다.

    public void Init(MazeKeyManager _manager, bool _isKey)
    {
        isKey = _isKey;//토길것.
        manager = _manager;
        isMonsterCalled = false;

        original_localPos = this.transform.localPosition;

        // Activation fires OnEnable, and isKey is already set, so only monster tiles start moving.
        this.gameObject.SetActive(true);
        
    }
}
