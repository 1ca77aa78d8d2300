/*
 * Loads scene index 1 on Return or Space, or once the attached audio stops playing.
 */
using UnityEngine;

public class Start : MonoBehaviour {

	void Update () {
		if(Input.GetKeyDown (KeyCode.Return)) {
			Application.LoadLevel(1);
			Destroy(this);
		}
		if(Input.GetKeyDown (KeyCode.Space)) {
			Application.LoadLevel(1);
			Destroy(this);
		}
		if(!audio.isPlaying) Application.LoadLevel(1);
	}
}
