/*
 * A marker follows one LyokoElement on the strategic map. SetPoint attaches it to a new target and
 * plays a sound, and desaff detaches it. While a target is set, Update puts the marker on the
 * target each frame, raised for towers, and turns it toward the camera. It also updates the
 * optional line and scales the marker with distance.
 */
using UnityEngine;
using DG.Tweening;

public class CibleOver : MonoBehaviour {

	public LineRenderer line;
	public LyokoElement linkedPoint;
	public bool lookAtCamera = true;
	/// <summary>
	/// Tower targets get the marker 10 units above their position.
	/// </summary>
	static Vector3 offsetTower = new Vector3(0,10,0);
	Camera cameraLink;

	void Start(){
		cameraLink = GameObject.Find("RTCam_Strategic").GetComponent<Camera>();
	}

	public void SetPoint(LyokoElement _le){
		if(_le!=null && linkedPoint != _le){
			// The marker reappears at zero scale, and Update restores its size on the next frame.
			this.gameObject.SetActive(false);
			this.transform.localScale = new Vector3(0,0,0);
			linkedPoint = _le;
            ActionsF.carteVirtuelle.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonCibleOver);
            this.gameObject.SetActive(true);
		}
	}
	public void desaff(LyokoElement _le=null){
		// With no argument the marker always hides; given an element, it hides only when that
		// element is the current target.
		if(_le==null || linkedPoint == _le){
			this.gameObject.SetActive(false);
			linkedPoint = null;
		}

	}

	void Update(){
		if(linkedPoint!=null){
			if(this.gameObject.transform.parent != cameraLink.transform.parent){
				this.gameObject.transform.SetParent (cameraLink.transform);
			}

			if(linkedPoint.elementType == ElementTypes.Tour){
				this.gameObject.transform.position = linkedPoint.transform.position + offsetTower;
			}else{
				this.gameObject.transform.position = linkedPoint.transform.position;
			}


			if(lookAtCamera){
				this.gameObject.transform.LookAt (cameraLink.transform.position);
			}

			if(line && line.enabled){
				line.GetComponent<LineRenderer> ().SetPosition (0, this.transform.position);
				line.GetComponent<LineRenderer> ().SetPosition (1, linkedPoint.transform.position);
			}
			float distance = Vector3.Distance(GameScene.Instance.strategyCam.gameObject.transform.position,this.transform.position);
			// At 100 units fac is 4.5; closer than 12.5 units it is clamped to 1.
			float fac = distance*.04f+.5f;
			if (fac < 1) {
				fac = 1;
			}
			this.transform.localScale = new Vector3 (fac, fac, 1);
		}
	}
}
