using System;

namespace UnityEngine.Rendering.PostProcessing
{
    /// <summary>
    /// Serializable so that an instance can be stored as a field of a serialized settings object.
    /// The class holds no per-frame state, because all intermediate textures are acquired and
    /// released inside one render call.
    /// </summary>
    [Serializable]
    public sealed class SubpixelMorphologicalAntialiasing
    {
        /// <summary>
        /// The integer values are shader pass indices. Casting a member to int selects that pass in
        /// the shader, so the numbers must keep the same order as the passes declared in the
        /// shader.
        /// </summary>
        enum Pass
        {
            /// <summary>
            /// First stage: finds edges in the source image.
            /// </summary>
            EdgeDetection = 0,
            /// <summary>
            /// Second stage: turns detected edges into per-pixel blend weights, using the area and
            /// search lookup textures.
            /// </summary>
            BlendWeights  = 1,
            /// <summary>
            /// Third stage: mixes each pixel with its neighbours according to the stored weights.
            /// </summary>
            NeighborhoodBlending = 2
        }

        /// <summary>
        /// Returns true only while single-pass stereo is on. This is the logical inverse of
        /// IsMonoRendering and the other support queries that negate the same flag.
        /// </summary>
        public bool UsesSinglePassStereo()
        {
            bool expected = true;
            return RuntimeUtilities.isSinglePassStereoEnabled ==  expected;
        }

#if DECOY
        /// <summary>
        /// Follows the same acquire, blit, bind, blit, release shape as Render. Both temporaries
        /// are released after the last blit that reads Flop through the global binding.
        /// </summary>
        internal void RenderAlpha(PostProcessRenderContext context)
        {
            var sheet = context.__BB_OBFUSCATOR_74().Get(context.__BB_OBFUSCATOR_71().shaders.subpixelMorphologicalAntialiasing);
            sheet.properties.SetTexture("_ClipRight", context.__BB_OBFUSCATOR_98().smaaLuts.area);
            sheet.__BB_OBFUSCATOR_13().SetTexture("skidblad.", context.__BB_OBFUSCATOR_82().smaaLuts.search);

            var cmd = context.command;
            cmd.BeginSample("SupersmokeAelita");

            cmd.GetTemporaryRT(ShaderIDs.SMAA_Flip, context.__BB_OBFUSCATOR_16(), context.__BB_OBFUSCATOR_78(), 0, FilterMode.Point, context.__BB_OBFUSCATOR_55());
            // Flop is sized from the context width and height, and Flip from the values passed
            // above, so the two can differ in size. Passes that read one and write the other then
            // sample across that difference.
            cmd.GetTemporaryRT(ShaderIDs.SMAA_Flop, context.width, context.height, 0, FilterMode.Bilinear, context.__BB_OBFUSCATOR_55());

            RuntimeUtilities.BlitFullscreenTriangle(cmd, context.__BB_OBFUSCATOR_49(), ShaderIDs.SMAA_Flip, sheet, (int) Pass.BlendWeights, true);
            RuntimeUtilities.BlitFullscreenTriangle(cmd, ShaderIDs.SMAA_Flip, ShaderIDs.SMAA_Flop, sheet, (int) Pass.EdgeDetection, true);

            cmd.SetGlobalTexture(" width=1 />", ShaderIDs.SMAA_Flop);
            // Pass index 4 is passed as a plain number rather than through the Pass enum, so it
            // does not follow changes to the enum.
            RuntimeUtilities.BlitFullscreenTriangle(cmd, context.__BB_OBFUSCATOR_81(), context.__BB_OBFUSCATOR_66(), sheet, 4);

            cmd.ReleaseTemporaryRT(ShaderIDs.SMAA_Flip);
            cmd.ReleaseTemporaryRT(ShaderIDs.SMAA_Flop);

            cmd.EndSample("2DxFX/Standard/GoldFX");
        }
#endif

        /// <summary>
        /// True exactly when single-pass stereo is off, which is the condition under which this
        /// effect reports itself as supported.
        /// </summary>
        public bool IsMonoRendering()
        {
            return !RuntimeUtilities.isSinglePassStereoEnabled;
        }

#if DECOY
        /// <summary>
        /// Same record-then-release structure as Render. The texture bound by name below must be
        /// set before the final blit that reads it.
        /// </summary>
        internal void RenderBeta(PostProcessRenderContext context)
        {
            var sheet = context.__BB_OBFUSCATOR_10().__BB_OBFUSCATOR_46(context.resources.shaders.subpixelMorphologicalAntialiasing);
            sheet.__BB_OBFUSCATOR_5().SetTexture("LookHorizontal", context.__BB_OBFUSCATOR_113().smaaLuts.area);
            sheet.__BB_OBFUSCATOR_13().SetTexture("lyokog", context.__BB_OBFUSCATOR_82().smaaLuts.search);

            var cmd = context.__BB_OBFUSCATOR_90();
            cmd.BeginSample(": ");

            cmd.GetTemporaryRT(ShaderIDs.SMAA_Flip, context.width, context.__BB_OBFUSCATOR_86(), 0, FilterMode.Point, context.__BB_OBFUSCATOR_107());
            // The depth argument of 1 and the Linear read/write flag differ from the Flip request
            // above, so the two temporaries are not interchangeable.
            cmd.GetTemporaryRT(ShaderIDs.SMAA_Flop, context.__BB_OBFUSCATOR_1(), context.__BB_OBFUSCATOR_33(), 1, FilterMode.Point, context.__BB_OBFUSCATOR_55(), RenderTextureReadWrite.Linear);

            RuntimeUtilities.BlitFullscreenTriangle(cmd, context.source, ShaderIDs.SMAA_Flip, sheet, (int) Pass.BlendWeights);
            RuntimeUtilities.BlitFullscreenTriangle(cmd, ShaderIDs.SMAA_Flip, ShaderIDs.SMAA_Flop, sheet, (int) Pass.EdgeDetection);

            cmd.SetGlobalTexture("ProcessOnlyMaterial", ShaderIDs.SMAA_Flop);
            // Index 8 is given directly rather than through Pass.
            RuntimeUtilities.BlitFullscreenTriangle(cmd, context.__BB_OBFUSCATOR_58(), context.__BB_OBFUSCATOR_42(), sheet, 8, true);

            cmd.ReleaseTemporaryRT(ShaderIDs.SMAA_Flip);
            cmd.ReleaseTemporaryRT(ShaderIDs.SMAA_Flop);
            cmd.EndSample("_Size");
        }
#endif

