// Stand-in for Unity's engine: Camera (settings kept; projection maths for screen points and rays; nothing is drawn).
// Camera.main is the first enabled camera whose GameObject is tagged "MainCamera".
using System.Linq;

namespace UnityEngine
{
	public class Camera : Behaviour
	{
		public static Camera main => allCameras.FirstOrDefault(c => c.CompareTag("MainCamera"));
		public static Camera current { get; private set; }
		public static Camera[] allCameras => FindObjectsOfType(typeof(Camera)).Cast<Camera>().Where(c => c.isActiveAndEnabled).ToArray();
		public static void SetupCurrent(Camera cur) => current = cur;

		float? fixedAspect;

		public RenderTexture targetTexture { get; set; }
		public TransparencySortMode transparencySortMode { get; set; }
		public int cullingMask { get; set; } = -1;
		public float nearClipPlane { get; set; } = 0.3f;
		public float farClipPlane { get; set; } = 1000f;
		public float fieldOfView { get; set; } = 60f;
		public bool orthographic { get; set; }
		public float orthographicSize { get; set; } = 5f;
		public float depth { get; set; }
		public Color backgroundColor { get; set; } = new Color(0.192f, 0.302f, 0.475f, 0f);
		public float[] layerCullDistances { get; set; } = new float[32];

		public int pixelWidth => targetTexture != null ? targetTexture.width : Screen.width;
		public int pixelHeight => targetTexture != null ? targetTexture.height : Screen.height;
		/// <summary>
		/// Once set, aspect stays fixed in this stub; Unity can go back to the screen ratio with
		/// ResetAspect.
		/// </summary>
		public float aspect { get => fixedAspect ?? (pixelHeight > 0 ? (float)pixelWidth / pixelHeight : 1f); set => fixedAspect = value; }

		// half extents of the view at distance 1 (perspective) or of the whole view (orthographic)
		Vector2 HalfView()
		{
			float hy = orthographic ? orthographicSize : Mathf.Sin(fieldOfView * Mathf.Deg2Rad / 2f) / Mathf.Cos(fieldOfView * Mathf.Deg2Rad / 2f);
			return new Vector2(hy * aspect, hy);
		}

		public Vector3 WorldToScreenPoint(Vector3 position)
		{
			Vector3 p = Quaternion.Inverse(transform.rotation) * (position - transform.position);
			Vector2 half = HalfView();
			float d = orthographic ? 1f : p.z;
			if (d == 0f) d = 1E-06f;
			return new Vector3((p.x / (half.x * d) + 1f) / 2f * pixelWidth, (p.y / (half.y * d) + 1f) / 2f * pixelHeight, p.z);
		}

		public Ray ScreenPointToRay(Vector3 position)
		{
			Vector2 half = HalfView();
			float vx = position.x / pixelWidth * 2f - 1f, vy = position.y / pixelHeight * 2f - 1f;
			Quaternion rot = transform.rotation;
			if (orthographic)
				return new Ray(transform.position + rot * new Vector3(vx * half.x, vy * half.y, nearClipPlane), rot * Vector3.forward);
			Vector3 dir = rot * new Vector3(vx * half.x, vy * half.y, 1f);
			return new Ray(transform.position + dir * nearClipPlane, dir);
		}

		public Ray ViewportPointToRay(Vector3 position) => ScreenPointToRay(new Vector3(position.x * pixelWidth, position.y * pixelHeight, position.z));
	}
}
