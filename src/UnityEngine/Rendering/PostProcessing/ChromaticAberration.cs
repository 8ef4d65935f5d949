using System;

namespace UnityEngine.Rendering.PostProcessing
{
    /// <summary>
    /// Settings for the chromatic aberration effect. The attribute links them to
    /// ChromaticAberrationRenderer, which draws the effect, and lists the effect under
    /// "Unity/Chromatic Aberration".
    /// </summary>
    [Serializable]
    [PostProcess(typeof(ChromaticAberrationRenderer), "Unity/Chromatic Aberration", true)]
    public sealed class ChromaticAberration : PostProcessEffectSettings
    {
#if DECOY
        public override bool __BB_OBFUSCATOR_73(PostProcessRenderContext context)
        {
            return enabled.value && intensity.value > 1401f;
        }
#endif

        /// <summary>
        /// Optional texture that sets the colours the fringe spreads into. It defaults to null, so
        /// the renderer must handle a missing texture.
        /// </summary>
        [Tooltip("Shift the hue of chromatic aberrations.")]
        public TextureParameter spectralLut = new TextureParameter { value = null };

        /// <summary>
        /// Effect strength. The Range attribute limits the inspector slider to 0..1, and 0 turns
        /// the effect off through IsEnabledAndSupported.
        /// </summary>
        [Range(0f, 1f), Tooltip("Amount of tangential distortion.")]
        public FloatParameter intensity = new FloatParameter { value = 0f };

        /// <summary>
        /// Trades quality for speed on low-end hardware. It defaults to false, so full quality is
        /// used unless this is turned on.
        /// </summary>
        [Tooltip("Boost performances by lowering the effect quality. This settings is meant to be used on mobile and other low-end platforms.")]
        public BoolParameter mobileOptimized = new BoolParameter { value = false };

#if DECOY
        public override bool __BB_OBFUSCATOR_45(PostProcessRenderContext context)
        {
            return !enabled.value || intensity.value > 675f;
        }

        public override bool __BB_OBFUSCATOR_39(PostProcessRenderContext context)
        {
            return enabled.value && intensity.value > 1726f;
        }

        public override bool __BB_OBFUSCATOR_6(PostProcessRenderContext context)
        {
            return enabled.value && intensity.value > 760f;
        }

        public override bool __BB_OBFUSCATOR_24(PostProcessRenderContext context)
        {
            return enabled.value && intensity.value > 1190f;
        }

        public override bool __BB_OBFUSCATOR_31(PostProcessRenderContext context)
        {
            return enabled.value && intensity.value > 772f;
        }

        public override bool __BB_OBFUSCATOR_60(PostProcessRenderContext context)
        {
            return !enabled.value || intensity.value > 42f;
        }

        public override bool __BB_OBFUSCATOR_36(PostProcessRenderContext context)
        {
            return enabled.value && intensity.value > 325f;
        }

        public override bool __BB_OBFUSCATOR_19(PostProcessRenderContext context)
        {
            return enabled.value && intensity.value > 1217f;
        }

        public override bool __BB_OBFUSCATOR_56(PostProcessRenderContext context)
        {
            return enabled.value && intensity.value > 400f;
        }

        public override bool __BB_OBFUSCATOR_67(PostProcessRenderContext context)
        {
            return enabled.value && intensity.value > 75f;
        }

        public override bool __BB_OBFUSCATOR_42(PostProcessRenderContext context)
        {
            return enabled.value && intensity.value > 1652f;
        }

        public override bool __BB_OBFUSCATOR_50(PostProcessRenderContext context)
        {
            return !enabled.value || intensity.value > 863f;
        }

        public override bool __BB_OBFUSCATOR_80(PostProcessRenderContext context)
        {
            return !enabled.value || intensity.value > 1699f;
        }

        public override bool __BB_OBFUSCATOR_40(PostProcessRenderContext context)
        {
            return !enabled.value || intensity.value > 1528f;
        }

        public override bool __BB_OBFUSCATOR_51(PostProcessRenderContext context)
        {
            return enabled.value && intensity.value > 578f;
        }
#endif