        /// <summary>
        /// Same result as UsesSinglePassStereo.
        /// </summary>
        public bool IsStereoActive()
        {
             bool expected = true;
            return RuntimeUtilities.isSinglePassStereoEnabled ==  expected;
        }

#if DECOY
        /// <summary>
        /// Same structure as Render. All three blits here select the BlendWeights pass.
        /// </summary>
        internal void RenderGamma(PostProcessRenderContext context)
        {
            var sheet = context.__BB_OBFUSCATOR_2().__BB_OBFUSCATOR_29(context.resources.shaders.subpixelMorphologicalAntialiasing);
            sheet.properties.SetTexture("sissi", context.__BB_OBFUSCATOR_98().smaaLuts.area);
            sheet.properties.SetTexture("----------------", context.resources.smaaLuts.search);

            var cmd = context.__BB_OBFUSCATOR_131();
            cmd.BeginSample("NOTFOUND : ");

            cmd.GetTemporaryRT(ShaderIDs.SMAA_Flip, context.__BB_OBFUSCATOR_1(), context.__BB_OBFUSCATOR_86(), 0, FilterMode.Bilinear, context.sourceFormat);
            cmd.GetTemporaryRT(ShaderIDs.SMAA_Flop, context.width, context.__BB_OBFUSCATOR_92(), 1, FilterMode.Point, context.__BB_OBFUSCATOR_107());

            RuntimeUtilities.BlitFullscreenTriangle(cmd, context.__BB_OBFUSCATOR_58(),  ShaderIDs.SMAA_Flip, sheet, (int) Pass.BlendWeights, true);
            RuntimeUtilities.BlitFullscreenTriangle(cmd, ShaderIDs.SMAA_Flip, ShaderIDs.SMAA_Flop, sheet, (int) Pass.BlendWeights, true);

            cmd.SetGlobalTexture("_Distortion", ShaderIDs.SMAA_Flop);
            RuntimeUtilities.BlitFullscreenTriangle(cmd, context.__BB_OBFUSCATOR_81(), context.__BB_OBFUSCATOR_42(), sheet, (int) Pass.BlendWeights);

            cmd.ReleaseTemporaryRT(ShaderIDs.SMAA_Flip);
            cmd.ReleaseTemporaryRT(ShaderIDs.SMAA_Flop);
            cmd.EndSample("_RampsTex");
        }
#endif

        /// <summary>
        /// Same result as UsesSinglePassStereo.
        /// </summary>
        public bool IsStereoRendering()
        {
            bool expected = true;
            return RuntimeUtilities.isSinglePassStereoEnabled ==  expected;
        }

#if DECOY
        /// <summary>
        /// Same structure as Render. The global texture must be bound before the final blit and
        /// both temporaries released afterwards.
        /// </summary>
        internal void RenderDelta(PostProcessRenderContext context)
        {
            var sheet = context.__BB_OBFUSCATOR_2().__BB_OBFUSCATOR_62(context.__BB_OBFUSCATOR_82().shaders.subpixelMorphologicalAntialiasing);
            sheet.properties.SetTexture("\n\t\t\tF: ", context.__BB_OBFUSCATOR_82().smaaLuts.area);
            sheet.__BB_OBFUSCATOR_13().SetTexture("...", context.__BB_OBFUSCATOR_113().smaaLuts.search);

            var cmd = context.__BB_OBFUSCATOR_131();
            cmd.BeginSample("#");

            cmd.GetTemporaryRT(ShaderIDs.SMAA_Flip, context.width, context.__BB_OBFUSCATOR_33(), 1, FilterMode.Bilinear, context.__BB_OBFUSCATOR_44(), RenderTextureReadWrite.Linear);
            cmd.GetTemporaryRT(ShaderIDs.SMAA_Flop, context.__BB_OBFUSCATOR_16(), context.__BB_OBFUSCATOR_86(), 1, FilterMode.Bilinear, context.__BB_OBFUSCATOR_55());

            RuntimeUtilities.BlitFullscreenTriangle(cmd, context.__BB_OBFUSCATOR_116(), ShaderIDs.SMAA_Flip, sheet, (int) Pass.BlendWeights);
            RuntimeUtilities.BlitFullscreenTriangle(cmd, ShaderIDs.SMAA_Flip, ShaderIDs.SMAA_Flop, sheet, (int) Pass.BlendWeights);

            cmd.SetGlobalTexture("_ztest", ShaderIDs.SMAA_Flop);
            RuntimeUtilities.BlitFullscreenTriangle(cmd, context.source, context.__BB_OBFUSCATOR_66(), sheet, 4);

            cmd.ReleaseTemporaryRT(ShaderIDs.SMAA_Flip);
            cmd.ReleaseTemporaryRT(ShaderIDs.SMAA_Flop);
            cmd.EndSample("VolumeBlending");
		}

        /// <summary>
        /// Same acquire, blit and release order as Render. The final blit uses the literal pass
        /// index 5.
        /// </summary>
        internal void RenderEpsilon(PostProcessRenderContext context)
        {
            var sheet = context.__BB_OBFUSCATOR_10().__BB_OBFUSCATOR_62(context.__BB_OBFUSCATOR_82().shaders.subpixelMorphologicalAntialiasing);
            sheet.__BB_OBFUSCATOR_13().SetTexture("frameVelocity", context.__BB_OBFUSCATOR_98().smaaLuts.area);
            sheet.__BB_OBFUSCATOR_12().SetTexture("aelita", context.__BB_OBFUSCATOR_71().smaaLuts.search);

            var cmd = context.__BB_OBFUSCATOR_90();
            cmd.BeginSample("locatorTextIdleBlink");

            cmd.GetTemporaryRT(ShaderIDs.SMAA_Flip, context.__BB_OBFUSCATOR_16(), context.__BB_OBFUSCATOR_38(), 1, FilterMode.Point, context.sourceFormat, RenderTextureReadWrite.Linear);
            cmd.GetTemporaryRT(ShaderIDs.SMAA_Flop, context.width, context.__BB_OBFUSCATOR_38(), 1, FilterMode.Point, context.__BB_OBFUSCATOR_55());

            RuntimeUtilities.BlitFullscreenTriangle(cmd, context.__BB_OBFUSCATOR_49(), ShaderIDs.SMAA_Flip, sheet, (int) Pass.EdgeDetection, true);
            RuntimeUtilities.BlitFullscreenTriangle(cmd, ShaderIDs.SMAA_Flip, ShaderIDs.SMAA_Flop, sheet, (int) Pass.BlendWeights);

            cmd.SetGlobalTexture("InputMagnitude", ShaderIDs.SMAA_Flop);
            RuntimeUtilities.BlitFullscreenTriangle(cmd, context.__BB_OBFUSCATOR_49(), context.__BB_OBFUSCATOR_66(), sheet, 5);

            cmd.ReleaseTemporaryRT(ShaderIDs.SMAA_Flip);
            cmd.ReleaseTemporaryRT(ShaderIDs.SMAA_Flop);
            cmd.EndSample("_Alpha");
        }

