/*
 * Restarts the current scene one second after sending Remove to the object named 2DCharacter.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class onLevel : MonoBehaviour {
	public virtual void Start () {
	}
	
	/// <summary>
	/// The wait and the reload run only when this is started as a coroutine.
	/// </summary>
	public virtual IEnumerator reStartSoon () {
		GameObject.Find("2DCharacter").SendMessage("Remove");
		yield return new WaitForSeconds(1);
        Application.LoadLevel(Application.loadedLevelName);
  	}
}
