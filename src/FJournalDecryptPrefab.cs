/*
 * Drives a grid of animated lock cells. appearCall resets every cell, scales and fades in the
 * container, shuffles the cells and queues each one in three pending lists, then startAppear
 * reveals the queued cells one at a time. Once every cell has appeared, Update compares each
 * cell's shuffled position against decryptageTaux and plays its Unlocked or Unlocking state. Cells
 * are removed from a pending list once their state plays, so each state is triggered only once.
 */
using System;
using System.Collections;
using UnityEngine;
using DG.Tweening;
using System.Collections.Generic;
using UnityEngine.UI;

public class FJournalDecryptPrefab : FContentPrefab {

    public List<Animator> caseDecryptList = new List<Animator>();
    [HideInInspector]
    public List<Animator> caseDecryptListToActivate = new List<Animator>();
    [HideInInspector]
    public List<Animator> caseDecryptListToUnlock = new List<Animator>();
    [HideInInspector]
    public List<Animator> caseDecryptListToUnlocking = new List<Animator>();

    public GameObject ensemble;

    public float eachC = 2.8f;
    public int decryptageTaux;

    private void Update()
    {
        if (!VarG.modePause && !RAZ.restarting)
        {
            // Whatever the inspector holds, the step used is 2.83 on every unpaused frame.
            eachC = 2.83f;
            // Threshold checks wait until startAppear has emptied the activation queue.
            if (caseDecryptListToActivate.Count == 0 && caseDecryptListToUnlocking.Count != 0)
            {
                float i = 0f;
                foreach (Animator caseDecrypt in caseDecryptList)
                {
                    // Position i maps to i*eachC. With decryptageTaux 10, positions 0 to 3 (0 to
                    // 8.49) unlock, positions 4 to 7 (11.32 to 19.81) fall within 20 and play
                    // Unlocking, and position 8 (22.64) stays locked.
                    if (i * eachC < decryptageTaux)
                    {
                        if (caseDecryptListToUnlock.Contains(caseDecrypt))
                        {
                            caseDecrypt.Play("decryptCase_Unlocked");
                            logicAction.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonjournalFranzDecrypt_unlockCadenas);
                            caseDecryptListToUnlock.Remove(caseDecrypt);
                        }
                    }
                    else if (i * eachC <= decryptageTaux * 2f && caseDecryptListToUnlocking.Contains(caseDecrypt))
                    {
                        logicAction.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonjournalFranzDecrypt_unlockCadenas2);
                        caseDecrypt.Play("decryptCase_Unlocking");
                        caseDecryptListToUnlocking.Remove(caseDecrypt);
                    }
                    i++;
                }
            }
        }
    }

  void Start () {

        foreach (Animator caseDecrypt in caseDecryptList)
        {
            caseDecrypt.Play("decryptCase_Init");
        }

    }

    public void appearCall () {

        foreach (Animator caseDecrypt in caseDecryptList)
        {
            caseDecrypt.Play("decryptCase_Init");
        }

        ensemble.transform.localScale = Vector3.one * 2;
        ensemble.GetComponent<CanvasGroup>().alpha = 0;
        ensemble.transform.DOScale(Vector3.one,  4);
        ensemble.GetComponent<CanvasGroup>().DOFade(1,  3.5f);

        // Shuffling first makes the cells that unlock at a given rate land at random places in the
        // grid.
        for (int i = 0; i < caseDecryptList.Count; i++)
        {
            // Stockez la valeur à l'indice actuel
            Animator temp = caseDecryptList[i];
            // Générez un indice aléatoire entre 0 et la fin de la liste
            int randomIndex = UnityEngine.Random.Range(i, caseDecryptList.Count);

            // Échangez les valeurs à l'indice actuel et à l'indice aléatoire
            caseDecryptList[i] = caseDecryptList[randomIndex];
            caseDecryptList[randomIndex] = temp;
        }

        foreach (Animator caseDecrypt in caseDecryptList)
        {
            caseDecryptListToActivate.Add(caseDecrypt);
            caseDecryptListToUnlock.Add(caseDecrypt);
            caseDecryptListToUnlocking.Add(caseDecrypt);
        }


        StartCoroutine(startAppear());
    }

    public IEnumerator startAppear()
    {
        int rndNum;

        // Revealing stops early if the window closes, leaving the remaining cells queued.
        while (caseDecryptListToActivate.Count > 0 && logicAction.IsOpen(false))
        {

            if (!VarG.modePause)
            {

                rndNum = UnityEngine.Random.Range(0, caseDecryptListToActivate.Count - 1);

                caseDecryptListToActivate[rndNum].Play("decryptCase_Appear");

                caseDecryptListToActivate.RemoveAt(rndNum);

                if ( logicAction.IsOpen(true) )
                {
                    yield return new WaitForSeconds(0.1f);
                }
                else
                {
                    yield return new WaitForSeconds(0.4f);
                }
            }
            else
            {
                // While paused, the coroutine waits a frame without revealing anything.
                yield return null;
            }
        }
    }
}
