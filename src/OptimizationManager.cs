/*
 * Applies a graphics preset to a set of render-texture cameras and the main visual camera whenever
 * Unity's quality level changes, then points the UI raw images at whatever textures those cameras
 * now render into. FixedUpdate polls QualitySettings once the ActionsF loading flags and
 * GameScene.initEnd are all set, and compares the result with the static lastQualityLevel. On a
 * difference it calls ResetQuality, which picks a Turn method by level, records the level and runs
 * cohesion. RAZ resets lastQualityLevel so the next poll reapplies the preset. Motion blur on the
 * vmap camera follows a saved preference on every poll, separately from quality.
 */
using UnityEngine;
using UnityStandardAssets.ImageEffects;

public class OptimizationManager : MonoBehaviour {

    /// <summary>
    /// Render targets come in SD/HD or Low/Normal/High sets, and the Turn methods switch each
    /// camera between them. cohesion must run after any switch because UI images keep the old
    /// texture.
    /// </summary>
    public RenderTexture rTex_vmapSD;
    public RenderTexture rTex_vmapHD;
    public RenderTexture rTex_superscanLow;
    public RenderTexture rTex_superscanNormal;
    public RenderTexture rTex_superscanHigh;
    public RenderTexture rTex_lgSD;
    public RenderTexture rTex_lgHD;
    public RenderTexture rTex_lyokoMapSD;
    public RenderTexture rTex_lyokoMapHD;
    public RenderTexture rTex_cmSD;
    public RenderTexture rTex_cmHD;
    public RenderTexture rTex_gyroSD;
    public RenderTexture rTex_gyroHD;
    public RenderTexture rTex_lgFusionSD;
    public RenderTexture rTex_lgFusionHD;
    public RenderTexture rTex_lgConfusionSD;
    public RenderTexture rTex_lgConfusionHD;
    public RenderTexture rTex_lgEchangeSD;
    public RenderTexture rTex_lgEchangeHD;
    /// <summary>
    /// Each camera object must carry every component the Turn methods fetch with GetComponent. If
    /// one is missing, the method stops at that line and the settings after it are not applied.
    /// </summary>
    public GameObject RTCamVmap;
    public GameObject RTCamSuperscan;
    public GameObject RTCamLocator;
    public GameObject RTCam_LG_virt;
    public GameObject RTCam_LG_virtComplete;
    public GameObject RTCamLyokoMap;
    public GameObject RTCam_CityMap;
    public GameObject RTCam_CityMapFree;
    public GameObject RTCam_GyroMap;
    public GameObject RTCam_Confusion;
    public GameObject RTCam_Echange;
    public GameObject RTCam_Fusion;
    public Camera CamVisual;

    /// <summary>
    /// Only TurnVeryHigh turns these two on, and cohesion turns them off below level 3. The Turn
    /// methods for lower levels never touch them.
    /// </summary>
    public ColorCorrectionCurves colorCorrection;

    public VignetteAndChromaticAberration vignette;
    /// <summary>
    /// Passed to the CameraMotionBlur component that testAddMotionBlur creates at runtime.
    /// </summary>
    public Texture2D noiseTexture;

