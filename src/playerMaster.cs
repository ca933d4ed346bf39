/*
 * fallFlat tilts the object and sends adMasterShow to the object named adCodeBlock, Remove
 * destroys the object, and Escape loads the loaderTitle scene.
 */
using UnityEngine;

[System.Serializable]
public class playerMaster : MonoBehaviour {
	public virtual void fallFlat () {
		// This is the raw quaternion z component, not an angle in degrees, so an identity
		// rotation's z of 0 becomes -1.
		float zRot = transform.rotation.z - 1;
		Quaternion rotCurrent = transform.rotation;
		rotCurrent.z = zRot;
		transform.rotation = rotCurrent;
		
		GameObject.Find("adCodeBlock").SendMessage("adMasterShow");

	}
	
	public virtual void Remove () {
		Destroy(gameObject);
	}
	
	public virtual void Update () {
		if(Input.GetKeyDown(KeyCode.Escape))
			Application.LoadLevel("loaderTitle");
	}
}
