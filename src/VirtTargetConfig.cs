/*
 * Copies the local positions of a list of Transforms into one static list of Vector3 offsets that
 * every instance of this component shares. Start and each reloadOffsets method run the same steps:
 * they empty the shared list, then append the localPosition of each listed Transform in list
 * order. offsetList therefore holds a snapshot from the last refill by any instance. Moving a
 * Transform afterwards changes nothing until one of these methods runs again.
 */
using System.Collections.Generic;
using UnityEngine;

using DG.Tweening;

public class VirtTargetConfig : MonoBehaviour {

    /// <summary>
    /// Because this is static, the whole program has one list rather than one per component. It
    /// keeps its contents across scene loads until some instance clears and refills it.
    /// </summary>
    public static List<Vector3> offsetList = new List<Vector3>();
    /// <summary>
    /// These are the source Transforms whose positions are copied. Entry i here becomes entry i of
    /// offsetList, so the order of this list sets the order of the offsets.
    /// </summary>
    public List<Transform> offsetListLOAD = new List<Transform>();

    /// <summary>
    /// Rebuilds the shared list from this instance's Transforms and replaces whatever any instance
    /// stored before.
    /// </summary>
    public void reloadOffsets1()
	{
        // Without this step each call would append to the old entries: three Transforms refilled
        // twice would leave six offsets, and the first three would be stale.
        offsetList.Clear();

        foreach (Transform go in offsetListLOAD) {
            // localPosition is a Vector3 struct, so a copy is stored. The value is relative to
            // each Transform's parent, not in world space.
            offsetList.Add(go.localPosition);
        }
    }
    /// <summary>
    /// Fills the list once when this component starts, so offsetList is usable from then on. If
    /// several instances exist, the one whose Start runs last decides the contents.
    /// </summary>
    public void Start()
    {
        // Clearing before filling stops Start from adding to offsets that a reload method or an
        // earlier instance already stored.
        offsetList.Clear();

        foreach (Transform go in offsetListLOAD)
        {
            // Every Transform slot must be assigned. Reading localPosition from an empty or
            // destroyed slot throws, which leaves the list cleared and only partly filled.
            offsetList.Add(go.localPosition);
        }
    }
	/// <summary>
	/// Runs the same steps as reloadOffsets1. Call it after moving the source Transforms so that
	/// later reads of offsetList see the new positions.
	/// </summary>
	public void reloadOffsets2()
	{
        // If offsetListLOAD is empty, the shared list ends up empty rather than unchanged.
        offsetList.Clear();

        foreach (Transform go in offsetListLOAD)
        {
            // For example, Transforms at (0, 1, 0) and (2, 0, 0) give offsetList [(0, 1, 0), (2,
            // 0, 0)].
            offsetList.Add(go.localPosition);
        }
    }

	public void reloadOffsets3()
	{
        offsetList.Clear();

        foreach (Transform go in offsetListLOAD)
        {
            offsetList.Add(go.localPosition);
        }
    }

	public void reloadOffsets4()
	{
        offsetList.Clear();

        foreach (Transform go in offsetListLOAD)
        {
            offsetList.Add(go.localPosition);
        }
    }

	public void reloadOffsets5()
	{
        offsetList.Clear();

        foreach (Transform go in offsetListLOAD)
        {
            offsetList.Add(go.localPosition);
        }
    }

	public void reloadOffsets6()
	{
        offsetList.Clear();

        foreach (Transform go in offsetListLOAD)
        {
            offsetList.Add(go.localPosition);
        }
    }

	public void reloadOffsets7()
	{
        offsetList.Clear();

        foreach (Transform go in offsetListLOAD)
        {
            offsetList.Add(go.localPosition);
        }
    }

	/// <summary>
	/// Like every reload method, it reads only this instance's offsetListLOAD but writes the list
	/// that all instances share.
	/// </summary>
	public void reloadOffsets8()
	{
        offsetList.Clear();

        foreach (Transform go in offsetListLOAD)
        {
            offsetList.Add(go.localPosition);
        }
    }

