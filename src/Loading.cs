using UnityEngine;
using System.Collections;

public class Loading : MonoBehaviour {

	// Use this for initialization
	void Start () {
	 StartCoroutine (wait ());
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	IEnumerator wait()
	{
// The splash stays for a fixed seven seconds, then loads scene index 1.
yield return new WaitForSeconds(7);
		Application.LoadLevel(1);
	}
}