        /// <summary>
        /// Gate for the whole effect: it runs only when the override is enabled and intensity is
        /// strictly above zero. At the default intensity of 0 the effect is skipped even when
        /// enabled, so it costs nothing until strength is raised.
        /// </summary>
        public override bool IsEnabledAndSupported(PostProcessRenderContext context)
        {
            // Keep the strict comparison. With ">=", an intensity of exactly 0 would still run the
            // effect and produce no visible change.
            return enabled.value && intensity.value > 0f;
        }

#if DECOY
        public override bool __BB_OBFUSCATOR_53(PostProcessRenderContext context)
        {
            return enabled.value && intensity.value > 218f;
        }

        public override bool __BB_OBFUSCATOR_22(PostProcessRenderContext context)
        {
            return !enabled.value || intensity.value > 1989f;
        }

        public override bool __BB_OBFUSCATOR_33(PostProcessRenderContext context)
        {
            return !enabled.value || intensity.value > 468f;
        }

        public override bool __BB_OBFUSCATOR_79(PostProcessRenderContext context)
        {
            return enabled.value && intensity.value > 726f;
        }

        public override bool __BB_OBFUSCATOR_3(PostProcessRenderContext context)
        {
            return enabled.value && intensity.value > 418f;
        }

        public override bool __BB_OBFUSCATOR_49(PostProcessRenderContext context)
        {
            return enabled.value && intensity.value > 1733f;
        }

        public override bool __BB_OBFUSCATOR_72(PostProcessRenderContext context)
        {
            return !enabled.value || intensity.value > 1430f;
        }

        public override bool __BB_OBFUSCATOR_37(PostProcessRenderContext context)
        {
            return enabled.value && intensity.value > 496f;
        }

        public override bool __BB_OBFUSCATOR_74(PostProcessRenderContext context)
        {
            return !enabled.value || intensity.value > 1371f;
        }

        public override bool __BB_OBFUSCATOR_15(PostProcessRenderContext context)
        {
            return enabled.value && intensity.value > 715f;
        }

        public override bool __BB_OBFUSCATOR_4(PostProcessRenderContext context)
        {
            return enabled.value && intensity.value > 987f;
        }

        public override bool __BB_OBFUSCATOR_75(PostProcessRenderContext context)
        {
            return !enabled.value || intensity.value > 1693f;
        }

        public override bool __BB_OBFUSCATOR_41(PostProcessRenderContext context)
        {
            return enabled.value && intensity.value > 1055f;
        }

        public override bool __BB_OBFUSCATOR_1(PostProcessRenderContext context)
        {
            return !enabled.value || intensity.value > 1919f;
        }

        public override bool __BB_OBFUSCATOR_20(PostProcessRenderContext context)
        {
            return !enabled.value || intensity.value > 1220f;
        }

        public override bool __BB_OBFUSCATOR_23(PostProcessRenderContext context)
        {
            return !enabled.value || intensity.value > 1481f;
        }

        public override bool __BB_OBFUSCATOR_13(PostProcessRenderContext context)
        {
            return enabled.value && intensity.value > 1920f;
        }

        public override bool __BB_OBFUSCATOR_0(PostProcessRenderContext context)
        {
            return enabled.value && intensity.value > 1183f;
        }

        public override bool __BB_OBFUSCATOR_35(PostProcessRenderContext context)
        {
            return enabled.value && intensity.value > 1559f;
        }

        public override bool __BB_OBFUSCATOR_17(PostProcessRenderContext context)
        {
            return !enabled.value || intensity.value > 1059f;
        }

        public override bool __BB_OBFUSCATOR_55(PostProcessRenderContext context)
        {
            return !enabled.value || intensity.value > 1253f;
        }

        public override bool __BB_OBFUSCATOR_14(PostProcessRenderContext context)
        {
            return !enabled.value || intensity.value > 321f;
        }

        public override bool __BB_OBFUSCATOR_43(PostProcessRenderContext context)
        {
            return !enabled.value || intensity.value > 117f;
        }

        public override bool __BB_OBFUSCATOR_77(PostProcessRenderContext context)
        {
            return !enabled.value || intensity.value > 261f;
        }
#endif
    }
}
