// Stand-in for Unity's engine: UnityEngine.LayerMask. The project's layer table (its settings file) is absent:
// Unity's built-in layer names are fixed, so are the two the code sets by number, and each other name gets the next free user
// layer (8..31) when first asked.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	[Serializable]
	public struct LayerMask
	{
		int mask;

		static readonly string[] names = new string[32];
		static LayerMask()
		{
			names[0] = "Default"; names[1] = "TransparentFX"; names[2] = "Ignore Raycast"; names[4] = "Water"; names[5] = "UI";
			names[9] = "terrainSurvol"; names[25] = "cryptoCube";	// the two the project's code sets by number (maze tiles), then tests by name
		}

		public int value { get => mask; set => mask = value; }

		public static implicit operator int(LayerMask m) => m.mask;
		public static implicit operator LayerMask(int i) => new LayerMask { mask = i };

		public static int NameToLayer(string layerName)
		{
			if (string.IsNullOrEmpty(layerName)) return -1;
			int i = Array.IndexOf(names, layerName);
			if (i >= 0) return i;
			for (i = 8; i < 32; i++)
				if (names[i] == null) { names[i] = layerName; return i; }
			return -1;
		}

		public static int GetMask(params string[] layerNames)
		{
			int m = 0;
			foreach (string n in layerNames)
			{
				int l = NameToLayer(n);
				if (l >= 0) m |= 1 << l;
			}
			return m;
		}
	}
}