    /// <summary>
    /// Level 0 turns off bloom, blur, antialiasing and vignette, and points each camera at its SD
    /// or Low texture.
    /// </summary>
    void TurnLow()
    {
        RTCamVmap.GetComponent<BloomOptimized>().enabled = false;
        RTCamVmap.GetComponent<Camera>().targetTexture = rTex_vmapSD;
        RTCamLocator.GetComponent<BloomOptimized>().enabled = false;
        RTCamLocator.GetComponent<Antialiasing>().enabled = false;
        // The locator camera keeps its current target texture, and only its sampling changes, so a
        // target must already be assigned.
        RTCamLocator.GetComponent<Camera>().targetTexture.filterMode = FilterMode.Point;
        RTCamSuperscan.GetComponent<Bloom>().enabled = false;
        RTCamSuperscan.GetComponent<BlurOptimized>().enabled = false;
        RTCamSuperscan.GetComponent<Camera>().targetTexture = rTex_superscanLow;
        RTCam_LG_virt.GetComponent<Antialiasing>().enabled = false;
        RTCam_LG_virt.GetComponent<Camera>().targetTexture = rTex_lgSD;
        RTCam_LG_virtComplete.GetComponent<Camera>().targetTexture = rTex_lgSD;
        RTCamLyokoMap.GetComponent<Camera>().targetTexture = rTex_lyokoMapSD;
        RTCamLyokoMap.GetComponent<Antialiasing>().enabled = false;
        RTCam_CityMap.GetComponent<Camera>().targetTexture = rTex_cmSD;
        RTCam_CityMapFree.GetComponent<Camera>().targetTexture = rTex_cmSD;
        RTCam_GyroMap.GetComponent<Antialiasing>().enabled = false;
        RTCam_GyroMap.GetComponent<Camera>().targetTexture = rTex_gyroSD;
        RTCam_Fusion.GetComponent<Camera>().targetTexture = rTex_lgFusionSD;
        RTCam_Fusion.GetComponent<VignetteAndChromaticAberration>().enabled = false;
        RTCam_Confusion.GetComponent<Camera>().targetTexture = rTex_lgConfusionSD;
        RTCam_Confusion.GetComponent<BloomOptimized>().enabled = false;
        RTCam_Confusion.GetComponent<VignetteAndChromaticAberration>().enabled = false;
        RTCam_Echange.GetComponent<Camera>().targetTexture = rTex_lgEchangeSD;
        RTCam_Echange.GetComponent<Bloom>().enabled = false;
        CamVisual.GetComponent<VignetteAndChromaticAberration>().enabled = false;
        CamVisual.GetComponent<Antialiasing>().enabled = false;
        
    }
    /// <summary>
    /// Level 1 uses HD targets, except the gyro map, which stays SD. Superscan bloom runs at Cheap
    /// quality with blur off, and antialiasing stays on only for the LG camera.
    /// </summary>
    void TurnNormal()
    {
        // On macOS the vmap bloom stays off at this level and at High.
        if (SystemInfo.operatingSystemFamily == OperatingSystemFamily.MacOSX) { 
            RTCamVmap.GetComponent<BloomOptimized>().enabled = false;
        }      
        else
            RTCamVmap.GetComponent<BloomOptimized>().enabled = true;
        RTCamVmap.GetComponent<Camera>().targetTexture = rTex_vmapHD;
        RTCamLocator.GetComponent<BloomOptimized>().enabled = true;
        RTCamLocator.GetComponent<Antialiasing>().enabled = false;
        RTCamLocator.GetComponent<Camera>().targetTexture.filterMode = FilterMode.Bilinear;
        RTCamSuperscan.GetComponent<Bloom>().enabled = true;
        RTCamSuperscan.GetComponent<Bloom>().quality = Bloom.BloomQuality.Cheap;
        RTCamSuperscan.GetComponent<BlurOptimized>().enabled = false;
        RTCamSuperscan.GetComponent<Camera>().targetTexture = rTex_superscanNormal;
        RTCam_LG_virt.GetComponent<Antialiasing>().enabled = true;
        RTCam_LG_virt.GetComponent<Camera>().targetTexture = rTex_lgHD;
        RTCam_LG_virtComplete.GetComponent<Camera>().targetTexture = rTex_lgHD;
        RTCamLyokoMap.GetComponent<Camera>().targetTexture = rTex_lyokoMapHD;
        RTCamLyokoMap.GetComponent<Antialiasing>().enabled = false;
        RTCam_CityMap.GetComponent<Camera>().targetTexture = rTex_cmHD;
        RTCam_CityMapFree.GetComponent<Camera>().targetTexture = rTex_cmHD;
        RTCam_GyroMap.GetComponent<Antialiasing>().enabled = false;
        RTCam_GyroMap.GetComponent<Camera>().targetTexture = rTex_gyroSD;
        RTCam_Fusion.GetComponent<Camera>().targetTexture = rTex_lgFusionHD;
        RTCam_Fusion.GetComponent<VignetteAndChromaticAberration>().enabled = false;
        RTCam_Confusion.GetComponent<Camera>().targetTexture = rTex_lgConfusionHD;
        RTCam_Confusion.GetComponent<BloomOptimized>().enabled = true;
        RTCam_Confusion.GetComponent<VignetteAndChromaticAberration>().enabled = false;
        RTCam_Echange.GetComponent<Camera>().targetTexture = rTex_lgEchangeHD;
        RTCam_Echange.GetComponent<Bloom>().enabled = true;
        CamVisual.GetComponent<VignetteAndChromaticAberration>().enabled = false;
        CamVisual.GetComponent<Antialiasing>().enabled = false;
    }
    /// <summary>
    /// Level 2 adds antialiasing on the locator, Lyoko map, gyro and visual cameras, High-quality
    /// superscan bloom with blur, and vignette on the fusion and confusion cameras. The gyro map
    /// moves to its HD texture.
    /// </summary>
    void TurnHigh()
    {
        if (SystemInfo.operatingSystemFamily == OperatingSystemFamily.MacOSX)
        {
            RTCamVmap.GetComponent<BloomOptimized>().enabled = false;
        }
        else
            RTCamVmap.GetComponent<BloomOptimized>().enabled = true;
        RTCamVmap.GetComponent<Camera>().targetTexture = rTex_vmapHD;
        RTCamLocator.GetComponent<BloomOptimized>().enabled = true;
        RTCamLocator.GetComponent<Antialiasing>().enabled = true;
        RTCamLocator.GetComponent<Camera>().targetTexture.filterMode = FilterMode.Bilinear;
        RTCamSuperscan.GetComponent<Bloom>().enabled = true;
        RTCamSuperscan.GetComponent<Bloom>().quality = Bloom.BloomQuality.High;
        RTCamSuperscan.GetComponent<BlurOptimized>().enabled = true;
        RTCamSuperscan.GetComponent<Camera>().targetTexture = rTex_superscanHigh;
        RTCam_LG_virt.GetComponent<Antialiasing>().enabled = true;
        RTCam_LG_virt.GetComponent<Camera>().targetTexture = rTex_lgHD;
        RTCam_LG_virtComplete.GetComponent<Camera>().targetTexture = rTex_lgHD;
        RTCamLyokoMap.GetComponent<Camera>().targetTexture = rTex_lyokoMapHD;
        RTCamLyokoMap.GetComponent<Antialiasing>().enabled = true;
        RTCam_CityMap.GetComponent<Camera>().targetTexture = rTex_cmHD;
        RTCam_CityMapFree.GetComponent<Camera>().targetTexture = rTex_cmHD;
        RTCam_GyroMap.GetComponent<Camera>().targetTexture = rTex_gyroHD;
        RTCam_GyroMap.GetComponent<Antialiasing>().enabled = true;
        RTCam_Fusion.GetComponent<Camera>().targetTexture = rTex_lgFusionHD;
        RTCam_Fusion.GetComponent<VignetteAndChromaticAberration>().enabled = true;
        RTCam_Confusion.GetComponent<Camera>().targetTexture = rTex_lgConfusionHD;
        RTCam_Confusion.GetComponent<BloomOptimized>().enabled = true;
        RTCam_Confusion.GetComponent<VignetteAndChromaticAberration>().enabled = true;
        RTCam_Echange.GetComponent<Camera>().targetTexture = rTex_lgEchangeHD;
        RTCam_Echange.GetComponent<Bloom>().enabled = true;
        // The visual camera's vignette stays off here, and only TurnVeryHigh turns it on.
        CamVisual.GetComponent<VignetteAndChromaticAberration>().enabled = false;
        CamVisual.GetComponent<Antialiasing>().enabled = true;
    }

