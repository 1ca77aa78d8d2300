/*
 * Plays the attached audio when rounded level time hits 120, 240 or 400 seconds.
 */
using UnityEngine;

public class Ding : MonoBehaviour {

	void Update () {
		float t = Mathf.Round(Time.timeSinceLevelLoad);
		if(t == 120 && !audio.isPlaying) audio.Play();
		if(t == 240 && !audio.isPlaying) audio.Play();
		if(t == 400 && !audio.isPlaying) audio.Play();
	}
}
