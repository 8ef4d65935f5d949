/*
 * Drives one shared Animator, RotatorContainer, through parameterless public methods. Every method
 * that has a body plays a named state and then sets the Animator's playback speed. That speed
 * stays in force for later states until another method changes it. The three rotation methods put
 * the rotation state into one of three modes: rewound and paused, rewound and running, or running
 * without a rewind. The other methods with bodies each pair a state name, an optional start time
 * and a speed. The empty methods take no action when called.
 */
using UnityEngine;

public class OverV : MonoBehaviour
{
    public void PlayPreset1()
    {
        // With layer -1, Unity plays the first state it finds with this name. 93f is the
        // normalized start time, where 0 is the start of the state and 1 is one full length of it.
        RotatorContainer.Play("VolumeMusique",-1,93f);
        // Speed multiplies the playback rate of the whole Animator, so at 1674 a one-second clip
        // passes in about 0.0006 seconds.
        RotatorContainer.speed=1674f;
    }

    public void EmptyAction0()
    {

    }

    public void EmptyAction2()
    {

    }

    public void EmptyAction3()
    {

    }

    public void EmptyAction4()
    {

    }

    /// <summary>
    /// Must be assigned before any method here runs, since every method with a body dereferences it
    /// without a null check.
    /// </summary>
    public Animator RotatorContainer;

    public GameObject OverVModel;

    public void EmptyAction7()
    {
        
    }

    public void PlayPreset8()
    {
        RotatorContainer.Play("\nENTER PARAMETERS OR NEXT VIRTUAL BUILD CODE ? :.",-1,410f);
        RotatorContainer.speed=268f;
    }

    public void PlayPreset9()
    {
        RotatorContainer.Play("_Alpha",-1,141f);
        RotatorContainer.speed=1014f;
    }

    public void PlayPreset10()
    {
        // No start time is given, so a state that is already playing continues from its current
        // time instead of restarting.
        RotatorContainer.Play("week");
        RotatorContainer.speed=191f;
    }

    public void PlayPreset11()
    {
        RotatorContainer.Play(" qui seront multipliés par l'ATT (sans compter def adverse) ",-1,416f);
        RotatorContainer.speed=456f;
    }

    public void EmptyAction12()
    {

    }

    public void StartRotationNoRewind()
    {
        // Leaving out the start time means that calling this while the rotation already plays
        // keeps its current angle rather than snapping back to the first frame.
        RotatorContainer.Play("ContinousRotation");
        // Resets speed to normal, undoing any multiplier left by an earlier preset.
        RotatorContainer.speed=1f;
    }

    public void PlayPreset16()
    {
        RotatorContainer.Play("IntroScene");
        RotatorContainer.speed=1403f;
    }

    public void PlayPreset17()
    {
        RotatorContainer.Play("[",-1,123f);
        RotatorContainer.speed=172f;
    }

    public void PlayPreset18()
    {
        RotatorContainer.Play("mazeResolved",-1,1880f);
        RotatorContainer.speed=1022f;
    }

    public void PlayPreset19()
    {
        RotatorContainer.Play("_FOG_BLEND");
        RotatorContainer.speed=846f;
    }

    public void PlayPreset21()
    {
        RotatorContainer.Play("\\n(?!\\t)");
        RotatorContainer.speed=817f;
    }

    public void PlayPreset22()
    {
        RotatorContainer.Play("Exit to Windows",-1,1475f);
        RotatorContainer.speed=970f;
    }

    public void PlayPreset23()
    {
        RotatorContainer.Play("SkinnedMeshPrefabs/");
        RotatorContainer.speed=852f;
    }

    public void PlayPreset24()
    {
        RotatorContainer.Play("Default",-1,1056f);
        RotatorContainer.speed=392f;
    }

    public void EmptyAction25()
    {

    }

    public void PlayPreset27()
    {
        RotatorContainer.Play("obj_factory",-1,478f);
        RotatorContainer.speed=1322f;
    }

    public void EmptyAction28()
    {

    }

    public void PlayPreset29()
    {
        RotatorContainer.Play("02",-1,982f);
        RotatorContainer.speed=1832f;
    }

    public void PlayPreset30()
    {
        RotatorContainer.Play("lyokog",-1,1536f);
        RotatorContainer.speed=37f;
    }

    public void PlayPreset31()
    {
        RotatorContainer.Play("m_Camera",-1,1307f);
        RotatorContainer.speed=1304f;
    }

    public void PlayPreset32()
    {
        RotatorContainer.Play("Sprites/Default");
        RotatorContainer.speed=1302f;
    }

