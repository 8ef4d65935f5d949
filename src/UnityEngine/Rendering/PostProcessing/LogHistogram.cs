/*
 * Builds a 128-bin histogram of the source image on the GPU, recorded into the context's command
 * buffer. Generate creates the bin buffer on first use and clears it with one kernel. A second
 * kernel then fills it from the source texture, using the scale, offset and size vector. Release
 * frees the buffer.
 */
using UnityEngine;
using UnityEngine.Rendering;

namespace UnityEngine.Rendering.PostProcessing
{
    public sealed class LogHistogram
    {
        public const int rangeMin = -9;
        public const int rangeMax = 9;
        const int k_Bins = 128;
        const int k_ThreadX = 16;
        const int k_ThreadY = 16;

        ComputeBuffer m_Data;
        public ComputeBuffer data { get { return m_Data; } private set { m_Data = value; } }

        public void Generate(PostProcessRenderContext context)
        {
            if (data == null)
                data = new ComputeBuffer(k_Bins, sizeof(uint));

            var scaleOffsetRes = GetHistogramScaleOffsetRes(context);
            var cs = context.resources.computeShaders.exposureHistogram;
            var cmd = context.command;

            cmd.BeginSample("LogHistogram");

            int kernel = cs.FindKernel("KEyeHistogramClear");
            cmd.SetComputeBufferParam(cs, kernel, "_HistogramBuffer", data);
            // 128 bins over 16 threads gives 8 groups. Clearing must come first so counts from
            // earlier calls are not added to.
            cmd.DispatchCompute(cs, kernel, Mathf.CeilToInt((float)k_Bins / k_ThreadX), 1, 1);

            kernel = cs.FindKernel("KEyeHistogram");
            cmd.SetComputeBufferParam(cs, kernel, "_HistogramBuffer", data);
            cmd.SetComputeTextureParam(cs, kernel, "_Source", context.source);
            cmd.SetComputeVectorParam(cs, "_ScaleOffsetRes", scaleOffsetRes);
            // The image is covered in 16x16 tiles, rounded up, so a 1920x1080 source dispatches
            // 120x68 groups.
            cmd.DispatchCompute(cs, kernel, Mathf.CeilToInt(scaleOffsetRes.z / k_ThreadX), Mathf.CeilToInt(scaleOffsetRes.w / k_ThreadY), 1);

            cmd.EndSample("LogHistogram");
        }

        public Vector4 GetHistogramScaleOffsetRes(PostProcessRenderContext context)
        {
            float range = rangeMax - rangeMin;
            float scale = 1f / range;
            // Range 18 gives a scale of 1/18 and an offset of 0.5, mapping -9 to 0 and 9 to 1.
            float offset = -rangeMin * scale;
            return new Vector4(scale, offset, context.width, context.height);
        }

        public void Release()
        {
            if (m_Data != null)
                m_Data.Release();

            // A null buffer makes the next Generate call allocate a new one.
            m_Data = null;
        }
    }
}
