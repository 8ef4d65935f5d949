using UnityEngine;

/// <summary>
/// Groups named effect steps, each taking one of three forms: forward to cg.polymorphAnmCall(), set
/// this GameObject's active flag, or set the flag and then play a named Animator state from a fixed
/// normalized time.
/// </summary>
public class EffetPolymorphie : MonoBehaviour
{
    /// <summary>
    /// Target of every forwarding step; none of those methods checks it for null, so an unassigned
    /// reference throws as soon as one of them runs.
    /// </summary>
    public CarteGraph cg;
    /// <summary>
    /// Used by each playing step with layer -1, which makes Unity play the first state it finds
    /// under the given name, on whichever layer holds it.
    /// </summary>
    public Animator anm;

    public void upperMidEastState1()
    {
        // In this and the other showing steps, activation comes before Play. A normalized time of
        // 55 means 55 full lengths of the state, since 1.0 marks one complete pass.
        gameObject.SetActive(true);
        anm.Play("_Value1", -1, 55f);
    }

    public void upperMidEastState1Hiden()
    {
        // Only hides the object; the Animator is left in whatever state upperMidEastState1
        // started.
        gameObject.SetActive(false);
    }

    public void upperMidEastState2()
    {
        gameObject.SetActive(true);
        anm.Play("_Alpha", -1, 1448f);
    }

    public void upperMidEastState2Hiden()
    {
        // Unlike the first Hiden step, this one leaves the object's active flag and the Animator
        // as they are and hands control to cg.
        cg.polymorphAnmCall();
    }

    public void lowerMidEastState1()
    {
        // Each of the three lowerMidEast steps only forwards to cg, so all of them produce the
        // same call.
        cg.polymorphAnmCall();
    }

    public void lowerMidEastState1Hiden()
    {
        cg.polymorphAnmCall();
    }

    public void lowerMidEastState2()
    {
        cg.polymorphAnmCall();
    }

    public void vif2()
    {
        gameObject.SetActive(true);
        anm.Play("\n", -1, 1368f);
    }

    public void vif1()
    {
        gameObject.SetActive(true);
        // vif1 and vif2 both activate and start their states at nearby offsets, 1384 and 1368.
        // Their Hiden steps forward to cg instead of hiding the object.
        anm.Play("2DxFX/Standard/FireAdditive", -1, 1384f);
    }

    public void vif2Hiden()
    {
        cg.polymorphAnmCall();
    }

    public void vif1Hiden()
    {
        cg.polymorphAnmCall();
    }

    public void profiler1Hiden()
    {
        // All four profiler steps, shown and hidden alike, reduce to the same forwarding call.
        cg.polymorphAnmCall();
    }

    public void profiler2()
    {
        cg.polymorphAnmCall();
    }

    public void profiler2Hiden()
    {
        cg.polymorphAnmCall();
    }

    public void profiler1()
    {
        cg.polymorphAnmCall();
    }

    public void spectral1()
    {
        gameObject.SetActive(true);
        anm.Play("Light", -1, 1156f);
    }

    public void spectral1Hiden()
    {
        // Plays the same state as spectral1, but from 749 instead of 1156, and the object is
        // deactivated before Play rather than activated.
        gameObject.SetActive(false);
        anm.Play("Light", -1, 749f);
    }

    public void green2()
    {
        cg.polymorphAnmCall();
    }

    public void green2Hiden()
    {
        cg.polymorphAnmCall();
    }

    public void relais1()
    {
        cg.polymorphAnmCall();
    }

    public void finJeuAelita()
    {
        // The four finJeu steps differ only by name; each forwards to cg.
        cg.polymorphAnmCall();
    }

    public void finJeuMvoix()
    {
        cg.polymorphAnmCall();
    }

    public void finJeuAelita2()
    {
        cg.polymorphAnmCall();
    }

    public void finJeuMvoix2()
    {
        cg.polymorphAnmCall();
    }

    public void relais1Hiden()
    {
        cg.polymorphAnmCall();
    }

    public void fogBlitz1()
    {
        cg.polymorphAnmCall();
    }

    public void fogBlitzHiden()
    {
        cg.polymorphAnmCall();
    }

    public void voguilace1()
    {
        cg.polymorphAnmCall();
    }

    public void kisky1()
    {
        // Shows the object without calling Play, so the Animator keeps whatever state it already
        // holds.
        gameObject.SetActive(true);
    }

    public void fogBuzz()
    {
        gameObject.SetActive(true);
        anm.Play("blocParalysie", -1, 621f);
    }

    public void fogBuzzHiden()
    {
        gameObject.SetActive(false);
    }

    public void noFogButton1()
    {
        gameObject.SetActive(false);
        anm.Play("fAnomalieDesactiv", -1, 795f);
    }

    public void noFogButton1Hiden()
    {
        // Leaves the object inactive, as noFogButton1 does, but skips noFogButton1's Play of the
        // state at 795.
        gameObject.SetActive(false);
    }

