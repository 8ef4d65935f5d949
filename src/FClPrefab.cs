
/// <summary>
/// Declares an empty subclass of FContentPrefab, adding no fields or behaviour of its own.
/// </summary>
public class FClPrefab : FContentPrefab {
}
