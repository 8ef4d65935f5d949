/*
 * Declares a side that derives from Camps and adds or overrides nothing, so it keeps all of the
 * base class's behavior.
 */
using DG.Tweening;

public class Neutre : Camps {
}
