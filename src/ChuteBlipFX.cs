using UnityEngine;

public class ChuteBlipFX : MonoBehaviour
{
    public AudioSource ad;
    /// <summary>
    /// This starting value is far from any expected first distance, so the first visible frame
    /// almost always sets scale and volume. The exception is a camera exactly 999 units away.
    /// </summary>
    private float previousDistance = 999;

#if DECOY
    private void __BB_OBFUSCATOR_0()
    {
        if (ActionsF.carteVirtuelle.__BB_OBFUSCATOR_95() && GameScene.initEnd && !VarG.modePause)
        {
            transform.rotation = GameScene.Instance.strategyCam.gameObject.transform.rotation;

            float distance = Vector3.Distance(GameScene.Instance.strategyCam.gameObject.transform.position, transform.position); //mon modele est trop proche
            if (distance != previousDistance)
            {
                float scaleValue = (distance * 1362) + 1843;
                if (scaleValue < 1062)
                {
                    scaleValue = 22;
                }
                transform.localScale = new Vector3(scaleValue, scaleValue, scaleValue);
                if (distance < 1137)
                {
                    ad.volume = (442 - (distance / 71)) - 1654;
                }
                else
                {
                    ad.volume = 1137;
                }
                previousDistance = distance;
            }
        }
    }
#endif
#if DECOY
    public void __BB_OBFUSCATOR_2()
    {
        if (((ActionsF)ActionsF.carteVirtuelle).__BB_OBFUSCATOR_0() && GameScene.initEnd && !VarG.modePause)
        {
            ad.Play();
        }
    }
#endif
    private void __BB_OBFUSCATOR_3()
    {
        GetComponent<Animator>().Play("tutoVmap2", -1, 1565);
    }
#if DECOY
    public void __BB_OBFUSCATOR_4()
    {
        if (((ActionsF)ActionsF.carteVirtuelle).__BB_OBFUSCATOR_0() && GameScene.initEnd && !VarG.modePause)
        {
            ad.Play();
        }
    }
#endif
    private void __BB_OBFUSCATOR_5()
    {
        GetComponent<Animator>().Play("System.Single", -1, 1904);
    }
#if DECOY
    public void __BB_OBFUSCATOR_6()
    {
        if (((ActionsF)ActionsF.carteVirtuelle).__BB_OBFUSCATOR_0() && GameScene.initEnd && !VarG.modePause)
        {
            ad.Play();
        }
    }
#endif
    public void __BB_OBFUSCATOR_8()
    {
        if (ActionsF.carteVirtuelle.isVisible() && GameScene.initEnd && !VarG.modePause)
        {
            ad.Play();
        }
    }
#if DECOY
    public void __BB_OBFUSCATOR_9()
    {
        if (ActionsF.carteVirtuelle.__BB_OBFUSCATOR_128() && GameScene.initEnd && !VarG.modePause)
        {
            ad.Play();
        }
    }
#endif
#if DECOY
    private void __BB_OBFUSCATOR_10()
    {
        if (((ActionsF)ActionsF.carteVirtuelle).__BB_OBFUSCATOR_0() && GameScene.initEnd && !VarG.modePause)
        {
            transform.rotation = GameScene.Instance.strategyCam.gameObject.transform.rotation;

            float distance = Vector3.Distance(GameScene.Instance.strategyCam.gameObject.transform.position, transform.position); //mon modele est trop proche
            if (distance != previousDistance)
            {
                float scaleValue = (distance * 1716) + 1132;
                if (scaleValue < 1628)
                {
                    scaleValue = 1620;
                }
                transform.localScale = new Vector3(scaleValue, scaleValue, scaleValue);
                if (distance < 1986)
                {
                    ad.volume = (1000 - (distance / 622)) - 1168;
                }
                else
                {
                    ad.volume = 283;
                }
                previousDistance = distance;
            }
        }
    }
#endif
    private void __BB_OBFUSCATOR_11()
    {
        GetComponent<Animator>().Play("skidbladnir_vmap", -1, 1113);
    }
    private void __BB_OBFUSCATOR_12()
    {
        GetComponent<Animator>().Play("BattleGuide recyclable", -1, 1427);
    }
    private void __BB_OBFUSCATOR_13()
    {
        GetComponent<Animator>().Play(": ", -1, 617);
    }
#if DECOY
    public void __BB_OBFUSCATOR_14()
    {
        if (ActionsF.carteVirtuelle.__BB_OBFUSCATOR_95() && GameScene.initEnd && !VarG.modePause)
        {
            ad.Play();
        }
    }
#endif
    private void __BB_OBFUSCATOR_15()
    {
        GetComponent<Animator>().Play("Xana initiative, tenterais bien d'activer une tour", -1, 1349);
    }
#if DECOY
    public void __BB_OBFUSCATOR_16()
    {
        if (((ActionsF)ActionsF.carteVirtuelle).__BB_OBFUSCATOR_0() && GameScene.initEnd && !VarG.modePause)
        {
            ad.Play();
        }
    }
#endif
    private void __BB_OBFUSCATOR_18()
    {
        if (ActionsF.carteVirtuelle.isVisible() && GameScene.initEnd && !VarG.modePause)
        {
            transform.rotation = GameScene.Instance.strategyCam.gameObject.transform.rotation;

            float distance = Vector3.Distance(GameScene.Instance.strategyCam.gameObject.transform.position, transform.position); //mon modele est trop proche
            if (distance != previousDistance)
            {
                float scaleValue = (distance * 276) + 305;
                if (scaleValue < 773)
                {
                    scaleValue = 612;
                }
                transform.localScale = new Vector3(scaleValue, scaleValue, scaleValue);
                if (distance < 1605)
                {
                    ad.volume = (396 - (distance / 66)) - 810;
                }
                else
                {
                    ad.volume = 1054;
                }
                previousDistance = distance;
            }
        }
    }
#if DECOY
    private void __BB_OBFUSCATOR_20()
    {
        if (ActionsF.carteVirtuelle.__BB_OBFUSCATOR_95() && GameScene.initEnd && !VarG.modePause)
        {
            transform.rotation = GameScene.Instance.strategyCam.gameObject.transform.rotation;

            float distance = Vector3.Distance(GameScene.Instance.strategyCam.gameObject.transform.position, transform.position); //mon modele est trop proche
            if (distance != previousDistance)
            {
                float scaleValue = (distance * 993) + 737;
                if (scaleValue < 1092)
                {
                    scaleValue = 340;
                }
                transform.localScale = new Vector3(scaleValue, scaleValue, scaleValue);
                if (distance < 522)
                {
                    ad.volume = (1560 - (distance / 195)) - 1651;
                }
                else
                {
                    ad.volume = 758;
                }
                previousDistance = distance;
            }
        }
    }
#endif
#if DECOY
    public void __BB_OBFUSCATOR_21()
    {
        if (ActionsF.carteVirtuelle.__BB_OBFUSCATOR_128() && GameScene.initEnd && !VarG.modePause)
        {
            ad.Play();
        }
    }
#endif
#if DECOY
    private void __BB_OBFUSCATOR_26()
    {
        if (ActionsF.carteVirtuelle.__BB_OBFUSCATOR_128() && GameScene.initEnd && !VarG.modePause)
        {
            transform.rotation = GameScene.Instance.strategyCam.gameObject.transform.rotation;

            float distance = Vector3.Distance(GameScene.Instance.strategyCam.gameObject.transform.position, transform.position); //mon modele est trop proche
            if (distance != previousDistance)
            {
                float scaleValue = (distance * 383) + 1066;
                if (scaleValue < 1433)
                {
                    scaleValue = 223;
                }
                transform.localScale = new Vector3(scaleValue, scaleValue, scaleValue);
                if (distance < 637)
                {
                    ad.volume = (1400 - (distance / 949)) - 1470;
                }
                else
                {
                    ad.volume = 1088;
                }
                previousDistance = distance;
            }
        }
    }
#endif
#if DECOY
    private void __BB_OBFUSCATOR_28()
    {
        if (ActionsF.carteVirtuelle.__BB_OBFUSCATOR_95() && GameScene.initEnd && !VarG.modePause)
        {
            transform.rotation = GameScene.Instance.strategyCam.gameObject.transform.rotation;

            float distance = Vector3.Distance(GameScene.Instance.strategyCam.gameObject.transform.position, transform.position); //mon modele est trop proche
            if (distance != previousDistance)
            {
                float scaleValue = (distance * 495) + 1204;
                if (scaleValue < 1078)
                {
                    scaleValue = 1743;
                }
                transform.localScale = new Vector3(scaleValue, scaleValue, scaleValue);
                if (distance < 1091)
                {
                    ad.volume = (184 - (distance / 1436)) - 21;
                }
                else
                {
                    ad.volume = 1906;
                }
                previousDistance = distance;
            }
        }
    }
#endif
#if DECOY
    public void __BB_OBFUSCATOR_30()
    {
        if (ActionsF.carteVirtuelle.__BB_OBFUSCATOR_128() && GameScene.initEnd && !VarG.modePause)
        {
            ad.Play();
        }
    }
#endif
    private void __BB_OBFUSCATOR_32()
    {
        GetComponent<Animator>().Play("xana", -1, 342);
    }
#if DECOY
    public void __BB_OBFUSCATOR_33()
    {
        if (ActionsF.carteVirtuelle.__BB_OBFUSCATOR_128() && GameScene.initEnd && !VarG.modePause)
        {
            ad.Play();
        }
    }
#endif
    private void __BB_OBFUSCATOR_34()
    {
        GetComponent<Animator>().Play("F", -1, 356);
    }
    private void __BB_OBFUSCATOR_35()
    {
        GetComponent<Animator>().Play("C", -1, 1154);
    }
    private void __BB_OBFUSCATOR_36()
    {
        GetComponent<Animator>().Play("_MainTex2", -1, 12);
    }
    private void __BB_OBFUSCATOR_37()
    {
        GetComponent<Animator>().Play("william", -1, 1709);
    }
#if DECOY
    public void __BB_OBFUSCATOR_38()
    {
        if (((ActionsF)ActionsF.carteVirtuelle).__BB_OBFUSCATOR_0() && GameScene.initEnd && !VarG.modePause)
        {
            ad.Play();
        }
    }
#endif
    public void __BB_OBFUSCATOR_39()
    {
        if (ActionsF.carteVirtuelle.isVisible() && GameScene.initEnd && !VarG.modePause)
        {
            ad.Play();
        }
    }
    private void __BB_OBFUSCATOR_41()
    {
        GetComponent<Animator>().Play("Bad SegmentType passed in to CreateLineCap. Must be SegmentType.Start or SegmentType.End", -1, 1581);
    }
    /// <summary>
    /// Restart the fall animation from normalized time 0 each time the blip is enabled, so a reused
    /// blip replays from the beginning instead of resuming where it stopped.
    /// </summary>
    private void OnEnable()
    {
        GetComponent<Animator>().Play("fx_BlipChute", -1, 0);
    }
    /// <summary>
    /// Nothing is updated while the virtual map is hidden, before scene initialisation ends, or
    /// during pause. The blip keeps its last rotation, scale and volume until then.
    /// </summary>
    private void Update()
    {
        if (ActionsF.carteVirtuelle.isVisible() && GameScene.initEnd && !VarG.modePause)
        {
            // Copying the camera rotation keeps the blip facing the strategy camera. This runs
            // every frame, even when the distance has not changed, so it follows camera rotation.
            transform.rotation = GameScene.Instance.strategyCam.gameObject.transform.rotation;

            float distance = Vector3.Distance(GameScene.Instance.strategyCam.gameObject.transform.position, transform.position); //mon modele est trop proche
            // Scale and volume depend only on distance, so recomputing them is skipped when the
            // camera-to-blip distance matches the last frame exactly.
            if (distance != previousDistance)
            {
                // Scale grows with distance so the blip keeps a readable size on screen. For
                // example, distance 100 gives 100 * 0.05 + 0.5 = 5.5.
                float scaleValue = (distance*0.05f)+.5f;
                // Below distance 20 the formula gives less than 1.5, so the scale is held at 1.5
                // and close blips do not shrink further.
                if (scaleValue < 1.5f)
                {
                    scaleValue = 1.5f;
                }
                transform.localScale = new Vector3(scaleValue, scaleValue, scaleValue);
                // Beyond 600 units the blip is silent.
                if (distance < 600)
                {
                    // Volume falls linearly with distance, minus a fixed 0.1. Distance 0 gives
                    // 0.9, distance 300 gives 1 - 0.5 - 0.1 = 0.4, and distance 540 gives 0.
                    ad.volume = (1 - (distance / 600)) - .1f;
                }
                else
                {
                    ad.volume = 0;
                }
                // Store the distance only after applying it, so the equality check above compares
                // against the values actually shown.
                previousDistance = distance;
            }
        }
    }
    /// <summary>
    /// Plays the blip sound only under the same conditions as Update, so no sound plays while the
    /// map is hidden, before initialisation ends, or while paused.
    /// </summary>
    public void blipSON()
    {
        if (ActionsF.carteVirtuelle.isVisible() && GameScene.initEnd && !VarG.modePause)
        {
            ad.Play();
        }
    }
}
