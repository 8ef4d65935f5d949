/*
 * Builds a UI mesh for a circle, arc or ring: each angle step adds one quad whose corners come
 * from the previous step's edge points and the current angle's points. StepThroughPointsAndFill
 * carries those edge points between calls through ref parameters, so quads must be generated in
 * increasing angle order. FixedToSegments selects whole-degree-step quads with fixed UVs, or
 * spreads the fill angle evenly with UVs projected from position.
 */
using UnityEngine;
using UnityEngine.UI;

namespace UnityEngine.UI.Extensions
{
    [AddComponentMenu("UI/Extensions/Primitives/UI Circle")]
    public class UICircle : UIPrimitiveBase
    {
        [Range(0f, 100f), Tooltip("The circular fill percentage of the primitive, affected by FixedToSegments")]
        public int fillPercent = 100;
        [Tooltip("Should the primitive fill draw by segments or absolute percentage")]
        public bool FixedToSegments;
        [Tooltip("Draw the primitive filled or as a line")]
        public bool fill = true;
        [Range(0f, 360f), Tooltip("The number of segments to draw the primitive, more segments = smoother primitive")]
        public int segments = 360;
        [Tooltip("If not filled, the thickness of the primitive line")]
        public float thickness = 5f;

        private void Update()
        {
            this.thickness = UnityEngine.Mathf.Clamp(this.thickness, 0f, this.rectTransform.rect.width / 2f);
        }

        protected override void OnPopulateMesh(VertexHelper vh)
        {
            // With pivot.x 0.5 and width 100, outer is -50 and inner is -45, so angle zero lies on
            // the left and the ring is 5 units thick.
            float outer = -base.rectTransform.pivot.x * base.rectTransform.rect.width;
            float inner = ((-base.rectTransform.pivot.x * base.rectTransform.rect.width) + this.thickness);
            vh.Clear();
            // These start at the origin, so the first quad has its previous-edge corners at the
            // centre.
            Vector2 prevX = Vector2.zero;
            Vector2 prevY = Vector2.zero;
            Vector2 uv0 = new Vector2(0f, 0f);
            Vector2 uv1 = new Vector2(0f, 1f);
            Vector2 uv2 = new Vector2(1f, 1f);
            Vector2 uv3 = new Vector2(1f, 0f);
            Vector2 pos0, pos1, pos2, pos3;

            if (this.FixedToSegments)
            {
                float fillRatio = this.fillPercent / 100f;
                float degreesPerSegment = 360f / this.segments;
                // Truncates; e.g. segments 360 at 50 percent gives (int)180.5 = 180 quads covering
                // 0 to 179 degrees.
                int segmentCount = (int) ((this.segments + 1) * fillRatio);
                for (int i = 0; i < segmentCount; i++)
                {
                    float radians = Mathf.Deg2Rad * (i * degreesPerSegment);
                    float cos = Mathf.Cos(radians);
                    float sin = Mathf.Sin(radians);
                    // Each quad maps the whole texture, regardless of its place on the circle.
                    uv0 = new Vector2(0f, 1f);
                    uv1 = new Vector2(1f, 1f);
                    uv2 = new Vector2(1f, 0f);
                    uv3 = new Vector2(0f, 0f);

                    this.StepThroughPointsAndFill(outer, inner, ref prevX, ref prevY, out pos0, out pos1, out pos2, out pos3, cos, sin);
                    vh.AddUIVertexQuad(this.SetVbo(new Vector2[] { pos0, pos1, pos2, pos3 }, new Vector2[] { uv0, uv1, uv2, uv3 }));
                }
            }
            else
            {
                float width = base.rectTransform.rect.width;
                float height = base.rectTransform.rect.height;
                // For example, fill 100 and segments 360 give about 0.01745 radians per step;
                // segments+1 iterations make the last angle reach the full fill angle.
                float angleStep = ((this.fillPercent / 100f) * 6.28318548f) / this.segments;
                float angle = 0f;
                for (int j = 0; j < (this.segments + 1); j++)
                {
                    float cos = Mathf.Cos(angle);
                    float sin = Mathf.Sin(angle);
                    this.StepThroughPointsAndFill(outer, inner, ref prevX, ref prevY, out pos0, out pos1, out pos2, out pos3, cos, sin);
                    // Projects the rect-local position into texture space, so a point at x = -50
                    // in a 100-wide rect gets u = 0 and the origin gets 0.5.
                    uv0 = new Vector2((pos0.x / width) + 0.5f, (pos0.y / height) + 0.5f);
                    uv1 = new Vector2((pos1.x / width) + 0.5f, (pos1.y / height) + 0.5f);
                    uv2 = new Vector2((pos2.x / width) + 0.5f, (pos2.y / height) + 0.5f);
                    uv3 = new Vector2((pos3.x / width) + 0.5f, (pos3.y / height) + 0.5f);
                    vh.AddUIVertexQuad(this.SetVbo(new Vector2[] { pos0, pos1, pos2, pos3 }, new Vector2[] { uv0, uv1, uv2, uv3 }));
                    angle += angleStep;
                }
            }
        }

        /// <summary>
        /// Returns the quad for one angle and overwrites prevX and prevY with this angle's outer
        /// and inner points for the next call.
        /// </summary>
        private void StepThroughPointsAndFill(float outer, float inner, ref Vector2 prevX, ref Vector2 prevY, out Vector2 pos0, out Vector2 pos1, out Vector2 pos2, out Vector2 pos3, float cos, float sin)
        {
            // Each quad runs from the previous edge points to this angle's; a filled circle closes it
            // at the centre, a ring at the inner edge.
            pos0 = prevX;
            pos1 = new Vector2(outer * cos, outer * sin);
            if (this.fill)
            {
                pos2 = Vector2.zero;
                pos3 = Vector2.zero;
            }
            else
            {
                pos2 = new Vector2(inner * cos, inner * sin);
                pos3 = prevY;
            }
            prevX = pos1;
            prevY = pos2;
        }
    }
}