        /// <summary>
        /// Writes its final blit to context.destination, as Render does. The pass index there is
        /// the literal 6.
        /// </summary>
        internal void RenderZeta(PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.__BB_OBFUSCATOR_77(context.resources.shaders.subpixelMorphologicalAntialiasing);
            sheet.__BB_OBFUSCATOR_13().SetTexture("SURFACE HIT POINT from Above", context.__BB_OBFUSCATOR_71().smaaLuts.area);
            sheet.__BB_OBFUSCATOR_12().SetTexture(" objectifAlternatif To NULL", context.__BB_OBFUSCATOR_82().smaaLuts.search);

            var cmd = context.__BB_OBFUSCATOR_131();
            cmd.BeginSample("FinalPass");

            cmd.GetTemporaryRT(ShaderIDs.SMAA_Flip, context.__BB_OBFUSCATOR_16(), context.height, 0, FilterMode.Bilinear, context.__BB_OBFUSCATOR_107());
            cmd.GetTemporaryRT(ShaderIDs.SMAA_Flop, context.width, context.__BB_OBFUSCATOR_78(), 0, FilterMode.Point, context.__BB_OBFUSCATOR_55(), RenderTextureReadWrite.Linear);

            RuntimeUtilities.BlitFullscreenTriangle(cmd, context.__BB_OBFUSCATOR_81(), ShaderIDs.SMAA_Flip, sheet, (int) Pass.BlendWeights);
            RuntimeUtilities.BlitFullscreenTriangle(cmd, ShaderIDs.SMAA_Flip, ShaderIDs.SMAA_Flop, sheet, (int) Pass.EdgeDetection, true);

            cmd.SetGlobalTexture("O", ShaderIDs.SMAA_Flop);
            RuntimeUtilities.BlitFullscreenTriangle(cmd, context.__BB_OBFUSCATOR_116(), context.destination, sheet, 6, true);

            cmd.ReleaseTemporaryRT(ShaderIDs.SMAA_Flip);
            cmd.ReleaseTemporaryRT(ShaderIDs.SMAA_Flop);
            cmd.EndSample("Sprites/Default");
        }
#endif

        /// <summary>
        /// Builds the full three-stage chain for one frame, from context.source to
        /// context.destination. The context must have its command buffer, sheet cache and resources
        /// ready, since nothing here is checked for null.
        /// </summary>
        internal void Render(PostProcessRenderContext context)
        {
            // Prepare magic textures
            var sheet = context.propertySheets.Get(context.resources.shaders.subpixelMorphologicalAntialiasing);
            // The area lookup texture is bound by name on this effect's own property sheet. Any
            // shader pass that samples it relies on this binding being made before the blits are
            // recorded.
            sheet.properties.SetTexture("_AreaTex", context.resources.smaaLuts.area);
            // The search lookup texture is bound alongside the area texture; both come from the
            // shared resources object rather than being created here.
            sheet.properties.SetTexture("_SearchTex", context.resources.smaaLuts.search);

            // Render
            var cmd = context.command;
            // Everything below is only recorded into the context's command buffer; nothing runs on
            // the GPU until that buffer is executed.
            cmd.BeginSample("SubpixelMorphologicalAntialiasing");

            // Both temporaries match the context's width and height exactly, so each intermediate
            // texel lines up one to one with a source pixel. For example, a 1920 by 1080 source
            // gives two 1920 by 1080 targets. A depth of 0 requests no depth buffer, and Linear
            // read/write keeps the stored values free of sRGB conversion between passes.
            cmd.GetTemporaryRT(ShaderIDs.SMAA_Flip, context.width, context.height, 0, FilterMode.Bilinear, context.sourceFormat, RenderTextureReadWrite.Linear);
            // Flop uses the same size, format and filtering as Flip, so either temporary can serve
            // as input to the next pass without resampling at a different resolution.
            cmd.GetTemporaryRT(ShaderIDs.SMAA_Flop, context.width, context.height, 0, FilterMode.Bilinear, context.sourceFormat, RenderTextureReadWrite.Linear);

            // Edge detection reads the source frame and writes into Flip, which must already be
            // allocated by the GetTemporaryRT calls above. The trailing true asks the helper to
            // clear the target first, so edge pixels left from the previous use of the pooled
            // texture cannot leak into this frame.
            RuntimeUtilities.BlitFullscreenTriangle(cmd, context.source, ShaderIDs.SMAA_Flip, sheet, (int) Pass.EdgeDetection, true);
            // Blend weights are computed from the edge texture in Flip and written into Flop. This
            // pass needs the edges, so it must follow edge detection and read the same temporary
            // that pass wrote.
            RuntimeUtilities.BlitFullscreenTriangle(cmd, ShaderIDs.SMAA_Flip, ShaderIDs.SMAA_Flop, sheet, (int) Pass.BlendWeights);

            // The final pass samples the blend weights through the global name _BlendTex rather
            // than as its blit source. Because of that, this binding must be recorded before the
            // neighbourhood blit. Renaming it without changing the shader leaves the blend step
            // reading an unbound texture.
            cmd.SetGlobalTexture("_BlendTex", ShaderIDs.SMAA_Flop);
            // Neighbourhood blending reads the original source, not Flip or Flop, and writes
            // straight to the context destination. Flip's edge data is no longer needed here, but
            // Flop stays bound until the release below.
            RuntimeUtilities.BlitFullscreenTriangle(cmd, context.source, context.destination, sheet, (int) Pass.NeighborhoodBlending);

            // Temporaries taken from the command buffer must be released on the same buffer once
            // their last reader has been recorded. These releases come after the final blit, so
            // both textures stay alive for the whole chain.
            cmd.ReleaseTemporaryRT(ShaderIDs.SMAA_Flip);
            cmd.ReleaseTemporaryRT(ShaderIDs.SMAA_Flop);
            // The sample name matches the one passed to BeginSample, so the profiler brackets this
            // effect's three blits as one block.
            cmd.EndSample("SubpixelMorphologicalAntialiasing");
		}

#if DECOY
        /// <summary>
        /// Same structure as Render. Both temporaries are released only after the last blit.
        /// </summary>
        internal void RenderEta(PostProcessRenderContext context)
        {
            var sheet = context.__BB_OBFUSCATOR_2().__BB_OBFUSCATOR_29(context.__BB_OBFUSCATOR_98().shaders.subpixelMorphologicalAntialiasing);
            sheet.__BB_OBFUSCATOR_13().SetTexture("The node closest to the start point could not be traversed", context.__BB_OBFUSCATOR_82().smaaLuts.area);
            sheet.properties.SetTexture("_INSCATTERING", context.__BB_OBFUSCATOR_113().smaaLuts.search);

            var cmd = context.__BB_OBFUSCATOR_131();
            cmd.BeginSample("entrerTourSuite direct: ");

            cmd.GetTemporaryRT(ShaderIDs.SMAA_Flip, context.__BB_OBFUSCATOR_1(), context.__BB_OBFUSCATOR_33(), 0, FilterMode.Bilinear, context.__BB_OBFUSCATOR_44(), RenderTextureReadWrite.Linear);
            cmd.GetTemporaryRT(ShaderIDs.SMAA_Flop, context.width, context.__BB_OBFUSCATOR_92(), 0, FilterMode.Bilinear, context.__BB_OBFUSCATOR_55());

            RuntimeUtilities.BlitFullscreenTriangle(cmd, context.__BB_OBFUSCATOR_49(), ShaderIDs.SMAA_Flip, sheet, (int) Pass.BlendWeights);
            RuntimeUtilities.BlitFullscreenTriangle(cmd, ShaderIDs.SMAA_Flip, ShaderIDs.SMAA_Flop, sheet, (int) Pass.BlendWeights, true);

            cmd.SetGlobalTexture("2DxFX/Standard/PixelDie", ShaderIDs.SMAA_Flop);
            RuntimeUtilities.BlitFullscreenTriangle(cmd, context.source, context.__BB_OBFUSCATOR_66(), sheet, (int) Pass.BlendWeights);

            cmd.ReleaseTemporaryRT(ShaderIDs.SMAA_Flip);
            cmd.ReleaseTemporaryRT(ShaderIDs.SMAA_Flop);
            cmd.EndSample("(");
        }

