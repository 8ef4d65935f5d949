// Stand-in for Unity's engine: WWW (web request). There is no network: the request fails at once, quietly.
using System;

namespace UnityEngine
{
	public class WWW : CustomYieldInstruction, IDisposable
	{
		public WWW(string url)
		{
			this.url = url;
			Debug.Log("WWW: no network, " + url + " not fetched");
		}

		public string url { get; }
		public string text => "";
		public byte[] bytes => new byte[0];
		public string error => "no network";
		public bool isDone => true;
		public override bool keepWaiting => false;
		public void Dispose() { }
	}

	public enum OperatingSystemFamily { Other, MacOSX, Windows, Linux }

	// Stand-in for Unity's engine: SystemInfo (the machine the player runs on)
	public static class SystemInfo
	{
		public static OperatingSystemFamily operatingSystemFamily =>
			OperatingSystem.IsWindows() ? OperatingSystemFamily.Windows : OperatingSystem.IsMacOS() ? OperatingSystemFamily.MacOSX : OperatingSystem.IsLinux() ? OperatingSystemFamily.Linux : OperatingSystemFamily.Other;
		public static string operatingSystem => Environment.OSVersion.ToString();
		public static int processorCount => Environment.ProcessorCount;
	}
}