    /// <summary>
    /// TurnHigh must run first because it turns off CamVisual's vignette, which the last line here
    /// then turns back on. Reversing the order would leave it off.
    /// </summary>
    void TurnVeryHigh()
    {
        TurnHigh();
        colorCorrection.enabled = true;
        vignette.enabled = true;
        CamVisual.GetComponent<VignetteAndChromaticAberration>().enabled = true;
    }

    /// <summary>
    /// Level 4 currently applies exactly the Very High preset.
    /// </summary>
    void TurnInsane()
    {
        TurnVeryHigh();
    }

    /// <summary>
    /// -99 is not a valid quality index, so the first guarded poll always sees a change and applies
    /// a preset. Both fields are static, so every instance shares them and they keep their values
    /// across scene loads.
    /// </summary>
    public static int qualityLevel = -99;
    public static int lastQualityLevel = -99;

	void FixedUpdate () {
        // Nothing runs until every loading flag is true, because cohesion dereferences the
        // ActionsF graph objects and LyokoGuide.liste.
        if (ActionsF.allActionsLoaded && ActionsF.firstLoadConfirmed && ActionsF.allCreated && GameScene.initEnd){
            qualityLevel = QualitySettings.GetQualityLevel();

            // For example, after a switch from level 1 to level 3, 1 != 3, so ResetQuality runs
            // once and sets lastQualityLevel to 3. Later polls then skip this block until the
            // level changes again.
            if (lastQualityLevel != qualityLevel)
            {
                Debug.Log("QUALITY CHANGE: " + lastQualityLevel + " -> " + QualitySettings.GetQualityLevel());
                ResetQuality();
            }

            

            testAddMotionBlur();
        }   
        
	}

