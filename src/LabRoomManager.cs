/*
 * Exposes the last LabRoomManager that ran Awake or a BakeVariant method through a static field.
 * Same-named base methods are hidden, not overridden, so a call through a LightingRoomManager
 * reference still runs the base lighting sequence.
 */
using UnityEngine;

public class LabRoomManager : LightingRoomManager
{
    [HideInInspector] public static LabRoomManager Instance;
    public void BakeVariant1() { Instance = this; }
    public void BakeVariant4() { Instance = this; }
    public void BakeVariant5() { Instance = this; }
    public void BakeVariant7() { Instance = this; }
    public void Awake() { Instance = this; }
    public void BakeVariant9() { Instance = this; }
    public void BakeVariant11() { Instance = this; }
    public void BakeVariant14() { Instance = this; }
    public void BakeVariant16() { Instance = this; }
    public void BakeVariant21() { Instance = this; }
    public void BakeVariant24() { Instance = this; }
    public void BakeVariant25() { Instance = this; }
    public void BakeVariant27() { Instance = this; }
    public void BakeVariant28() { Instance = this; }
}
