/*
 * Describes one news entry, with an identifier, a version, a type and English and French URLs, and
 * builds it from JSON text. Every static method here makes the same JsonUtility call and returns a
 * new instance.
 */
using UnityEngine;

/// <summary>
/// JsonUtility needs this attribute and fills the public string fields by matching JSON keys to
/// field names.
/// </summary>
[System.Serializable]
public class JsonObject
{
    public string id;
    public string numVersion;
    public string newsType;
    public string urlEN;
    public string urlFR;

    public static JsonObject ParseJson1(string jsonString)
    {
        return JsonUtility.FromJson<JsonObject>(jsonString);
    }

    public static JsonObject ParseJson2(string jsonString)
    {
        return JsonUtility.FromJson<JsonObject>(jsonString);
    }

    public static JsonObject CreateFromJSON(string jsonString)
    {
        return JsonUtility.FromJson<JsonObject>(jsonString);
    }

    public static JsonObject ParseJson3(string jsonString)
    {
        return JsonUtility.FromJson<JsonObject>(jsonString);
    }

    public static JsonObject ParseJson4(string jsonString)
    {
        return JsonUtility.FromJson<JsonObject>(jsonString);
    }

    public static JsonObject ParseJson5(string jsonString)
    {
        return JsonUtility.FromJson<JsonObject>(jsonString);
    }
}
