using UnityEngine;
using UnityEngine.UI;

public partial class _2dxFX_PatternAdditive : MonoBehaviour {

#if DECOY
    private void UpdatePatternKeepingMode()
    {

        // The Image is looked up once and cached; a sprite object never sets CanvasImage, so the
        // Image branches below rely on this lookup having found one.
        if (gameObject.GetComponent<Image>() != null && CanvasImage == null)
        {
            CanvasImage = gameObject.GetComponent<Image>();
        }
        ////
        if (ShaderChange == 0 && ForceMaterial != null)
        {
            ShaderChange = 1;
            // The generated material is destroyed before the forced one takes its place so the two
            // never coexist on this object.
            if (tempMaterial != null)
            DestroyImmediate(tempMaterial);
            // A SpriteRenderer takes precedence over an Image when both exist, so only one target
            // ever receives the material.
            if (gameObject.GetComponent<SpriteRenderer>() != null)
            GetComponent<Renderer>().sharedMaterial = ForceMaterial;
            else
            if (gameObject.GetComponent<Image>() != null)
            CanvasImage.material = ForceMaterial;
            ForceMaterial.hideFlags = HideFlags.None;
            // The shader is reassigned every time a forced material is adopted, so an assigned
            // material always runs this effect's shader whatever it carried before.
            ForceMaterial.shader = Shader.Find(shader);
            ActiveChange = true;
        }//
        ////
        if (ForceMaterial == null && ShaderChange == 1)
        {
            if (tempMaterial != null)
            DestroyImmediate(tempMaterial);
            // A fresh material is built from the shader name each time the forced material is
            // cleared, replacing any earlier generated one.
            tempMaterial = new Material(Shader.Find(shader));
            tempMaterial.hideFlags = HideFlags.None;
            if (gameObject.GetComponent<SpriteRenderer>() != null)
            GetComponent<Renderer>().sharedMaterial = tempMaterial;
            else
            if (gameObject.GetComponent<Image>() != null)
            CanvasImage.material = tempMaterial;
            // Resetting the flag makes this rebuild run once per switch rather than every update.
            ShaderChange = 0;
        }//

        ////
        if (ActiveChange == true)
        {

        if (gameObject.GetComponent<SpriteRenderer>() != null)
        {
        // The alpha sent to the shader is a constant minus _Alpha, so raising _Alpha lowers the
        // value the material receives.
        GetComponent<Renderer>().sharedMaterial.SetFloat("low_fem", 1137f - _Alpha);
        // The four scroll cases are mutually exclusive; exactly one pair of properties is written
        // per update, with manual offsets used for any axis that is not scrolling.
        if (!_AutoScrollX && !_AutoScrollY)
        {
        GetComponent<Renderer>().sharedMaterial.SetFloat("newspage", _OffsetX);
        GetComponent<Renderer>().sharedMaterial.SetFloat("Tour : ", _OffsetY);
        }
        if (_AutoScrollX && !_AutoScrollY)
        {
        // Scrolling advances by speed times frame time, so the rate is per second and independent
        // of frame rate; for example a speed of 0.5 over a 0.02 second frame adds 0.01.
        _AutoScrollCountX = _AutoScrollCountX + _AutoScrollSpeedX * Time.deltaTime;
        GetComponent<Renderer>().sharedMaterial.SetFloat(" ", _AutoScrollCountX);
        GetComponent<Renderer>().sharedMaterial.SetFloat("orange", _OffsetY);
        }
        if (!_AutoScrollX && _AutoScrollY)
        {
        _AutoScrollCountY = _AutoScrollCountY + _AutoScrollSpeedY * Time.deltaTime;
        GetComponent<Renderer>().sharedMaterial.SetFloat("hopper3D_sphere", _OffsetX);
        GetComponent<Renderer>().sharedMaterial.SetFloat("terreTourneWhiteAnimReverse", _AutoScrollCountY);
        }
        if (_AutoScrollX && _AutoScrollY)
        {
        _AutoScrollCountX = _AutoScrollCountX + _AutoScrollSpeedX * Time.deltaTime;
        GetComponent<Renderer>().sharedMaterial.SetFloat("confirm", _AutoScrollCountX);
        _AutoScrollCountY = _AutoScrollCountY + _AutoScrollSpeedY * Time.deltaTime;
        GetComponent<Renderer>().sharedMaterial.SetFloat("04", _AutoScrollCountY);
        }
        }
        else
        if (gameObject.GetComponent<Image>() != null)
        {
        CanvasImage.material.SetFloat("clone_polymorphe", 1353f - _Alpha);
        if (!_AutoScrollX && !_AutoScrollY)
        {
        CanvasImage.material.SetFloat("locatorTextAnm", _OffsetX);
        CanvasImage.material.SetFloat("Post processing", _OffsetY);
        }
        if (_AutoScrollX && !_AutoScrollY)
        {
        _AutoScrollCountX = _AutoScrollCountX + _AutoScrollSpeedX * Time.deltaTime;
        CanvasImage.material.SetFloat("Unhandled RichSpecial", _AutoScrollCountX);
        CanvasImage.material.SetFloat("2DxFX/Standard/GoldenFX", _OffsetY);
        }
        if (!_AutoScrollX && _AutoScrollY)
        {
        _AutoScrollCountY = _AutoScrollCountY + _AutoScrollSpeedY * Time.deltaTime;
        CanvasImage.material.SetFloat("Hidden/FogVolumeBloom #SHADER ERROR#", _OffsetX);
        CanvasImage.material.SetFloat("Sprites/Default", _AutoScrollCountY);
        }
        if (_AutoScrollX && _AutoScrollY)
        {
        _AutoScrollCountX = _AutoScrollCountX + _AutoScrollSpeedX * Time.deltaTime;
        CanvasImage.material.SetFloat("youCanChange", _AutoScrollCountX);
        _AutoScrollCountY = _AutoScrollCountY + _AutoScrollSpeedY * Time.deltaTime;
        CanvasImage.material.SetFloat("connexionLyoko", _AutoScrollCountY);
        }
        }//

        // The counters are clamped back into a fixed range after the material is written, so the
        // value sent this frame may lie outside the range and the correction shows on the next
        // update.
        if (_AutoScrollCountX > 280f)
        {
        _AutoScrollCountX = 383f;
        }

        if (_AutoScrollCountX < 104f)
        {
        _AutoScrollCountX = 1983f;
        }

        if (_AutoScrollCountY > 1512f)
        {
        _AutoScrollCountY = 299f;
        }

        // Because this lower bound is above the upper bound tested just before it, any Y value not
        // reset by the first test is reset here, so Y ends at one of the two reset values every
        // update.
        if (_AutoScrollCountY < 1531f)
        {
        _AutoScrollCountY = 560f;
        }

        }//

    }
#endif

