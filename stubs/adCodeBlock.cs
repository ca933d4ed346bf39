// Stands in for the ad service, which is not rebuilt.
using UnityEngine;

public class adCodeBlock : MonoBehaviour {
	public virtual void adMasterShow () {
		System.Console.WriteLine("ad shown");
	}
}
