/*
 * Averages the frame rate over each updateInterval, shows it in the GUIText when showFPS is on (U
 * toggles it), and turns shadows off when the rate runs slow.
 */
using System;
using UnityEngine;

[Serializable]
public class FramesPerSecond : MonoBehaviour
{
	public float updateInterval;
	internal float accum;
	internal int frames;
	internal float timeleft;
	public bool showFPS;
	
	public FramesPerSecond()
	{
		updateInterval = 0.5f;
	}
	
	public virtual void Start()
	{
		if( !guiText ) {
			MonoBehaviour.print("FramesPerSecond needs a GUIText component!");
			enabled = false;
			return;
		}
		timeleft = updateInterval;
	}
	
	public virtual void Update()
	{
		if( Input.GetKeyDown(KeyCode.U) ) {
			showFPS = !showFPS;
		}
		timeleft = ( timeleft - Time.deltaTime );
		// Each frame adds its instant rate, so 30 frames of 1/60 s at timeScale 1 sum to 1800 and
		// average 60.
		accum += ( Time.timeScale / Time.deltaTime );
		++frames;
		if( timeleft <= 0 ) {
			if( showFPS == true ) {
				guiText.text = string.Empty + (accum / frames).ToString("f2");
			}
			float fps = ( accum / frames );
			// A rate below 29 after the first 5 seconds sets the shadow distance to 0, and nothing
			// here restores it.
			if( fps < 29 && Time.timeSinceLevelLoad > 5 ) {
				QualitySettings.shadowDistance = 0;
			}
			timeleft = updateInterval;
			accum = 0;
			frames = 0;
		}
	}
}
