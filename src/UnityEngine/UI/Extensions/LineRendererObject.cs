/*
 * Each frame, once GameScene.initEnd is set and VarG.aelita reports IsVirt, moves the line's
 * second point to the guide's position as seen by the strategy camera.
 */
using UnityEngine;
using UnityEngine.UI.Extensions;

namespace UnityEngine.UI.Extensions
{
    public class LineRendererObject : MonoBehaviour
    {
        public UILineRenderer uil;

        // Use this for initialization
        void Start()
        {

        }

        // Update is called once per frame
        void Update()
        {
            if (GameScene.initEnd)
            {
                if (VarG.aelita.IsVirt())
                {
                    // Depth from WorldToScreenPoint is dropped, and Points needs at least two
                    // entries.
                    uil.Points[1] = new Vector2(GameScene.Instance.strategyCam.WorldToScreenPoint(VarG.aelita.GetGuide().transform.position).x, GameScene.Instance.strategyCam.WorldToScreenPoint(VarG.aelita.GetGuide().transform.position).y);
                }
            }

        }
    }
}
