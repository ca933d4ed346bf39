/*
 * Turns the object's material red, waits four seconds, then loads the loaderTitle scene.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class playerPassLevel : MonoBehaviour {
	public virtual void Start () {
		
	}
	
	public virtual void Update () {
	
	}
	
	public virtual IEnumerator levelPass () {
		// Reading Renderer.material gives this renderer its own material instance, so only this
		// object turns red.
		transform.GetComponent<Renderer>().material.color = Color.red;
		yield return new WaitForSeconds(4);
        Application.LoadLevel("loaderTitle");
  	}
}