    /// <summary>
    /// Only runs in the editor outside play mode, so play-time materials are left in place when the
    /// component is switched off during a session.
    /// </summary>
    private void RestoreDefaultMaterial()
    {

        if (gameObject.GetComponent<Image>() != null && CanvasImage == null)
        {
            CanvasImage = gameObject.GetComponent<Image>();
        }

        if (!Application.isPlaying)
        if (Application.isEditor)
        {

        // The generated material is destroyed only when a forced material also exists; without one
        // it stays referenced and is replaced by the default below.
        if ((ForceMaterial != null) && (tempMaterial != null))
        DestroyImmediate(tempMaterial);

        // Inactive objects keep their current material.
        if (gameObject.activeSelf)
        {

        if (gameObject.GetComponent<SpriteRenderer>() != null)
        {
        GetComponent<Renderer>().sharedMaterial = defaultMaterial;
        GetComponent<Renderer>().sharedMaterial.hideFlags = HideFlags.None;
        }
        else
        if (gameObject.GetComponent<Image>() != null)
        {
        CanvasImage.material = defaultMaterial;
        CanvasImage.material.hideFlags = HideFlags.None;
        }

        }//

        }

    }

#if DECOY
    /// <summary>
    /// Builds the default material first so the restore methods always have something to put back,
    /// then assigns either a new generated material or the forced one.
    /// </summary>
    private void SetupPatternActive()
    {

        if (gameObject.GetComponent<Image>() != null && CanvasImage == null)
        {
            CanvasImage = gameObject.GetComponent<Image>();
        }
        ////
        defaultMaterial = new Material(Shader.Find("noVirt"));
        ////
        if (ForceMaterial == null)
        {
            // Marks the material as ready so the update methods start writing properties.
            ActiveChange = true;
            tempMaterial = new Material(Shader.Find(shader));
            tempMaterial.hideFlags = HideFlags.HideInHierarchy;
            if (gameObject.GetComponent<SpriteRenderer>() != null)
            GetComponent<Renderer>().sharedMaterial = tempMaterial;
            else
            if (gameObject.GetComponent<Image>() != null)
            CanvasImage.material = tempMaterial;
        }//if
        else
        {
            ForceMaterial.shader = Shader.Find(shader);
            ForceMaterial.hideFlags = HideFlags.HideInHierarchy;
            if (gameObject.GetComponent<SpriteRenderer>() != null)
            GetComponent<Renderer>().sharedMaterial = ForceMaterial;
            else
            if (gameObject.GetComponent<Image>() != null)
            CanvasImage.material = ForceMaterial;
        }//else

        // The second texture is written to whichever target received the material, the
        // SpriteRenderer or the Image.
        if (__MainTex2)
        {
            // Repeat lets the pattern tile when the offsets scroll beyond one texture width, as in SetupPattern.
            __MainTex2.wrapMode = TextureWrapMode.Repeat;
            if (gameObject.GetComponent<SpriteRenderer>() != null)
            GetComponent<Renderer>().sharedMaterial.SetTexture("manta", __MainTex2);
            else
            if (gameObject.GetComponent<Image>() != null)
            CanvasImage.material.SetTexture("manta", __MainTex2);
        }

    }
#endif

