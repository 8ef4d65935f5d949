using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;



/// <summary>
/// Battle Zone in strategy gamemode
/// </summary>
public class BattleZone : LyokoElement
{

	public SpriteRenderer versus;
	public Color32 almostWhite;


	private Camera cameraLink;

	private Vector3 pointEquidistant = new Vector3();

	private List<Vector3> removedLocations = new	List<Vector3>();


	/// <summary>
	/// Combat actions
	/// </summary>
	public ActionsCombat AC;
	/// <summary>
	/// Is the sprite setup to look at the camera ?
	/// </summary>
	private bool lookAtCamera;
	/// <summary>
	/// Show the sign or not ? 
	/// </summary>
	public bool showSign;

	void Update () {
		// Visibility is only changed when the active state differs from showSign.
		if (versus.gameObject.activeSelf && !showSign) {
			versus.gameObject.SetActive (false);
		}
		else if (!versus.gameObject.activeSelf && showSign) {
			versus.gameObject.SetActive (true);
		}

		if(lookAtCamera && cameraLink) {
			versus.gameObject.transform.LookAt(cameraLink.transform);
		}
	}

	void setFalse() {
		this.gameObject.SetActive (false);
	}

	public override void Raz()
	{
		base.Raz();
		// The zone shrinks over 1 second and is deactivated only when the tween completes.
		// Clearing the reserved offsets lets the next use hand them out again.
		this.transform.DOScale(0f, 1f).OnComplete(setFalse);
		this.removedLocations.Clear();
	}

	/*
	 * Battlezone which is called for a battleGround that has one principal and one secondaire
	 */
	public void initSecondaire(LyokoGuide executant, LyokoGuide opposant)
	{
		this.gameObject.transform.position = Vector3.zero;
		SetTerritoire(executant.GetTerritoire());
		this.gameObject.transform.SetParent(executant.GetTerritoire().graph.transform);
		
		// The midpoint between the two guides gives the zone's horizontal position; its height is
		// then snapped to the ground below.
		pointEquidistant = (executant.gameObject.transform.position + opposant.gameObject.transform.position)/2;
		
		RaycastHit hit;
		// The ray starts 5 units above the midpoint and travels 15, so it finds ground from 5
		// above to 10 below. On a miss, the midpoint height is kept.
		if( Physics.Raycast( pointEquidistant + Vector3.up*5f,Vector3.down , out hit, 15f, LayerMask.GetMask("territoireVmap","terrainSurvol")) )
		{
			pointEquidistant = new Vector3(pointEquidistant.x ,hit.point.y ,pointEquidistant.z);
		}
		this.transform.position = pointEquidistant;
		
		// The zone grows from zero to scale 25 over 2 seconds, so it must be active before the
		// tween starts.
		this.transform.localScale = Vector3.zero;
		this.gameObject.SetActive(true);
		this.transform.DOScale(25f,2f);
		
		cameraLink = GameScene.Instance.strategyCam;
		lookAtCamera = true;
		this.versus.color = Color.grey;
	}

	public override void OnMouseDownRaycast(bool isDoubleClick = false)
	{
		// Combat actions open only when they are not already open.
		if (!AC.IsOpen(false))
		{
			AC.Execution(true);
		}
	}

	/// <summary>
	/// Called when mouse is over collider.
	/// </summary>
	public override void OnMouseOverRaycast()
	{
		this.versus.DOColor(almostWhite, 1f);
	}

	/// <summary>
	/// Called when mouse leaves the collider.
	/// </summary>
	public override void OnMouseExitRaycast()
	{
		this.versus.DOColor(Color.grey, 1f);
	}

	# region Pastille Placement
	/// <summary>
	/// Return a free position around the zone, in the territoire's local space
	/// </summary>
	/// <returns>The crd to move.</returns>
	/// <param name="withTerrainSurvol">If set to <c>true</c> with terrain survol.</param>
	public Vector3 getCrdToMove(bool withTerrainSurvol = false){
		RaycastHit hit;
		// This sentinel is returned when every offset is reserved, misses the ground, or is too
		// close to a guide.
		Vector3 res = new Vector3 (9999, 9999, 9999);
		bool estUsed = false;

		//Un test pour chaque sens
		foreach (Vector3 offset in VirtTargetConfig.offsetList) {
			estUsed = false;
			var offsetVector2 = new Vector2(offset.x, offset.z);
			foreach (Vector3 v in removedLocations) {
				// Entries were added as Vector2 (offset.x, offset.z), which stores z as 0. Casting
				// back to Vector2 therefore reads them as (x, z).
				var v3 = (Vector2) v;
				if (v3 == offsetVector2){
					estUsed = true;
					break;
				}
			}
			if(!estUsed){
				if ( (!withTerrainSurvol && Physics.Raycast (this.transform.position + offset + Vector3.up * 5f, Vector3.down, out hit, 10f, LayerMask.GetMask ("territoireVmap")))
				||   ( withTerrainSurvol && Physics.Raycast (this.transform.position + offset + Vector3.up * 5f, Vector3.down, out hit, 10f, LayerMask.GetMask ("territoireVmap","terrainSurvol"))) )
				{
					Debug.DrawLine(this.transform.position + offset + Vector3.up * 5f, hit.point, Color.green, 10f);
					foreach (LyokoGuide lg in LyokoGuide.liste) {
						// guides on the same territoire
						if(!lg.recyclable && lg.GetTerritoire() == this.GetTerritoire())
						{
							// The distance is truncated to an int, so anything under 2.0 counts as
							// occupied, e.g. 1.99 becomes 1.
							if( (int)Vector3.Distance(hit.point, lg.transform.position) < 2) {
								estUsed  = true;
								break;
							}
							// A guide displaced by virtOffset in either direction also blocks the
							// spot.
							if( (int)Vector3.Distance(hit.point-LyokoGuide.virtOffset, lg.transform.position) < 2) {
								estUsed  = true;
								break;
							}
							if( (int)Vector3.Distance(hit.point+LyokoGuide.virtOffset, lg.transform.position) < 2) {
								estUsed  = true;
								break;
							}
						}
					}
					if(!estUsed)
					{
						// The result is in territoire-local space, not world space.
						res = this.GetTerritoire().transform.InverseTransformPoint(hit.point);
						removedLocations.Add(new Vector2(offset.x, offset.z));
						return res;
					}
					continue;
				}
			}
			
			Debug.DrawLine(this.transform.position + offset + Vector3.up * 5f, Vector3.down * 10f, Color.grey, 7f);
			estUsed = true;
		}
		return res;
	}
	#endregion
	
}