    public void relaysTower1()
    {
        gameObject.SetActive(false);
        // Deactivates first and then plays from 61, the reverse of the order used by the showing
        // steps above.
        anm.Play("green", -1, 61f);
    }

    public void magneticWall1()
    {
        gameObject.SetActive(false);
        anm.Play("AZERTY", -1, 939f);
    }

    public void stateD()
    {
        gameObject.SetActive(true);
        anm.Play("GetTerritoireDesert", -1, 1773f);
    }

    public void stateDHiden()
    {
        // Despite the suffix, this sets the object active like stateD, only without replaying the
        // state at 1773.
        gameObject.SetActive(true);
    }

    public void stateM()
    {
        gameObject.SetActive(false);
        anm.Play("mily", -1, 972f);
    }

    public void stateMHiden()
    {
        gameObject.SetActive(false);
    }

    public void loadSceneScene()
    {
        // The four loadScene steps that deactivate are identical; loadSceneKeyNull is the one that
        // forwards to cg instead.
        gameObject.SetActive(false);
    }

    public void loadSceneSceneSuite()
    {
        gameObject.SetActive(false);
    }

    public void loadSceneKey()
    {
        gameObject.SetActive(false);
    }

    public void loadSceneKeySuite()
    {
        gameObject.SetActive(false);
    }

    public void loadSceneKeyNull()
    {
        cg.polymorphAnmCall();
    }

    public void aelitaSysteme2Call()
    {
        gameObject.SetActive(true);
        anm.Play("aelita", -1, 141f);
    }

    public void aelitaSysteme2CallHiden()
    {
        // The paired show step plays a state from 141, while this step leaves the object alone and
        // forwards to cg.
        cg.polymorphAnmCall();
    }

    public void creationSamAnm()
    {
        gameObject.SetActive(true);
        anm.Play("v {0} {1} {2}\n", -1, 591f);
    }

    public void mvoixCall()
    {
        gameObject.SetActive(true);
        anm.Play("mvoix_idle", -1, 1544f);
    }

    public void junctionBox1()
    {
        gameObject.SetActive(true);
        anm.Play("step Devirt And Rebirth on Earth From RTTP for ", -1, 1191f);
    }

    public void junctionBox1Hiden()
    {
        gameObject.SetActive(true);
        // Keeps the object active and plays a different state from 26; junctionBox1XHiden is the
        // step that deactivates.
        anm.Play("box", -1, 26f);
    }

    public void franzFlash1()
    {
        gameObject.SetActive(true);
        anm.Play("franz", -1, 549f);
    }

    public void junctionBox1XHiden()
    {
        gameObject.SetActive(false);
    }

    public void relaisTransfert1()
    {
        cg.polymorphAnmCall();
    }

    public void introBds1()
    {
        gameObject.SetActive(true);
    }

    public void introBds2()
    {
        gameObject.SetActive(true);
    }

    public void introBdsButtonLine1()
    {
        gameObject.SetActive(false);
        // Deactivates and then plays from 1831; introBdsButtonLine1Hiden only deactivates, so the
        // two differ just by this Play.
        anm.Play("buttonLine mal nommé!", -1, 1831f);
    }

    public void introBdsButtonLine1Hiden()
    {
        gameObject.SetActive(false);
    }

    public void samBdsBox()
    {
        gameObject.SetActive(false);
        anm.Play("You need to set a tag!", -1, 1823f);
    }

    public void samBdsBoxHiden()
    {
        gameObject.SetActive(false);
    }

    public void tradFonction2()
    {
        gameObject.SetActive(false);
        anm.Play(" ", -1, 1387f);
    }

    public void buttonSpectrumColourTeint1()
    {
        gameObject.SetActive(true);
        anm.Play("VolumeFenetres", -1, 43f);
    }

    public void buttonSpectrumColourTeint1States()
    {
        // Paired with buttonSpectrumColourTeint1, which plays from 43, this States step forwards
        // to cg rather than changing visibility.
        cg.polymorphAnmCall();
    }

    public void bloqueZoom1()
    {
        gameObject.SetActive(true);
        anm.Play("0.0 fps", -1, 50f);
    }

    public void bloqueZoom1States()
    {
        // bloqueZoom1 shows the object and plays from 50, this step forwards to cg, and
        // bloqueZoom1Hiden deactivates, giving three distinct behaviours under one prefix.
        cg.polymorphAnmCall();
    }

    public void bloqueZoom1Hiden()
    {
        gameObject.SetActive(false);
    }

    public void creationDistanceCheckPathAdded()
    {
        gameObject.SetActive(false);
        anm.Play("System.Boolean", -1, 1558f);
    }

    public void antenneRouge1()
    {
        gameObject.SetActive(true);
        anm.Play(", ", -1, 486f);
    }

    public void antenneRouge1Hiden()
    {
        // Activates without Play, unlike antenneRouge1, which also plays a state from 486.
        gameObject.SetActive(true);
    }

    public void absorption1()
    {
        gameObject.SetActive(false);
    }