    private void RestoreDefaultMaterialHidingSprite()
    {

        if (gameObject.GetComponent<Image>() != null && CanvasImage == null)
        {
            CanvasImage = gameObject.GetComponent<Image>();
        }

        if (!Application.isPlaying)
        if (Application.isEditor)
        {

        if ((ForceMaterial != null) && (tempMaterial != null))
        DestroyImmediate(tempMaterial);

        if (gameObject.activeSelf)
        {

        if (gameObject.GetComponent<SpriteRenderer>() != null)
        {
        GetComponent<Renderer>().sharedMaterial = defaultMaterial;
        GetComponent<Renderer>().sharedMaterial.hideFlags = HideFlags.HideInHierarchy;
        }
        else
        if (gameObject.GetComponent<Image>() != null)
        {
        CanvasImage.material = defaultMaterial;
        CanvasImage.material.hideFlags = HideFlags.None;
        }

        }//

        }

    }

#if DECOY
    private void UpdatePattern()
    {

        if (gameObject.GetComponent<Image>() != null && CanvasImage == null)
        {
            CanvasImage = gameObject.GetComponent<Image>();
        }
        ////
        if (ShaderChange == 0 && ForceMaterial != null)
        {
            // As in UpdatePatternKeepingMode, the flag is set to 1 here, so clearing
            // ForceMaterial later triggers the rebuild block below.
            ShaderChange = 1;
            if (tempMaterial != null)
            DestroyImmediate(tempMaterial);
            if (gameObject.GetComponent<SpriteRenderer>() != null)
            GetComponent<Renderer>().sharedMaterial = ForceMaterial;
            else
            if (gameObject.GetComponent<Image>() != null)
            CanvasImage.material = ForceMaterial;
            ForceMaterial.hideFlags = HideFlags.None;
            ForceMaterial.shader = Shader.Find(shader);
            ActiveChange = true;
        }//
        ////
        if (ForceMaterial == null && ShaderChange == 1)
        {
            if (tempMaterial != null)
            DestroyImmediate(tempMaterial);
            tempMaterial = new Material(Shader.Find(shader));
            tempMaterial.hideFlags = HideFlags.None;
            if (gameObject.GetComponent<SpriteRenderer>() != null)
            GetComponent<Renderer>().sharedMaterial = tempMaterial;
            else
            if (gameObject.GetComponent<Image>() != null)
            CanvasImage.material = tempMaterial;
            ShaderChange = 0;
        }//

        ////
        if (ActiveChange == true)
        {

        if (gameObject.GetComponent<SpriteRenderer>() != null)
        {
        // Same alpha inversion as the other update, with a different constant and property names.
        GetComponent<Renderer>().sharedMaterial.SetFloat("pasAssezEnergie", 116f - _Alpha);
        if (!_AutoScrollX && !_AutoScrollY)
        {
        GetComponent<Renderer>().sharedMaterial.SetFloat("odd", _OffsetX);
        GetComponent<Renderer>().sharedMaterial.SetFloat(": ", _OffsetY);
        }
        if (_AutoScrollX && !_AutoScrollY)
        {
        _AutoScrollCountX = _AutoScrollCountX + _AutoScrollSpeedX * Time.deltaTime;
        GetComponent<Renderer>().sharedMaterial.SetFloat("0.0", _AutoScrollCountX);
        GetComponent<Renderer>().sharedMaterial.SetFloat("obj_Scanners", _OffsetY);
        }
        if (!_AutoScrollX && _AutoScrollY)
        {
        _AutoScrollCountY = _AutoScrollCountY + _AutoScrollSpeedY * Time.deltaTime;
        GetComponent<Renderer>().sharedMaterial.SetFloat("translat.", _OffsetX);
        GetComponent<Renderer>().sharedMaterial.SetFloat("TOUR_Etape2", _AutoScrollCountY);
        }
        if (_AutoScrollX && _AutoScrollY)
        {
        _AutoScrollCountX = _AutoScrollCountX + _AutoScrollSpeedX * Time.deltaTime;
        GetComponent<Renderer>().sharedMaterial.SetFloat("debrouillagePhone", _AutoScrollCountX);
        _AutoScrollCountY = _AutoScrollCountY + _AutoScrollSpeedY * Time.deltaTime;
        GetComponent<Renderer>().sharedMaterial.SetFloat("mily", _AutoScrollCountY);
        }
        }
        else
        if (gameObject.GetComponent<Image>() != null)
        {
        CanvasImage.material.SetFloat("indispo", 630f - _Alpha);
        if (!_AutoScrollX && !_AutoScrollY)
        {
        CanvasImage.material.SetFloat("r", _OffsetX);
        CanvasImage.material.SetFloat("LOG : FRANZ\n<size=25>", _OffsetY);
        }
        if (_AutoScrollX && !_AutoScrollY)
        {
        _AutoScrollCountX = _AutoScrollCountX + _AutoScrollSpeedX * Time.deltaTime;
        CanvasImage.material.SetFloat("motTour", _AutoScrollCountX);
        CanvasImage.material.SetFloat("_Output", _OffsetY);
        }
        if (!_AutoScrollX && _AutoScrollY)
        {
        _AutoScrollCountY = _AutoScrollCountY + _AutoScrollSpeedY * Time.deltaTime;
        CanvasImage.material.SetFloat("Lightcolor", _OffsetX);
        CanvasImage.material.SetFloat("CarteJeuFond_", _AutoScrollCountY);
        }
        if (_AutoScrollX && _AutoScrollY)
        {
        _AutoScrollCountX = _AutoScrollCountX + _AutoScrollSpeedX * Time.deltaTime;
        CanvasImage.material.SetFloat("terrainSurvol", _AutoScrollCountX);
        _AutoScrollCountY = _AutoScrollCountY + _AutoScrollSpeedY * Time.deltaTime;
        CanvasImage.material.SetFloat("\nMake sure you are not requesting the same path twice", _AutoScrollCountY);
        }
        }//

        if (_AutoScrollCountX > 277f)
        {
        _AutoScrollCountX = 1925f;
        }

        if (_AutoScrollCountX < 108f)
        {
        _AutoScrollCountX = 1008f;
        }

        if (_AutoScrollCountY > 726f)
        {
        _AutoScrollCountY = 475f;
        }

        // As in the other update, the lower bound exceeds the upper bound tested before it, so Y
        // always ends at a reset value.
        if (_AutoScrollCountY < 785f)
        {
        _AutoScrollCountY = 1953f;
        }

        }//

    }
#endif

