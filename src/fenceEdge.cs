/*
 * Sets the object's height to one of two fixed y values, keeping x and z: it is raised at start
 * and by woodEdgeOff, and lowered by woodEdgeOn.
 */
using UnityEngine;

[System.Serializable]
public class fenceEdge : MonoBehaviour {
	public virtual void Start () {
		float fenceY = 40.26f;
		Vector3 currentFencePosition = transform.position;
		// transform.position returns a copy, so the edited vector has to be assigned back before
		// the object moves.
		currentFencePosition.y = fenceY;
		transform.position = currentFencePosition;
	}
	
	public virtual void Update () {
		
	}
	
	public virtual void woodEdgeOn () {
		float fenceY = 5.5f;
		Vector3 currentFencePosition = transform.position;
		currentFencePosition.y = fenceY;
		transform.position = currentFencePosition;
	}
	
	public virtual void woodEdgeOff () {
		float fenceY = 40.26f;
		Vector3 currentFencePosition = transform.position;
		currentFencePosition.y = fenceY;
		transform.position = currentFencePosition;
	}
}