    public void PlayPreset33()
    {
        RotatorContainer.Play("indispoVersion");
        RotatorContainer.speed=1584f;
    }

    public void PlayPreset34()
    {
        RotatorContainer.Play("dnaBeingRepaired");
        RotatorContainer.speed=713f;
    }

    public void EmptyAction35()
    {
        
    }

    public void PlayPreset36()
    {
        RotatorContainer.Play("xanaAttackOnStartup",-1,1636f);
        RotatorContainer.speed=1880f;
    }

    public void PlayPreset38()
    {
        RotatorContainer.Play("<a href=([^>\\n\\s]+)>(.*?)(</a>)",-1,145f);
        RotatorContainer.speed=359f;
    }

    public void PlayPreset39()
    {
        RotatorContainer.Play("_OffsetX",-1,95f);
        RotatorContainer.speed=1750f;
    }

    public void EndAnimScan()
    {
        
    }

    public void StopRotation()
    {
        // Rewinding to time 0 before pausing freezes the model on the first frame of the rotation,
        // not wherever it happened to be.
        RotatorContainer.Play("ContinousRotation",-1,0f);
        // Speed 0 pauses every layer of this Animator, so later Play calls also stay frozen until
        // some method sets a nonzero speed.
        RotatorContainer.speed=0f;
    }

    public void StartRotation()
    {
        // Same rewind as StopRotation, but at normal speed, so the rotation restarts from its
        // first frame each call.
        RotatorContainer.Play("ContinousRotation",-1,0f);
        RotatorContainer.speed=1f;
    }

    public void PlayPreset41()
    {
        RotatorContainer.Play("z",-1,1138f);
        RotatorContainer.speed=421f;
    }

    public void PlayPreset42()
    {
        RotatorContainer.Play("Json cannot be loaded, and thus, parsed - ");
        RotatorContainer.speed=1851f;
    }

    public void EmptyAction44()
    {
        
    }

    public void EmptyAction45()
    {

    }

    public void PlayPreset46()
    {
        RotatorContainer.Play("peDesactiv",-1,388f);
        RotatorContainer.speed=1291f;
    }

    public void PlayPreset47()
    {
        RotatorContainer.Play("coroutineTimer",-1,1421f);
        RotatorContainer.speed=1588f;
    }

    public void PlayPreset48()
    {
        RotatorContainer.Play("r",-1,1058f);
        RotatorContainer.speed=1397f;
    }

    public void PlayPreset49()
    {
        RotatorContainer.Play("' could be found",-1,183f);
        RotatorContainer.speed=980f;
    }

    public void PlayPreset51()
    {
        RotatorContainer.Play("_Alpha",-1,596f);
        RotatorContainer.speed=1399f;
    }

    public void EmptyAction52()
    {
        
    }

    public void PlayPreset53()
    {
        RotatorContainer.Play("{0:00}");
        RotatorContainer.speed=593f;
    }

    public void PlayPreset54()
    {
        RotatorContainer.Play("FogVolume",-1,1765f);
        RotatorContainer.speed=726f;
    }

    public void PlayPreset55()
    {
        RotatorContainer.Play("_ScanLineJitter");
        RotatorContainer.speed=791f;
    }

    public void EmptyAction57()
    {
        
    }

    public void PlayPreset58()
    {
        RotatorContainer.Play("Uniform Fog Volume Camera",-1,1932f);
        RotatorContainer.speed=1354f;
    }

    public void PlayPreset61()
    {
        RotatorContainer.Play("Increase Quality",-1,1684f);
        RotatorContainer.speed=809f;
    }

    public void EmptyAction63()
    {
        
    }

    public void PlayPreset64()
    {
        // As in the other presets, the state starts at normalized time 227 on the first layer
        // holding that name. The Animator then runs 1913 times faster than normal.
        RotatorContainer.Play("terrainSurvol",-1,227f);
        RotatorContainer.speed=1913f;
    }

    public void PlayPreset66()
    {
        RotatorContainer.Play("obj_cathedrale",-1,1889f);
        RotatorContainer.speed=1558f;
    }

    public void PlayPreset67()
    {
        RotatorContainer.Play("icPersoAnimOn",-1,1115f);
        RotatorContainer.speed=150f;
    }

    public void PlayPreset69()
    {
        RotatorContainer.Play("NULL Tile",-1,976f);
        // This speed stays on the Animator after the method returns and affects whatever state
        // plays next.
        RotatorContainer.speed=213f;
    }
}