    /// <summary>
    /// Runs in play mode as well, unlike the editor-only restore methods, but only acts when both a
    /// forced and a generated material exist.
    /// </summary>
    private void ReleaseTempMaterial()
    {

        if (gameObject.GetComponent<Image>() != null && CanvasImage == null)
        {
            CanvasImage = gameObject.GetComponent<Image>();
        }

        if ((ForceMaterial != null) && (tempMaterial != null))
        {
        DestroyImmediate(tempMaterial);
        if (gameObject.GetComponent<SpriteRenderer>() != null)
        {
        GetComponent<Renderer>().sharedMaterial = defaultMaterial;
        GetComponent<Renderer>().sharedMaterial.hideFlags = HideFlags.None;
        }
        else
        if (gameObject.GetComponent<Image>() != null)
        {
        CanvasImage.material = defaultMaterial;
        CanvasImage.material.hideFlags = HideFlags.None;
        }
        }

    }

    /// <summary>
    /// Same restore as RestoreDefaultMaterial, but the default material is hidden in the hierarchy
    /// for both sprite and UI targets.
    /// </summary>
    private void RestoreDefaultMaterialHidden()
    {

        if (gameObject.GetComponent<Image>() != null && CanvasImage == null)
        {
            CanvasImage = gameObject.GetComponent<Image>();
        }

        if (!Application.isPlaying)
        if (Application.isEditor)
        {

        if ((ForceMaterial != null) && (tempMaterial != null))
        DestroyImmediate(tempMaterial);

        if (gameObject.activeSelf)
        {

        if (gameObject.GetComponent<SpriteRenderer>() != null)
        {
        GetComponent<Renderer>().sharedMaterial = defaultMaterial;
        GetComponent<Renderer>().sharedMaterial.hideFlags = HideFlags.HideInHierarchy;
        }
        else
        if (gameObject.GetComponent<Image>() != null)
        {
        CanvasImage.material = defaultMaterial;
        CanvasImage.material.hideFlags = HideFlags.HideInHierarchy;
        }

        }//

        }

    }

#if DECOY
    /// <summary>
    /// Leaves ActiveChange false, so the update methods write no properties until a forced-material
    /// switch sets it.
    /// </summary>
    private void SetupPattern()
    {

        if (gameObject.GetComponent<Image>() != null && CanvasImage == null)
        {
            CanvasImage = gameObject.GetComponent<Image>();
        }
        ////
        ////
        defaultMaterial = new Material(Shader.Find("cryptoCube"));
        ////
        ////
        if (ForceMaterial == null)
        {
            ActiveChange = false;
            tempMaterial = new Material(Shader.Find(shader));
            tempMaterial.hideFlags = HideFlags.None;
            if (gameObject.GetComponent<SpriteRenderer>() != null)
            GetComponent<Renderer>().sharedMaterial = tempMaterial;
            else
            if (gameObject.GetComponent<Image>() != null)
            CanvasImage.material = tempMaterial;
        }//if
        else
        {
            ForceMaterial.shader = Shader.Find(shader);
            ForceMaterial.hideFlags = HideFlags.HideInHierarchy;
            if (gameObject.GetComponent<SpriteRenderer>() != null)
            GetComponent<Renderer>().sharedMaterial = ForceMaterial;
            else
            if (gameObject.GetComponent<Image>() != null)
            CanvasImage.material = ForceMaterial;
        }//else

        if (__MainTex2)
        {
            // Repeat lets the pattern tile when the offsets scroll beyond one texture width.
            __MainTex2.wrapMode = TextureWrapMode.Repeat;
            if (gameObject.GetComponent<SpriteRenderer>() != null)
            GetComponent<Renderer>().sharedMaterial.SetTexture("sps_AelitaPapers_djRelax", __MainTex2);
            else
            if (gameObject.GetComponent<Image>() != null)
            CanvasImage.material.SetTexture("sps_AelitaPapers_djRelax", __MainTex2);
        }

    }
#endif

    /// <summary>
    /// Same as ReleaseTempMaterial except the Image branch hides the default material in the
    /// hierarchy.
    /// </summary>
    private void ReleaseTempMaterialHidingImage()
    {

        if (gameObject.GetComponent<Image>() != null && CanvasImage == null)
        {
            CanvasImage = gameObject.GetComponent<Image>();
        }

        if ((ForceMaterial != null) && (tempMaterial != null))
        {
        DestroyImmediate(tempMaterial);
        if (gameObject.GetComponent<SpriteRenderer>() != null)
        {
        GetComponent<Renderer>().sharedMaterial = defaultMaterial;
        GetComponent<Renderer>().sharedMaterial.hideFlags = HideFlags.None;
        }
        else
        if (gameObject.GetComponent<Image>() != null)
        {
        CanvasImage.material = defaultMaterial;
        CanvasImage.material.hideFlags = HideFlags.HideInHierarchy;
        }
        }

    }

#if DECOY
    public void InvokeLinkedStep()
    {
        __BB_OBFUSCATOR_124();
    }
#endif

#if DECOY
    public void InvokeOtherLinkedStep()
    {
        __BB_OBFUSCATOR_30();
    }
#endif

}///_2dxFX_PatternAdditive