    public void indispoAnim1()
    {
        gameObject.SetActive(true);
        anm.Play("indispo", -1, 1491f);
    }

    public void indisponibilite1()
    {
        gameObject.SetActive(false);
    }

    public void blocPassagerSur1()
    {
        gameObject.SetActive(false);
        anm.Play("blocPassagerSur", -1, 1556f);
    }

    public void trame966()
    {
        gameObject.SetActive(false);
        // Each trame step's numeric suffix equals its normalized start time, here 966; trame1131,
        // trame284, trame1919, trame1114, trame1500, trame958 and trame1216 follow the same
        // pattern.
        anm.Play("no GameScene Instance found", -1, 966f);
    }

    public void trame1131()
    {
        gameObject.SetActive(true);
        anm.Play(" - ", -1, 1131f);
    }

    public void afficher1()
    {
        // afficher1 through afficher9 all do exactly this, with no Play and no call to cg.
        gameObject.SetActive(true);
    }

    public void afficher2()
    {
        gameObject.SetActive(true);
    }

    public void trame284()
    {
        gameObject.SetActive(false);
        anm.Play("More receivers are blocked than specified in constructor (", -1, 284f);
    }

    public void difficulty1()
    {
        gameObject.SetActive(true);
        anm.Play("difficulty", -1, 611f);
    }

    public void masquer1()
    {
        // masquer1 through masquer9 all just deactivate the object in the same way.
        gameObject.SetActive(false);
    }

    public void masquer2()
    {
        gameObject.SetActive(false);
    }

    public void trame1919()
    {
        gameObject.SetActive(true);
        anm.Play("http://docs.google.com/forms/d/1QWhQmOuvX6I9yjINWlK6sEIzKujhdf2kNdklHm9ZTmQ/", -1, 1919f);
    }

    public void masquer3()
    {
        gameObject.SetActive(false);
    }

    public void afficher3()
    {
        gameObject.SetActive(true);
    }

    public void afficher4()
    {
        gameObject.SetActive(true);
    }

    public void changeMusic1()
    {
        gameObject.SetActive(false);
        anm.Play("ChangeMusic", -1, 547f);
    }

    public void cryptoNumbers1()
    {
        gameObject.SetActive(false);
        anm.Play("sps_cryptoNumbers_o", -1, 76f);
    }

    public void afficher5()
    {
        gameObject.SetActive(true);
    }

    public void blipRegulier1()
    {
        gameObject.SetActive(true);
        anm.Play("blipRegulier", -1, 182f);
    }

    public void afficher6()
    {
        gameObject.SetActive(true);
    }

    public void s5()
    {
        gameObject.SetActive(true);
        anm.Play("s5", -1, 781f);
    }

    public void masquer4()
    {
        gameObject.SetActive(false);
    }

    public void transformer1()
    {
        // transformer1 through transformer5 each forward to cg and leave the object and the
        // Animator untouched here.
        cg.polymorphAnmCall();
    }

    public void transformer2()
    {
        cg.polymorphAnmCall();
    }

    public void masquer5()
    {
        gameObject.SetActive(false);
    }

    public void transformer3()
    {
        cg.polymorphAnmCall();
    }

    public void transformer4()
    {
        cg.polymorphAnmCall();
    }

    public void masquer6()
    {
        gameObject.SetActive(false);
    }

    public void afficher7()
    {
        gameObject.SetActive(true);
    }

    public void camCityDistrict1()
    {
        gameObject.SetActive(true);
        anm.Play("camCity_district", -1, 969f);
    }

    public void trame1114()
    {
        gameObject.SetActive(false);
        anm.Play(":", -1, 1114f);
    }

    public void trame1500()
    {
        gameObject.SetActive(true);
        anm.Play("- waiting for build -", -1, 1500f);
    }

    public void afficher8()
    {
        gameObject.SetActive(true);
    }

    public void trame958()
    {
        gameObject.SetActive(true);
        anm.Play("Source Object: ", -1, 958f);
    }

    public void transformer5()
    {
        cg.polymorphAnmCall();
    }

    public void masquer7()
    {
        gameObject.SetActive(false);
    }

    public void masquer8()
    {
        gameObject.SetActive(false);
    }

    public void masquer9()
    {
        gameObject.SetActive(false);
    }

    public void trame1216()
    {
        gameObject.SetActive(false);
        anm.Play(" supplied)", -1, 1216f);
    }

    public void afficher9()
    {
        gameObject.SetActive(true);
    }

    public void Call()
    {
        gameObject.SetActive(true);
        // The only step that starts its state at normalized time 0, so polymorphieAnm runs from
        // its first frame rather than from an offset.
        anm.Play("polymorphieAnm", -1, 0f);
    }

    public void changeIMG()
    {
        cg.polymorphAnmCall();
    }

    public void terminer()
    {
        // Deactivates without playing anything or notifying cg, unlike Call, which pairs
        // activation with Play.
        gameObject.SetActive(false);
    }
}