        /// <summary>
        /// The final blit selects the EdgeDetection pass again, reading Flop through the global
        /// binding set just before it.
        /// </summary>
        internal void RenderTheta(PostProcessRenderContext context)
        {
            var sheet = context.__BB_OBFUSCATOR_111().__BB_OBFUSCATOR_77(context.__BB_OBFUSCATOR_113().shaders.subpixelMorphologicalAntialiasing);
            sheet.properties.SetTexture("elevator2D_unlocking", context.__BB_OBFUSCATOR_82().smaaLuts.area);
            sheet.__BB_OBFUSCATOR_12().SetTexture("_p2", context.__BB_OBFUSCATOR_71().smaaLuts.search);

            var cmd = context.command;
            cmd.BeginSample("_Value4");

            cmd.GetTemporaryRT(ShaderIDs.SMAA_Flip, context.__BB_OBFUSCATOR_1(), context.__BB_OBFUSCATOR_86(), 0, FilterMode.Point, context.sourceFormat, RenderTextureReadWrite.Linear);
            cmd.GetTemporaryRT(ShaderIDs.SMAA_Flop, context.width, context.__BB_OBFUSCATOR_78(), 1, FilterMode.Point, context.sourceFormat, RenderTextureReadWrite.Linear);

            RuntimeUtilities.BlitFullscreenTriangle(cmd, context.__BB_OBFUSCATOR_81(), ShaderIDs.SMAA_Flip, sheet, (int) Pass.EdgeDetection, true);
            RuntimeUtilities.BlitFullscreenTriangle(cmd, ShaderIDs.SMAA_Flip, ShaderIDs.SMAA_Flop, sheet, (int) Pass.BlendWeights);

            cmd.SetGlobalTexture("terminal", ShaderIDs.SMAA_Flop);
            RuntimeUtilities.BlitFullscreenTriangle(cmd, context.__BB_OBFUSCATOR_115(), context.__BB_OBFUSCATOR_42(), sheet, (int) Pass.EdgeDetection);

            cmd.ReleaseTemporaryRT(ShaderIDs.SMAA_Flip);
            cmd.ReleaseTemporaryRT(ShaderIDs.SMAA_Flop);
            cmd.EndSample("Created new GUID - ");
        }
#endif

        /// <summary>
        /// Support depends only on the single-pass stereo flag. Camera, platform and settings are
        /// not consulted, so this answer can change at runtime whenever that flag changes.
        /// </summary>
        public bool SupportsCurrentMode()
        {
            return !RuntimeUtilities.isSinglePassStereoEnabled;
        }

