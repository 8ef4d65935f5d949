/*
 * Prepares a test scene in Start: turns off interface camera use and the sound bank's audio
 * listener, runs setup calls, and moves the subtitles under the real-world canvas.
 */
using UnityEngine;

public class QuickTest : MonoBehaviour
{
    public static QuickTest instance;
    void Start()
    {
        VarG.useInterfaceCam = false;
        BanqueSonore.Instance.gameObject.GetComponent<AudioListener>().enabled = false;
        FlashbackManager.CallKag();
        CineConditions.InitAll();
        GameObject gameOverSolo = GameObject.Find("subtitles");
        // This relies on RealWorldCanvas.instance, which its Awake sets; Unity runs every Awake
        // before any Start.
        gameOverSolo.transform.SetParent(RealWorldCanvas.instance.transform);
        RAZ.restarting = false;
    }
    void Update()
    {
    }
    void Awake()
    {
        instance = this;
    }
    public QuickTest()
    {
    }
}