	public void reloadOffsets9()
	{
        offsetList.Clear();

        foreach (Transform go in offsetListLOAD)
        {
            offsetList.Add(go.localPosition);
        }
    }

	public void reloadOffsets10()
	{
        offsetList.Clear();

        foreach (Transform go in offsetListLOAD)
        {
            offsetList.Add(go.localPosition);
        }
    }

	public void reloadOffsets11()
	{
        offsetList.Clear();

        foreach (Transform go in offsetListLOAD)
        {
            offsetList.Add(go.localPosition);
        }
    }

    public void reloadOffsets12()
    {
        offsetList.Clear();

        foreach (Transform go in offsetListLOAD)
        {
            offsetList.Add(go.localPosition);
        }
    }

	public void reloadOffsets13()
	{
        offsetList.Clear();

        foreach (Transform go in offsetListLOAD)
        {
            offsetList.Add(go.localPosition);
        }
    }

	public void reloadOffsets14()
	{
        offsetList.Clear();

        foreach (Transform go in offsetListLOAD)
        {
            offsetList.Add(go.localPosition);
        }
    }

	public void reloadOffsets15()
	{
        offsetList.Clear();

        foreach (Transform go in offsetListLOAD)
        {
            offsetList.Add(go.localPosition);
        }
    }

	/// <summary>
	/// Calling this on another instance swaps in that instance's positions; the two sets are never
	/// merged.
	/// </summary>
	public void reloadOffsets16()
	{
        offsetList.Clear();

        foreach (Transform go in offsetListLOAD)
        {
            offsetList.Add(go.localPosition);
        }
    }

	public void reloadOffsets17()
	{
        offsetList.Clear();

        foreach (Transform go in offsetListLOAD)
        {
            offsetList.Add(go.localPosition);
        }
    }

	public void reloadOffsets18()
	{
        offsetList.Clear();

        foreach (Transform go in offsetListLOAD)
        {
            offsetList.Add(go.localPosition);
        }
    }

	public void reloadOffsets19()
	{
        offsetList.Clear();

        foreach (Transform go in offsetListLOAD)
        {
            offsetList.Add(go.localPosition);
        }
    }

	public void reloadOffsets20()
	{
        offsetList.Clear();

        foreach (Transform go in offsetListLOAD)
        {
            offsetList.Add(go.localPosition);
        }
    }

	public void reloadOffsets21()
	{
        offsetList.Clear();

        foreach (Transform go in offsetListLOAD)
        {
            offsetList.Add(go.localPosition);
        }
    }

	public void reloadOffsets22()
	{
        offsetList.Clear();

        foreach (Transform go in offsetListLOAD)
        {
            offsetList.Add(go.localPosition);
        }
    }

    public void reloadOffsets23()
    {
        offsetList.Clear();

        foreach (Transform go in offsetListLOAD)
        {
            offsetList.Add(go.localPosition);
        }
    }
	/// <summary>
	/// After this call the list's Count equals offsetListLOAD's Count. A Transform listed twice
	/// adds two equal entries.
	/// </summary>
	public void reloadOffsets24()
	{
        offsetList.Clear();

        foreach (Transform go in offsetListLOAD)
        {
            offsetList.Add(go.localPosition);
        }
    }

	public void reloadOffsets25()
	{
        offsetList.Clear();

        foreach (Transform go in offsetListLOAD)
        {
            offsetList.Add(go.localPosition);
        }
    }

	public void reloadOffsets26()
	{
        offsetList.Clear();

        foreach (Transform go in offsetListLOAD)
        {
            offsetList.Add(go.localPosition);
        }
    }

	public void reloadOffsets27()
	{
        offsetList.Clear();

        foreach (Transform go in offsetListLOAD)
        {
            offsetList.Add(go.localPosition);
        }
    }