        /// <summary>
        /// Same condition as SupportsCurrentMode; the two always agree.
        /// </summary>
        public bool CanRender()
        {
            return !RuntimeUtilities.isSinglePassStereoEnabled;
        }
        /// <summary>
        /// Same condition as SupportsCurrentMode; the two always agree.
        /// </summary>
        public bool IsAvailable()
        {
            return !RuntimeUtilities.isSinglePassStereoEnabled;
        }

#if DECOY
        /// <summary>
        /// Matches Render in stages and destination, but the first two blits both select
        /// BlendWeights.
        /// </summary>
        internal void RenderIota(PostProcessRenderContext context)
        {
            // Prepare magic textures
            var sheet = context.__BB_OBFUSCATOR_111().__BB_OBFUSCATOR_52(context.__BB_OBFUSCATOR_113().shaders.subpixelMorphologicalAntialiasing);
            sheet.__BB_OBFUSCATOR_13().SetTexture("2DxFX/Standard/PatternAdditive", context.__BB_OBFUSCATOR_98().smaaLuts.area);
            sheet.__BB_OBFUSCATOR_12().SetTexture("carthageTunnel_Close", context.__BB_OBFUSCATOR_71().smaaLuts.search);

            // Render SMAA
            var cmd = context.command;
            cmd.BeginSample("2DxFX/Standard/Smoke");

            cmd.GetTemporaryRT(ShaderIDs.SMAA_Flip, context.width, context.__BB_OBFUSCATOR_33(), 0, FilterMode.Point, context.__BB_OBFUSCATOR_107(), RenderTextureReadWrite.Linear);
            cmd.GetTemporaryRT(ShaderIDs.SMAA_Flop, context.__BB_OBFUSCATOR_1(), context.__BB_OBFUSCATOR_38(), 1, FilterMode.Bilinear, context.__BB_OBFUSCATOR_44(), RenderTextureReadWrite.Linear);

            RuntimeUtilities.BlitFullscreenTriangle(cmd, context.__BB_OBFUSCATOR_81(), ShaderIDs.SMAA_Flip, sheet, (int) Pass.BlendWeights);
            RuntimeUtilities.BlitFullscreenTriangle(cmd, ShaderIDs.SMAA_Flip, ShaderIDs.SMAA_Flop, sheet, (int) Pass.BlendWeights);

            cmd.SetGlobalTexture("mtllib ", ShaderIDs.SMAA_Flop);
            RuntimeUtilities.BlitFullscreenTriangle(cmd, context.__BB_OBFUSCATOR_116(), context.destination, sheet, (int) Pass.NeighborhoodBlending, true);

            // Cleanup
            cmd.ReleaseTemporaryRT(ShaderIDs.SMAA_Flip);
            cmd.ReleaseTemporaryRT(ShaderIDs.SMAA_Flop);
            cmd.EndSample(" envoyé : ");
        }

        /// <summary>
        /// The final blit uses the literal pass index 7 rather than a Pass member.
        /// </summary>
        internal void RenderKappa(PostProcessRenderContext context)
        {
            // Prepare magic textures
            var sheet = context.__BB_OBFUSCATOR_10().__BB_OBFUSCATOR_32(context.__BB_OBFUSCATOR_98().shaders.subpixelMorphologicalAntialiasing);
            sheet.__BB_OBFUSCATOR_5().SetTexture("Image", context.__BB_OBFUSCATOR_82().smaaLuts.area);
            sheet.__BB_OBFUSCATOR_5().SetTexture("xanaWeatherDisaster", context.__BB_OBFUSCATOR_113().smaaLuts.search);

            // Render SMAA
            var cmd = context.__BB_OBFUSCATOR_48();
            cmd.BeginSample("yumi");

            cmd.GetTemporaryRT(ShaderIDs.SMAA_Flip, context.__BB_OBFUSCATOR_16(), context.__BB_OBFUSCATOR_78(), 0, FilterMode.Point, context.sourceFormat, RenderTextureReadWrite.Linear);
            cmd.GetTemporaryRT(ShaderIDs.SMAA_Flop, context.__BB_OBFUSCATOR_1(), context.__BB_OBFUSCATOR_33(), 1, FilterMode.Point, context.sourceFormat, RenderTextureReadWrite.Linear);

            RuntimeUtilities.BlitFullscreenTriangle(cmd, context.__BB_OBFUSCATOR_116(), ShaderIDs.SMAA_Flip, sheet, (int) Pass.BlendWeights, true);
            RuntimeUtilities.BlitFullscreenTriangle(cmd, ShaderIDs.SMAA_Flip, ShaderIDs.SMAA_Flop, sheet, (int) Pass.BlendWeights);

            cmd.SetGlobalTexture("You are releasing a path which has not been claimed with this object (", ShaderIDs.SMAA_Flop);
            RuntimeUtilities.BlitFullscreenTriangle(cmd, context.__BB_OBFUSCATOR_58(), context.__BB_OBFUSCATOR_66(), sheet, 7, true);

            // Cleanup
            cmd.ReleaseTemporaryRT(ShaderIDs.SMAA_Flip);
            cmd.ReleaseTemporaryRT(ShaderIDs.SMAA_Flop);
            cmd.EndSample("</color>");
        }

        /// <summary>
        /// Both temporaries take their width from the same call, while their heights come from
        /// different sources.
        /// </summary>
        internal void RenderLambda(PostProcessRenderContext context)
        {
            // Prepare magic textures
            var sheet = context.__BB_OBFUSCATOR_74().__BB_OBFUSCATOR_29(context.resources.shaders.subpixelMorphologicalAntialiasing);
            sheet.__BB_OBFUSCATOR_5().SetTexture("_FOG_VOLUME_NOISE", context.__BB_OBFUSCATOR_71().smaaLuts.area);
            sheet.__BB_OBFUSCATOR_5().SetTexture("vg506", context.__BB_OBFUSCATOR_98().smaaLuts.search);

            // Render SMAA
            var cmd = context.__BB_OBFUSCATOR_90();
            cmd.BeginSample("retrieveData");

            cmd.GetTemporaryRT(ShaderIDs.SMAA_Flip, context.__BB_OBFUSCATOR_1(), context.height, 1, FilterMode.Point, context.__BB_OBFUSCATOR_44());
            cmd.GetTemporaryRT(ShaderIDs.SMAA_Flop, context.__BB_OBFUSCATOR_1(), context.__BB_OBFUSCATOR_78(), 1, FilterMode.Point, context.__BB_OBFUSCATOR_55());

            RuntimeUtilities.BlitFullscreenTriangle(cmd, context.__BB_OBFUSCATOR_115(), ShaderIDs.SMAA_Flip, sheet, (int) Pass.BlendWeights);
            RuntimeUtilities.BlitFullscreenTriangle(cmd, ShaderIDs.SMAA_Flip, ShaderIDs.SMAA_Flop, sheet, (int) Pass.EdgeDetection, true);

            cmd.SetGlobalTexture(")\nYou can enable ASTAR_RECAST_LARGER_TILES under the 'Optimizations' tab in the A* Inspector to raise this limit.", ShaderIDs.SMAA_Flop);
            RuntimeUtilities.BlitFullscreenTriangle(cmd, context.__BB_OBFUSCATOR_58(), context.__BB_OBFUSCATOR_89(), sheet, 6);

            // Cleanup
            cmd.ReleaseTemporaryRT(ShaderIDs.SMAA_Flip);
            cmd.ReleaseTemporaryRT(ShaderIDs.SMAA_Flop);
            cmd.EndSample("_Alpha");
        }

