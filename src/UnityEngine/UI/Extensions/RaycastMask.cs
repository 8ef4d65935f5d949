/*
 * Filters UI raycasts so a hit on the Image counts only where the sprite's texture pixel under the
 * pointer has nonzero alpha. The screen point is turned into a position from the rect's
 * bottom-left corner, then mapped to a texel in the sprite's texture rect. Sliced images use the
 * nine-slice borders for this mapping, and other image types scale it proportionally.
 */
using UnityEngine;
using UnityEngine.UI;

namespace UnityEngine.UI.Extensions
{

	[RequireComponent(typeof(RectTransform))]
	[AddComponentMenu("UI/Extensions/Raycast Mask")]
    [RequireComponent(typeof(Image))]
    public class RaycastMask : MonoBehaviour, ICanvasRaycastFilter
	{
        private Image _image;
        private Sprite _sprite;

        void Start()
        {
            _image = GetComponent<Image>();
        }

        /// <summary>
        /// Given a point and a camera is the raycast valid.
        /// </summary>
        /// <returns><c>true</c>, if raycast location valid was ised, <c>false</c> otherwise.</returns>
        /// <param name="sp">Screen position.</param>
        /// <param name="eventCamera">Event camera.</param>
        public bool IsRaycastLocationValid(Vector2 sp, Camera eventCamera)
        {
            /// Calculate the coordinates of the pixel to be tested
			_sprite = _image.sprite;
 
            var rt = (RectTransform)transform;
			Vector2 localPos;
			RectTransformUtility.ScreenPointToLocalPointInRectangle(rt, sp, eventCamera, out localPos);
			// Adding pivot times size moves the origin from the pivot to the bottom-left corner;
			// with pivot 0.5 and width 100, local x -50 becomes 0.
			Vector2 p = new Vector2(localPos.x + rt.pivot.x * rt.rect.width, localPos.y + rt.pivot.y * rt.rect.height);			
           
			Rect rect = _sprite.textureRect;
			Rect _rect = rt.rect;
			int xp=0;
			int yp=0;
			switch (_image.type)
			{
				case Image.Type.Sliced:
					Vector4 b = _sprite.border;
					// Inside a border, pixels map one-to-one to the texture without scaling.
					if(p.x < b.x)
					{
						xp = Mathf.FloorToInt(rect.x + p.x);
					}
					else if(p.x > _rect.width-b.z)
					{
						xp = Mathf.FloorToInt(rect.x + rect.width - (_rect.width-p.x));
					}
					else 
					{
						// The stretched middle is scaled back to the sprite's centre width.
						xp = Mathf.FloorToInt(rect.x + b.x + ((p.x - b.x)/(_rect.width-b.x-b.z)) * (rect.width - b.x - b.z));
					}
				
					if(p.y < b.y)
					{
						yp = Mathf.FloorToInt(rect.y + p.y);
					}
					else if(p.y > _rect.height - b.w)
					{
						yp = Mathf.FloorToInt(rect.y + rect.height - (_rect.height - p.y));
					}
					else	{
						yp = Mathf.FloorToInt(rect.y + b.y + ((p.y - b.y)/(_rect.height-b.y-b.w)) * (rect.height - b.y - b.w));
					}
					
					break;
				default:
	                // With rect width 100 and texture width 50, p.x 40 maps to rect.x + 20.
	                xp = Mathf.FloorToInt(rect.x + (rect.width * p.x) / _rect.width);
		            yp = Mathf.FloorToInt(rect.y + (rect.height * p.y) / _rect.height);
					break;
			}
			try
			{
				Color res = _sprite.texture.GetPixel(xp, yp);
				return res.a > 0;
			}
			catch (UnityException)
			{
				Debug.LogWarning("Mask texture not readable, set your sprite to Texture Type 'Advanced' and check 'Read/Write Enabled'");
                // Removing the component stops alpha filtering for later raycasts.
                Destroy(this);

				// Just incase
				return false;
			}
        }
	}
}