	public void reloadOffsets28()
	{
        offsetList.Clear();

        foreach (Transform go in offsetListLOAD)
        {
            offsetList.Add(go.localPosition);
        }
    }

	public void reloadOffsets29()
	{
        offsetList.Clear();

        foreach (Transform go in offsetListLOAD)
        {
            offsetList.Add(go.localPosition);
        }
    }

	public void reloadOffsets30()
	{
        offsetList.Clear();

        foreach (Transform go in offsetListLOAD)
        {
            offsetList.Add(go.localPosition);
        }
    }

	public void reloadOffsets31()
	{
        offsetList.Clear();

        foreach (Transform go in offsetListLOAD)
        {
            offsetList.Add(go.localPosition);
        }
    }

	/// <summary>
	/// Changing a source Transform's parent changes the value stored here, because the copied
	/// values are parent-relative.
	/// </summary>
	public void reloadOffsets32()
	{
        offsetList.Clear();

        foreach (Transform go in offsetListLOAD)
        {
            offsetList.Add(go.localPosition);
        }
    }

	public void reloadOffsets33()
	{
        offsetList.Clear();

        foreach (Transform go in offsetListLOAD)
        {
            offsetList.Add(go.localPosition);
        }
    }

	public void reloadOffsets34()
	{
        offsetList.Clear();

        foreach (Transform go in offsetListLOAD)
        {
            offsetList.Add(go.localPosition);
        }
    }

	public void reloadOffsets35()
	{
        offsetList.Clear();

        foreach (Transform go in offsetListLOAD)
        {
            offsetList.Add(go.localPosition);
        }
    }

	public void reloadOffsets36()
	{
        offsetList.Clear();

        foreach (Transform go in offsetListLOAD)
        {
            offsetList.Add(go.localPosition);
        }
    }

	public void reloadOffsets37()
	{
        offsetList.Clear();

        foreach (Transform go in offsetListLOAD)
        {
            offsetList.Add(go.localPosition);
        }
    }

	public void reloadOffsets38()
	{
        offsetList.Clear();

        foreach (Transform go in offsetListLOAD)
        {
            offsetList.Add(go.localPosition);
        }
    }

	public void reloadOffsets39()
	{
        offsetList.Clear();

        foreach (Transform go in offsetListLOAD)
        {
            offsetList.Add(go.localPosition);
        }
    }

	/// <summary>
	/// This class never assigns a new list, so code that holds a reference to offsetList sees each
	/// refill in place.
	/// </summary>
	public void reloadOffsets40()
	{
        offsetList.Clear();

        foreach (Transform go in offsetListLOAD)
        {
            offsetList.Add(go.localPosition);
        }
    }
	public void reloadOffsets41()
	{
        offsetList.Clear();

        foreach (Transform go in offsetListLOAD)
        {
            offsetList.Add(go.localPosition);
        }
    }

	public void reloadOffsets42()
	{
        offsetList.Clear();

        foreach (Transform go in offsetListLOAD)
        {
            offsetList.Add(go.localPosition);
        }
    }

	public void reloadOffsets43()
	{
        offsetList.Clear();

        foreach (Transform go in offsetListLOAD)
        {
            offsetList.Add(go.localPosition);
        }
    }

	public void reloadOffsets44()
	{
        offsetList.Clear();

        foreach (Transform go in offsetListLOAD)
        {
            offsetList.Add(go.localPosition);
        }
    }

	public void reloadOffsets45()
	{
        offsetList.Clear();

        foreach (Transform go in offsetListLOAD)
        {
            offsetList.Add(go.localPosition);
        }
    }

	/// <summary>
	/// Last of the identical reload methods. Any change to the refill steps must also be made in
	/// Start and in each of these methods to keep them in step.
	/// </summary>
	public void reloadOffsets46()
	{
        offsetList.Clear();

        foreach (Transform go in offsetListLOAD)
        {
            offsetList.Add(go.localPosition);
        }
    }
}