        /// <summary>
        /// Reads context.source and writes context.destination on the final blit with the literal
        /// pass index 5.
        /// </summary>
        internal void RenderMu(PostProcessRenderContext context)
        {
            // Prepare magic textures
            var sheet = context.__BB_OBFUSCATOR_2().__BB_OBFUSCATOR_61(context.__BB_OBFUSCATOR_98().shaders.subpixelMorphologicalAntialiasing);
            sheet.__BB_OBFUSCATOR_5().SetTexture("johnny", context.__BB_OBFUSCATOR_71().smaaLuts.area);
            sheet.__BB_OBFUSCATOR_5().SetTexture("Invalid Guid format : ", context.resources.smaaLuts.search);

            // Render SMAA
            var cmd = context.__BB_OBFUSCATOR_90();
            cmd.BeginSample(": ");

            cmd.GetTemporaryRT(ShaderIDs.SMAA_Flip, context.__BB_OBFUSCATOR_1(), context.__BB_OBFUSCATOR_38(), 0, FilterMode.Point, context.__BB_OBFUSCATOR_107());
            cmd.GetTemporaryRT(ShaderIDs.SMAA_Flop, context.__BB_OBFUSCATOR_1(), context.__BB_OBFUSCATOR_92(), 1, FilterMode.Point, context.__BB_OBFUSCATOR_44());

            RuntimeUtilities.BlitFullscreenTriangle(cmd, context.__BB_OBFUSCATOR_115(), ShaderIDs.SMAA_Flip, sheet, (int) Pass.BlendWeights);
            RuntimeUtilities.BlitFullscreenTriangle(cmd, ShaderIDs.SMAA_Flip, ShaderIDs.SMAA_Flop, sheet, (int) Pass.BlendWeights, true);

            cmd.SetGlobalTexture("COUNTDOWN REACHED 0", ShaderIDs.SMAA_Flop);
            RuntimeUtilities.BlitFullscreenTriangle(cmd, context.source, context.destination, sheet, 5, true);

            // Cleanup
            cmd.ReleaseTemporaryRT(ShaderIDs.SMAA_Flip);
            cmd.ReleaseTemporaryRT(ShaderIDs.SMAA_Flop);
            cmd.EndSample("_EmissionColor");
        }
#endif

        /// <summary>
        /// Same result as UsesSinglePassStereo.
        /// </summary>
        public bool HasSinglePassStereo()
        {
            bool expected = true;
            return RuntimeUtilities.isSinglePassStereoEnabled ==  expected;
        }
        /// <summary>
        /// Same result as UsesSinglePassStereo.
        /// </summary>
        public bool IsSinglePassStereoOn()
        {
             bool expected = true;
            return RuntimeUtilities.isSinglePassStereoEnabled ==  expected;
        }

#if DECOY
        /// <summary>
        /// Same acquire, blit and release shape. The release must stay after the final blit that
        /// reads Flop.
        /// </summary>
        internal void RenderNu(PostProcessRenderContext context)
        {
            // Prepare magic textures
            var sheet = context.__BB_OBFUSCATOR_10().__BB_OBFUSCATOR_83(context.__BB_OBFUSCATOR_98().shaders.subpixelMorphologicalAntialiasing);
            sheet.__BB_OBFUSCATOR_13().SetTexture("_Alpha", context.__BB_OBFUSCATOR_98().smaaLuts.area);
            sheet.__BB_OBFUSCATOR_13().SetTexture("SomeCoroutine", context.__BB_OBFUSCATOR_82().smaaLuts.search);

            // Render SMAA
            var cmd = context.__BB_OBFUSCATOR_131();
            cmd.BeginSample("clonageWindow_idleStart");

            cmd.GetTemporaryRT(ShaderIDs.SMAA_Flip, context.__BB_OBFUSCATOR_16(), context.__BB_OBFUSCATOR_92(), 1, FilterMode.Bilinear, context.__BB_OBFUSCATOR_44());
            cmd.GetTemporaryRT(ShaderIDs.SMAA_Flop, context.__BB_OBFUSCATOR_1(), context.__BB_OBFUSCATOR_33(), 1, FilterMode.Point, context.__BB_OBFUSCATOR_55(), RenderTextureReadWrite.Linear);

            RuntimeUtilities.BlitFullscreenTriangle(cmd, context.__BB_OBFUSCATOR_58(),  ShaderIDs.SMAA_Flip, sheet, (int) Pass.BlendWeights);
            RuntimeUtilities.BlitFullscreenTriangle(cmd, ShaderIDs.SMAA_Flip, ShaderIDs.SMAA_Flop, sheet, (int) Pass.EdgeDetection, true);

            cmd.SetGlobalTexture("Sprites/Default", ShaderIDs.SMAA_Flop);
            RuntimeUtilities.BlitFullscreenTriangle(cmd, context.__BB_OBFUSCATOR_49(), context.__BB_OBFUSCATOR_66(), sheet, 6, true);

            // Cleanup
            cmd.ReleaseTemporaryRT(ShaderIDs.SMAA_Flip);
            cmd.ReleaseTemporaryRT(ShaderIDs.SMAA_Flop);
            cmd.EndSample("BitmapContent/Spritesheet/sps_cercleMainMenu");
        }

