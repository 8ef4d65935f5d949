/*
 * Keeps a static, shared list of named cinematic flags that InitAll must seed before any lookup.
 * CanPass and SetCondition search the list by name and log an error when the name is missing.
 */
using System.Collections.Generic;

public class CineConditions : UnityEngine.MonoBehaviour
{
	public static List<CineCondition> conditions = new List<CineCondition>();

	public static bool CanPass(string _conditionName)
	{
		  // An empty name always passes, without checking the list.
		  if (_conditionName == string.Empty)
         {
            return true;
         }
         foreach (CineCondition condition in conditions)
         {
            if (condition.name == _conditionName)
            {
               // The first condition with that name decides the result.
               return condition.status;
            }
         }
         UnityEngine.Debug.LogError("condition " + _conditionName + " not found");
         // An unknown name blocks passage instead of allowing it.
         return false;
	}

	public static void SetCondition(string _conditionName, bool _conditionStatus)
	{
		 foreach (CineCondition condition in conditions)
        {
            if (condition.name == _conditionName)
            {
               condition.status = _conditionStatus;
               return;
            }
         }
         // Unknown names are only logged and never added, so the list keeps its seeded entries.
         UnityEngine.Debug.LogError("condition " + _conditionName + " not found");
	}

    public static void InitAll()
    {
        // Clearing first keeps repeated calls from duplicating the entries.
        conditions.Clear();
        conditions.Add(new CineCondition("canVoiceKawa12", false));
        conditions.Add(new CineCondition("canVoiceKawa15", false));
        conditions.Sort();
    }
}