    /// <summary>
    /// With the preference at 1, the blur component is created once and re-enabled later if
    /// something turned it off. At 0, an enabled component is turned off but kept. Any other value
    /// changes nothing.
    /// </summary>
    public void testAddMotionBlur()
    {
        if (RTCamVmap)
        {
            if (SavedPreferences.motionBlur.currentValue == 1)
            {
                if (RTCamVmap.GetComponent<CameraMotionBlur>() == null)
                {
                    RTCamVmap.AddComponent<CameraMotionBlur>();
                    var cmb = RTCamVmap.GetComponent<CameraMotionBlur>();
                    cmb.transform.parent = RTCamVmap.gameObject.transform;
                    cmb.filterType = CameraMotionBlur.MotionBlurFilter.Reconstruction;

                    // Shaders for the blur come from a ShaderLoader prefab created from Resources.
                    // This happens only when the component is absent, so once per vmap camera
                    // object.
                    var loader = (Instantiate(Resources.Load("Autres/ShaderLoader")) as GameObject).GetComponent<ShaderLoader>();
                    cmb.shader = loader.shaderCMB;
                    cmb.replacementClear = loader.shaderMBC;
                    cmb.dx11MotionBlurShader = loader.cmdx11;
                    // These values fix the blur's strength: velocities are scaled by 0.5 and
                    // limited to the range 0.1 to 10, with no downsampling and no jitter.
                    cmb.velocityScale = 0.5f;
                    cmb.maxVelocity = 10f;
                    cmb.minVelocity = 0.1f;
                    // A mask of 0 selects no layers, so no layer is excluded from the blur.
                    cmb.excludeLayers = 0;
                    cmb.velocityDownsample = 1;
                    cmb.jitter = 0f;
                    cmb.noiseTexture = noiseTexture;
                    cmb.enabled = true;
                }
                else if (!RTCamVmap.GetComponent<CameraMotionBlur>().enabled)
                {
                    RTCamVmap.GetComponent<CameraMotionBlur>().enabled = true;
                }
            }
            else if (SavedPreferences.motionBlur.currentValue == 0 && RTCamVmap.GetComponent<CameraMotionBlur>() != null && RTCamVmap.GetComponent<CameraMotionBlur>().enabled)
            {
                RTCamVmap.GetComponent<CameraMotionBlur>().enabled = false;
            }
        }
    }