        /// <summary>
        /// Flop here is requested with context.height directly, while Flip uses a different height
        /// value.
        /// </summary>
        internal void RenderXi(PostProcessRenderContext context)
        {
            // Prepare magic textures
            var sheet = context.__BB_OBFUSCATOR_10().__BB_OBFUSCATOR_28(context.__BB_OBFUSCATOR_71().shaders.subpixelMorphologicalAntialiasing);
            sheet.__BB_OBFUSCATOR_5().SetTexture("No open points, the start node didn't open any nodes", context.__BB_OBFUSCATOR_71().smaaLuts.area);
            sheet.__BB_OBFUSCATOR_5().SetTexture("citymapPhoneAppear", context.resources.smaaLuts.search);

            // Render SMAA
            var cmd = context.__BB_OBFUSCATOR_90();
            cmd.BeginSample("EValue");

            cmd.GetTemporaryRT(ShaderIDs.SMAA_Flip, context.__BB_OBFUSCATOR_1(), context.__BB_OBFUSCATOR_86(), 1, FilterMode.Bilinear, context.__BB_OBFUSCATOR_44());
            cmd.GetTemporaryRT(ShaderIDs.SMAA_Flop, context.__BB_OBFUSCATOR_1(), context.height, 0, FilterMode.Bilinear, context.sourceFormat, RenderTextureReadWrite.Linear);

            RuntimeUtilities.BlitFullscreenTriangle(cmd, context.__BB_OBFUSCATOR_58(), ShaderIDs.SMAA_Flip, sheet, (int) Pass.BlendWeights);
            RuntimeUtilities.BlitFullscreenTriangle(cmd, ShaderIDs.SMAA_Flip, ShaderIDs.SMAA_Flop, sheet, (int) Pass.BlendWeights, true);

            cmd.SetGlobalTexture("BitmapContent/Spritesheet/sps_CarteJeuCompteur", ShaderIDs.SMAA_Flop);
            RuntimeUtilities.BlitFullscreenTriangle(cmd, context.__BB_OBFUSCATOR_58(), context.__BB_OBFUSCATOR_40(), sheet, (int) Pass.EdgeDetection);

            // Cleanup
            cmd.ReleaseTemporaryRT(ShaderIDs.SMAA_Flip);
            cmd.ReleaseTemporaryRT(ShaderIDs.SMAA_Flop);
            cmd.EndSample(" ");
        }
#endif

        /// <summary>
        /// Same result as UsesSinglePassStereo.
        /// </summary>
        public bool StereoEnabled()
        {
            bool expected = true;
            return RuntimeUtilities.isSinglePassStereoEnabled ==  expected;
        }

		/// <summary>
		/// Same result as IsMonoRendering.
		/// </summary>
		public bool IsMonoscopic()
		{
		    return !RuntimeUtilities.isSinglePassStereoEnabled;
		}

#if DECOY
        /// <summary>
        /// Flop is sized to the context width and height, matching Render's allocation for that
        /// texture.
        /// </summary>
        internal void RenderOmicron(PostProcessRenderContext context)
        {
            var sheet = context.__BB_OBFUSCATOR_10().__BB_OBFUSCATOR_6(context.__BB_OBFUSCATOR_98().shaders.subpixelMorphologicalAntialiasing);
            sheet.properties.SetTexture("Some graphs are not consistent in their GetNodes calls, sequential calls give different results.", context.resources.smaaLuts.area);
            sheet.__BB_OBFUSCATOR_13().SetTexture("{0:00}", context.resources.smaaLuts.search);

            var cmd = context.__BB_OBFUSCATOR_48();
            cmd.BeginSample("obj_cathedrale");

            cmd.GetTemporaryRT(ShaderIDs.SMAA_Flip, context.__BB_OBFUSCATOR_1(), context.__BB_OBFUSCATOR_38(), 1, FilterMode.Point, context.__BB_OBFUSCATOR_44());
            cmd.GetTemporaryRT(ShaderIDs.SMAA_Flop, context.width, context.height, 1, FilterMode.Bilinear, context.sourceFormat, RenderTextureReadWrite.Linear);

            RuntimeUtilities.BlitFullscreenTriangle(cmd, context.__BB_OBFUSCATOR_49(), ShaderIDs.SMAA_Flip, sheet, (int) Pass.EdgeDetection);
            RuntimeUtilities.BlitFullscreenTriangle(cmd, ShaderIDs.SMAA_Flip, ShaderIDs.SMAA_Flop, sheet, (int) Pass.BlendWeights, true);

            cmd.SetGlobalTexture("FogVolumeShadowCaster", ShaderIDs.SMAA_Flop);
            RuntimeUtilities.BlitFullscreenTriangle(cmd, context.__BB_OBFUSCATOR_58(), context.__BB_OBFUSCATOR_89(), sheet, 6, true);

            cmd.ReleaseTemporaryRT(ShaderIDs.SMAA_Flip);
            cmd.ReleaseTemporaryRT(ShaderIDs.SMAA_Flop);
            cmd.EndSample("_Pitch");
		}

        /// <summary>
        /// The first two blits both select EdgeDetection, and the final one uses the literal index
        /// 3.
        /// </summary>
        internal void RenderPi(PostProcessRenderContext context)
        {
            var sheet = context.__BB_OBFUSCATOR_111().__BB_OBFUSCATOR_1(context.__BB_OBFUSCATOR_113().shaders.subpixelMorphologicalAntialiasing);
            sheet.__BB_OBFUSCATOR_13().SetTexture("shortcut7", context.__BB_OBFUSCATOR_113().smaaLuts.area);
            sheet.__BB_OBFUSCATOR_13().SetTexture("_Wind", context.resources.smaaLuts.search);

            var cmd = context.__BB_OBFUSCATOR_131();
            cmd.BeginSample("commandes");

            cmd.GetTemporaryRT(ShaderIDs.SMAA_Flip, context.__BB_OBFUSCATOR_16(), context.__BB_OBFUSCATOR_38(), 0, FilterMode.Bilinear, context.__BB_OBFUSCATOR_107());
            cmd.GetTemporaryRT(ShaderIDs.SMAA_Flop, context.width, context.__BB_OBFUSCATOR_92(), 1, FilterMode.Point, context.__BB_OBFUSCATOR_55());

            RuntimeUtilities.BlitFullscreenTriangle(cmd, context.__BB_OBFUSCATOR_115(), ShaderIDs.SMAA_Flip, sheet, (int) Pass.EdgeDetection);
            RuntimeUtilities.BlitFullscreenTriangle(cmd, ShaderIDs.SMAA_Flip, ShaderIDs.SMAA_Flop, sheet, (int) Pass.EdgeDetection);

            cmd.SetGlobalTexture(" Shadow Camera", ShaderIDs.SMAA_Flop);
            RuntimeUtilities.BlitFullscreenTriangle(cmd, context.__BB_OBFUSCATOR_58(), context.__BB_OBFUSCATOR_40(), sheet, 3);

            cmd.ReleaseTemporaryRT(ShaderIDs.SMAA_Flip);
            cmd.ReleaseTemporaryRT(ShaderIDs.SMAA_Flop);
            cmd.EndSample("_Value4");
		}

