// Stand-in for Unity's engine: immediate-mode GUI and gizmos (nothing is drawn or clicked), RectTransformUtility
// (plain maths) and ScreenCapture (writes a blank PNG of the screen's size: nothing is rendered).
using System;
using System.IO;
using System.IO.Compression;

namespace UnityEngine
{
	/// <summary>
	/// Imitates Unity's immediate-mode GUI, gizmos, RectTransformUtility and ScreenCapture; unlike
	/// Unity, nothing is drawn, and a screenshot is written at once as a blank image of
	/// Screen.width and Screen.height times superSize.
	/// </summary>
	public static class GUI
	{
		/// <summary>
		/// Always false here, unlike Unity, where it is true on the frame the button is clicked.
		/// </summary>
		public static bool Button(Rect position, string text) => false;
		public static void Label(Rect position, Texture image) { }
	}

	public static class Gizmos
	{
		public static Color color { get; set; } = Color.white;
		public static void DrawLine(Vector3 from, Vector3 to) { }
	}

	public static class RectTransformUtility
	{
		// the screen point, on the rectangle's plane (seen from cam, or straight on when cam is null), in its local space
		public static bool ScreenPointToLocalPointInRectangle(RectTransform rect, Vector2 screenPoint, Camera cam, out Vector2 localPoint)
		{
			localPoint = Vector2.zero;
			if (cam == null) { localPoint = rect.InverseTransformPoint(screenPoint); return true; }
			Ray ray = cam.ScreenPointToRay(screenPoint);
			if (!new Plane(rect.rotation * Vector3.back, rect.position).Raycast(ray, out float enter)) return false;
			localPoint = rect.InverseTransformPoint(ray.GetPoint(enter));
			return true;
		}
	}

	public static class ScreenCapture
	{
		public static void CaptureScreenshot(string filename) => CaptureScreenshot(filename, 1);
		public static void CaptureScreenshot(string filename, int superSize)
		{
			try { File.WriteAllBytes(filename, BlankPng(Math.Max(1, Screen.width * superSize), Math.Max(1, Screen.height * superSize))); }
			catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is ArgumentException || e is NotSupportedException)
			{
				Debug.LogError("Failed to store screen shot (" + filename + "): " + e.Message);
			}
		}

		// a black opaque RGB image
		static byte[] BlankPng(int w, int h)
		{
			var png = new MemoryStream();
			png.Write(new byte[] { 137, 80, 78, 71, 13, 10, 26, 10 });
			var ihdr = new byte[13];
			Be(ihdr, 0, w); Be(ihdr, 4, h); ihdr[8] = 8; ihdr[9] = 2;
			Chunk(png, "IHDR", ihdr);
			var raw = new MemoryStream();
			using (var z = new ZLibStream(raw, CompressionLevel.SmallestSize, true))
			{
				var row = new byte[1 + 3 * w];
				for (int y = 0; y < h; y++) z.Write(row);
			}
			Chunk(png, "IDAT", raw.ToArray());
			Chunk(png, "IEND", new byte[0]);
			return png.ToArray();
		}

		static void Be(byte[] b, int at, int v) { b[at] = (byte)(v >> 24); b[at + 1] = (byte)(v >> 16); b[at + 2] = (byte)(v >> 8); b[at + 3] = (byte)v; }

		static void Chunk(Stream s, string type, byte[] data)
		{
			var head = new byte[8];
			Be(head, 0, data.Length);
			for (int i = 0; i < 4; i++) head[4 + i] = (byte)type[i];
			s.Write(head); s.Write(data);
			uint crc = 0xFFFFFFFF;
			foreach (byte[] part in new[] { head[4..], data })
				foreach (byte x in part)
				{
					crc ^= x;
					for (int k = 0; k < 8; k++) crc = (crc & 1) != 0 ? 0xEDB88320 ^ (crc >> 1) : crc >> 1;
				}
			var c = new byte[4];
			Be(c, 0, (int)~crc);
			s.Write(c);
		}
	}
}
