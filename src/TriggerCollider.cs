/*
 * Passes raycast mouse events (over, down with a double-click flag, up and exit) on to the linked
 * LyokoElement. Once scene initialisation has ended, it also rescales guide-type elements every
 * frame according to their distance from the strategy camera.
 */
using UnityEngine;

public class TriggerCollider : MonoBehaviour
{
    public LyokoElement linkedLyokoElement;

    public virtual void OnMouseOverRaycast()
    {
        linkedLyokoElement.OnMouseOverRaycast();
    }

    public virtual void OnMouseUpRaycast()
    {
        linkedLyokoElement.OnMouseUpRaycast();
    }

    public virtual void OnMouseExitRaycast()
    {
        linkedLyokoElement.OnMouseExitRaycast();
    }

    public void Update()
    {
        if(GameScene.initEnd)
        {
            if(linkedLyokoElement.elementType == ElementTypes.LyokoGuide)
            {
                //LyokoGuide scale
                float originalDistance = Vector3.Distance(GameScene.Instance.strategyCam.gameObject.transform.position, this.transform.position);
                // Scale is one tenth of the camera distance, clamped to 0.6–3. For example, 15
                // units gives 1.5, while 40 units clamps to 3.
                float multiplier = originalDistance * 0.1f;

                if (multiplier < 0.6f)
                {
                    multiplier = 0.6f;
                }

                if (multiplier > 3)
                {
                    multiplier = 3f;
                }

                // Z stays 1, so only X and Y change.
                this.transform.localScale = new Vector3(multiplier, multiplier, 1);
            }
        }
    }

    public virtual void OnMouseDownRaycast(bool isDoubleClick = false)
    {
        linkedLyokoElement.OnMouseDownRaycast(isDoubleClick);
    }
}