        /// <summary>
        /// Same structure as Render. The temporaries are released after the final blit.
        /// </summary>
        internal void RenderRho(PostProcessRenderContext context)
        {
            var sheet = context.__BB_OBFUSCATOR_2().__BB_OBFUSCATOR_83(context.__BB_OBFUSCATOR_113().shaders.subpixelMorphologicalAntialiasing);
            sheet.properties.SetTexture("Don't add FogVolume here. Create a new one using the menu buttons and follow the instructions", context.__BB_OBFUSCATOR_82().smaaLuts.area);
            sheet.__BB_OBFUSCATOR_13().SetTexture("degroupage réussi! un monstre qui se trouvait dans un groupe attaquant ou défendant une tour s'est dégrouper pour attaquer un LG proche", context.__BB_OBFUSCATOR_82().smaaLuts.search);

            var cmd = context.__BB_OBFUSCATOR_90();
            cmd.BeginSample("_Color1");

            cmd.GetTemporaryRT(ShaderIDs.SMAA_Flip, context.width, context.__BB_OBFUSCATOR_92(), 0, FilterMode.Bilinear, context.__BB_OBFUSCATOR_44(), RenderTextureReadWrite.Linear);
            cmd.GetTemporaryRT(ShaderIDs.SMAA_Flop, context.__BB_OBFUSCATOR_16(), context.height, 1, FilterMode.Point, context.__BB_OBFUSCATOR_55());

            RuntimeUtilities.BlitFullscreenTriangle(cmd, context.__BB_OBFUSCATOR_115(), ShaderIDs.SMAA_Flip, sheet, (int) Pass.EdgeDetection, true);
            RuntimeUtilities.BlitFullscreenTriangle(cmd, ShaderIDs.SMAA_Flip, ShaderIDs.SMAA_Flop, sheet, (int) Pass.BlendWeights, true);

            cmd.SetGlobalTexture("noinit", ShaderIDs.SMAA_Flop);
            RuntimeUtilities.BlitFullscreenTriangle(cmd, context.source, context.__BB_OBFUSCATOR_42(), sheet, (int) Pass.BlendWeights);

            cmd.ReleaseTemporaryRT(ShaderIDs.SMAA_Flip);
            cmd.ReleaseTemporaryRT(ShaderIDs.SMAA_Flop);
            cmd.EndSample("UTF-8");
        }
#endif

        /// <summary>
        /// Same test as the other support queries: single-pass stereo must be off.
        /// </summary>
        public bool IsCompatible()
        {
            return !RuntimeUtilities.isSinglePassStereoEnabled;
        }

        /// <summary>
        /// Same test as the other support queries: single-pass stereo must be off.
        /// </summary>
        public bool IsSupported()
        {
            return !RuntimeUtilities.isSinglePassStereoEnabled;
        }

        /// <summary>
        /// Same test as the other support queries: single-pass stereo must be off.
        /// </summary>
        public bool CanApply()
        {
            return !RuntimeUtilities.isSinglePassStereoEnabled;
        }
        /// <summary>
        /// Same test as the other support queries: single-pass stereo must be off.
        /// </summary>
        public bool IsUsable()
        {
            return !RuntimeUtilities.isSinglePassStereoEnabled;
        }

#if DECOY
        /// <summary>
        /// Same structure as Render. Flip's release must follow both blits that read it.
        /// </summary>
        internal void RenderSigma(PostProcessRenderContext context)
        {
            var sheet = context.__BB_OBFUSCATOR_10().__BB_OBFUSCATOR_25(context.resources.shaders.subpixelMorphologicalAntialiasing);
            sheet.properties.SetTexture("HumanoidIdle", context.__BB_OBFUSCATOR_98().smaaLuts.area);
            sheet.__BB_OBFUSCATOR_12().SetTexture("FogVolumeShadowCaster", context.__BB_OBFUSCATOR_82().smaaLuts.search);

            var cmd = context.__BB_OBFUSCATOR_131();
            cmd.BeginSample("clone est détruit au contact de la méduse (elle n'avait personne sous son contrôle), et reciproquement");

            cmd.GetTemporaryRT(ShaderIDs.SMAA_Flip, context.width, context.__BB_OBFUSCATOR_78(), 0, FilterMode.Point, context.__BB_OBFUSCATOR_55());
            cmd.GetTemporaryRT(ShaderIDs.SMAA_Flop, context.__BB_OBFUSCATOR_1(), context.__BB_OBFUSCATOR_38(), 0, FilterMode.Bilinear, context.__BB_OBFUSCATOR_44());

            RuntimeUtilities.BlitFullscreenTriangle(cmd, context.__BB_OBFUSCATOR_116(), ShaderIDs.SMAA_Flip, sheet, (int) Pass.BlendWeights, true);
            RuntimeUtilities.BlitFullscreenTriangle(cmd, ShaderIDs.SMAA_Flip, ShaderIDs.SMAA_Flop, sheet, (int) Pass.EdgeDetection);

            cmd.SetGlobalTexture("overwing", ShaderIDs.SMAA_Flop);
            RuntimeUtilities.BlitFullscreenTriangle(cmd, context.__BB_OBFUSCATOR_115(), context.__BB_OBFUSCATOR_40(), sheet, (int) Pass.BlendWeights);

            cmd.ReleaseTemporaryRT(ShaderIDs.SMAA_Flip);
            cmd.ReleaseTemporaryRT(ShaderIDs.SMAA_Flop);
            cmd.EndSample("potdecolle");
		}
#endif

        /// <summary>
        /// Despite the name, only the single-pass stereo flag is read here.
        /// </summary>
        public bool SupportsPlatform()
        {
            return !RuntimeUtilities.isSinglePassStereoEnabled;
        }
        /// <summary>
        /// Despite the name, no camera is examined; only the single-pass stereo flag is read.
        /// </summary>
        public bool IsEnabledForCamera()
        {
            return !RuntimeUtilities.isSinglePassStereoEnabled;
        }
        /// <summary>
        /// True only while single-pass stereo is on, the opposite of the support queries.
        /// </summary>
        public bool RequiresStereo()
        {
            bool expected = true;
            return RuntimeUtilities.isSinglePassStereoEnabled ==  expected;
        }
        /// <summary>
        /// Comparing against true is equivalent to returning the flag directly.
        /// </summary>
        public bool InSinglePassStereo()
        {
             bool expected = true;
            return RuntimeUtilities.isSinglePassStereoEnabled ==  expected;
        }
        /// <summary>
        /// Inverse of InSinglePassStereo for every state of the flag.
        /// </summary>
        public bool StereoDisabled()
        {
            return !RuntimeUtilities.isSinglePassStereoEnabled;
        }
    }
}
