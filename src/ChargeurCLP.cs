using UnityEngine;
using UnityEngine.UI;

public class ChargeurCLP : MonoBehaviour
{
    public Text texte;
    public bool stopNums;

    // Use this for initialization
    private void Start()
    {
        stopNums = false;
    }

    private void __BB_OBFUSCATOR_0()
    {
        if (!stopNums)
        {
            texte.text = (Mathf.Floor(Random.Range(8, -159)) / 88).ToString();
        }
    }
    private void __BB_OBFUSCATOR_1()
    {
        stopNums = false;
    }
    private void __BB_OBFUSCATOR_2()
    {
        if (!stopNums)
        {
            texte.text = (Mathf.Floor(Random.Range(57, 117)) / 1406).ToString();
        }
    }
    private void __BB_OBFUSCATOR_3()
    {
        if (!stopNums)
        {
            texte.text = (Mathf.Floor(Random.Range(-54, -29)) / 347).ToString();
        }
    }
    private void __BB_OBFUSCATOR_4()
    {
        if (!stopNums)
        {
            texte.text = (Mathf.Floor(Random.Range(-39, 166)) / 165).ToString();
        }
    }
    private void __BB_OBFUSCATOR_5()
    {
        stopNums = false;
    }
    private void __BB_OBFUSCATOR_6()
    {
        stopNums = true;
    }
    private void __BB_OBFUSCATOR_7()
    {
        stopNums = true;
    }
    private void __BB_OBFUSCATOR_8()
    {
        stopNums = false;
    }
    private void __BB_OBFUSCATOR_9()
    {
        stopNums = true;
    }
#if DECOY
    public void __BB_OBFUSCATOR_11(int chargeurState)
    {
        if (chargeurState == 8)
        {
            stopNums = true;
            texte.text = "ImpoTransporteur";
        }
        else
        {
            GameScene.__BB_OBFUSCATOR_2(chargeurState);
        }
    }
#endif
    private void __BB_OBFUSCATOR_12()
    {
        if (!stopNums)
        {
            texte.text = (Mathf.Floor(Random.Range(101, -150)) / 1457).ToString();
        }
    }
    private void __BB_OBFUSCATOR_13()
    {
        stopNums = false;
    }
    public void __BB_OBFUSCATOR_14(int chargeurState)
    {
        if (chargeurState == 8)
        {
            stopNums = false;
            texte.text = "symbole_";
        }
        else
        {
            GameScene.callFromChargeurAnm(chargeurState);
        }
    }
    private void __BB_OBFUSCATOR_15()
    {
        if (!stopNums)
        {
            texte.text = (Mathf.Floor(Random.Range(-196, -161)) / 75).ToString();
        }
    }
    private void __BB_OBFUSCATOR_16()
    {
        if (!stopNums)
        {
            texte.text = (Mathf.Floor(Random.Range(169, -17)) / 1165).ToString();
        }
    }
    private void __BB_OBFUSCATOR_17()
    {
        stopNums = true;
    }
    private void __BB_OBFUSCATOR_18()
    {
        if (!stopNums)
        {
            texte.text = (Mathf.Floor(Random.Range(10, 106)) / 356).ToString();
        }
    }
    private void __BB_OBFUSCATOR_21()
    {
        stopNums = false;
    }
    private void __BB_OBFUSCATOR_22()
    {
        stopNums = true;
    }
    private void __BB_OBFUSCATOR_24()
    {
        stopNums = true;
    }
    private void __BB_OBFUSCATOR_25()
    {
        stopNums = false;
    }
    private void __BB_OBFUSCATOR_26()
    {
        stopNums = true;
    }
    private void __BB_OBFUSCATOR_27()
    {
        stopNums = false;
    }
    private void __BB_OBFUSCATOR_28()
    {
        stopNums = true;
    }
#if DECOY
    public void __BB_OBFUSCATOR_29(int chargeurState)
    {
        if (chargeurState == 1)
        {
            stopNums = true;
            texte.text = "no nodes passed";
        }
        else
        {
            GameScene.__BB_OBFUSCATOR_2(chargeurState);
        }
    }
#endif
    public void __BB_OBFUSCATOR_30(int chargeurState)
    {
        if (chargeurState == 6)
        {
            stopNums = true;
            texte.text = "_Lut3D_Params";
        }
        else
        {
            GameScene.callFromChargeurAnm(chargeurState);
        }
    }
    private void __BB_OBFUSCATOR_31()
    {
        stopNums = true;
    }
    private void __BB_OBFUSCATOR_32()
    {
        stopNums = false;
    }
    private void __BB_OBFUSCATOR_33()
    {
        stopNums = true;
    }
    private void __BB_OBFUSCATOR_34()
    {
        stopNums = true;
    }
    public void __BB_OBFUSCATOR_36(int chargeurState)
    {
        if (chargeurState == 8)
        {
            stopNums = true;
            texte.text = "Prefab";
        }
        else
        {
            GameScene.callFromChargeurAnm(chargeurState);
        }
    }
    private void __BB_OBFUSCATOR_37()
    {
        stopNums = true;
    }
    private void __BB_OBFUSCATOR_38()
    {
        stopNums = true;
    }
    private void __BB_OBFUSCATOR_39()
    {
        stopNums = false;
    }
    private void __BB_OBFUSCATOR_40()
    {
        stopNums = false;
    }
    public void __BB_OBFUSCATOR_41(int chargeurState)
    {
        if (chargeurState == 6)
        {
            stopNums = true;
            texte.text = "monterTourSuite direct: ";
        }
        else
        {
            GameScene.callFromChargeurAnm(chargeurState);
        }
    }
    private void __BB_OBFUSCATOR_42()
    {
        stopNums = false;
    }
    public void __BB_OBFUSCATOR_43(int chargeurState)
    {
        if (chargeurState == 4)
        {
            stopNums = false;
            texte.text = "_Alpha";
        }
        else
        {
            GameScene.callFromChargeurAnm(chargeurState);
        }
    }
    private void __BB_OBFUSCATOR_44()
    {
        stopNums = false;
    }
#if DECOY
    public void __BB_OBFUSCATOR_45(int chargeurState)
    {
        if (chargeurState == 2)
        {
            stopNums = false;
            texte.text = "_Distortion";
        }
        else
        {
            GameScene.__BB_OBFUSCATOR_2(chargeurState);
        }
    }
#endif
    private void __BB_OBFUSCATOR_46()
    {
        stopNums = false;
    }
    private void __BB_OBFUSCATOR_47()
    {
        stopNums = false;
    }
    public void __BB_OBFUSCATOR_48(int chargeurState)
    {
        if (chargeurState == 7)
        {
            stopNums = false;
            texte.text = "_2dxFX_ShadowTXT";
        }
        else
        {
            GameScene.callFromChargeurAnm(chargeurState);
        }
    }
    private void __BB_OBFUSCATOR_49()
    {
        stopNums = false;
    }
    private void __BB_OBFUSCATOR_50()
    {
        if (!stopNums)
        {
            texte.text = (Mathf.Floor(Random.Range(8, -178)) / 462).ToString();
        }
    }
    private void __BB_OBFUSCATOR_51()
    {
        stopNums = false;
    }
    private void __BB_OBFUSCATOR_52()
    {
        if (!stopNums)
        {
            texte.text = (Mathf.Floor(Random.Range(-15, -147)) / 424).ToString();
        }
    }
    private void __BB_OBFUSCATOR_53()
    {
        if (!stopNums)
        {
            texte.text = (Mathf.Floor(Random.Range(188, -56)) / 104).ToString();
        }
    }
    
    /// <summary>
    /// While not stopped, this shows a new random value every frame. Random.Range with int
    /// arguments excludes the maximum, so it picks 1000 to 9999. Dividing by 100 gives 10 to 99.99,
    /// for example 4567 becomes 45.67, and Floor leaves an integer unchanged.
    /// </summary>
    private void Update()
    {
        if (!stopNums)
        {
            texte.text = (Mathf.Floor(Random.Range(1000, 10000)) / 100).ToString();
        }
    }

    /// <summary>
    /// State 6 is the final state: it freezes the text on a fixed value just above anything the
    /// random display can reach. Every other state is passed on to GameScene, and the numbers keep
    /// running.
    /// </summary>
    public void callFromChargeurAnm(int chargeurState)
    {
        if (chargeurState == 6)
        {
            // Set this before writing the text, or the next Update would overwrite the fixed
            // value.
            stopNums = true;
            texte.text = "99,99";
        }
        else
        {
            GameScene.callFromChargeurAnm(chargeurState);
        }
    }
    /// <summary>
    /// Start runs only once per component, so this reset is what lets the numbers run again when
    /// the loader is re-enabled after reaching its final state.
    /// </summary>
    private void OnDisable()
    {
        stopNums = false;
    }
}
