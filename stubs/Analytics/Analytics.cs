// Stand-in for Unity Analytics: custom events are written to the log instead of being sent.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine.Analytics
{
	public enum AnalyticsResult { Ok }

	public static class Analytics
	{
		public static AnalyticsResult CustomEvent(string customEventName, IDictionary<string, object> eventData)
		{
			Debug.Log("Analytics " + customEventName + (eventData == null ? "" : " {" + string.Join(", ", eventData.Select(kv => kv.Key + "=" + kv.Value)) + "}"));
			return AnalyticsResult.Ok;
		}
	}
}