    /// <summary>
    /// Setting lastQualityLevel back to the sentinel makes the next guarded FixedUpdate apply the
    /// current level again, even if it has not changed.
    /// </summary>
    public static void RAZ()
    {
        Debug.Log("QUALITY LEVEL RESET");
        lastQualityLevel = -99;
    }

    /// <summary>
    /// A level outside 0 to 4 applies no preset. It is still recorded, passed to SetQuality and run
    /// through cohesion.
    /// </summary>
    public void ResetQuality()
    {

        switch (qualityLevel) {
            case 0:
                TurnLow();
                break;
            case 1:
                TurnNormal();
                break;
            case 2:
                TurnHigh();
                break;
            case 3:
                TurnVeryHigh();
                break;
            case 4:
                TurnInsane();
                break;
            default:
                break;
        }
        RealPlayerParameters.instance.SetQuality(qualityLevel);
        lastQualityLevel = qualityLevel;
        // cohesion reads the static qualityLevel, so it sees the level that was just applied.
        cohesion();
            Debug.Log("newQualityLevel: " + qualityLevel);


        // The menu is told about the change only when a MenuBase instance exists.
        if(MenuBase.Instance)
            MenuBase.Instance.DisplayQualityChange(false);
    }

    /// <summary>
    /// Changing a camera's targetTexture does not update the RawImages that display it. This method
    /// copies each camera's current target into its UI image.
    /// </summary>
    private void cohesion()
    {
        ActionsF.carteVirtuelle.graph.rawImageVmap.texture = RTCamVmap.GetComponent<Camera>().targetTexture;
        // The superscan image takes its texture from SuperscanTowerField3D.instance.cam, not from
        // RTCamSuperscan.
        ActionsF.superscan.graph.rawImage.texture = SuperscanTowerField3D.instance.cam.targetTexture;
        ActionsF.transition.graph.choiceLG.GetComponent<UnityEngine.UI.RawImage>().texture = RTCam_LG_virt.GetComponent<Camera>().targetTexture;
        // Both assignments write to the same choiceLG RawImage, so the LG_virtComplete texture is
        // the one that stays.
        ActionsF.transition.graph.choiceLG.GetComponent<UnityEngine.UI.RawImage>().texture = RTCam_LG_virtComplete.GetComponent<Camera>().targetTexture;
        ActionsF.transition.graph.rawLyokoMap.texture = RTCamLyokoMap.GetComponent<Camera>().targetTexture;
        ActionsF.carteVille.graph.rawCityMap.texture = RTCam_CityMap.GetComponent<Camera>().targetTexture;
        ActionsF.carteVille.graph.rawCityMapFree.texture = RTCam_CityMapFree.GetComponent<Camera>().targetTexture;
        ActionsF.carteVille.graph.rawGyroMap.texture = RTCam_GyroMap.GetComponent<Camera>().targetTexture;
        ActionsF.transition.graph.rawFusion.texture = RTCam_Fusion.GetComponent<Camera>().targetTexture;
        ActionsF.transition.graph.rawConfusion.texture = RTCam_Confusion.GetComponent<Camera>().targetTexture;
        ActionsF.transition.graph.rawEchange.texture = RTCam_Echange.GetComponent<Camera>().targetTexture;
        // Below level 3 this turns off what an earlier TurnVeryHigh turned on, because the lower
        // presets leave these two fields alone.
        if (qualityLevel < 3)
        {
            colorCorrection.enabled = false;
            vignette.enabled = false;
        }
        // Each registered guide gets the new material quality.
        foreach (LyokoGuide lg in LyokoGuide.liste)
        {
            LyokoGuideToOptim(lg);
        }
    }

    /// <summary>
    /// Because this method is public and static, a guide created after a quality change can take
    /// the current level. Before the first poll the level is still -99.
    /// </summary>
    public static void LyokoGuideToOptim(LyokoGuide lg)
    {
        lg.Mcarte.SetMaterialQuality(qualityLevel);
    }
}
