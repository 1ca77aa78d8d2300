/*
 * Locks the cursor, starts fullscreen at the monitor's resolution and maps hotkeys: R reloads
 * (editor only), Escape quits, M mutes, F5 switches windowed mode, F1–F3 set quality and F4 sets
 * shadows.
 */
using System;
using UnityEngine;

[Serializable]
public class Pause : MonoBehaviour
{
	public AudioListener audioList;
	public int screenresx;
	public int screenresy;
	public int resX;
	public int resY;
	public bool cv;
	
	public virtual void Start()
	{
		if( cv == true ) {
			Screen.lockCursor = true;
			Screen.showCursor = false;
		}
		// screenresx stores the height and screenresy the width, so every SetResolution call
		// passes the width first.
		screenresx = Screen.currentResolution.height;
		screenresy = Screen.currentResolution.width;
		Screen.SetResolution(screenresy,screenresx,true);
	}
	
	public virtual void Update()
	{
		if( Input.GetMouseButton(0) ) {
			// A left click locks the cursor again.
			Screen.lockCursor = true;
		}
		if( Input.GetKeyDown(KeyCode.R) && Application.isEditor == true ) {
			Application.LoadLevel(Application.loadedLevel);
		}
		if( Input.GetKeyDown(KeyCode.Escape) ) {
			Application.Quit();
		}
		if( Input.GetKeyDown(KeyCode.M) ) {
			AudioListener.volume = ( 1 - AudioListener.volume );
		}
		if( Input.GetKeyDown(KeyCode.F5) ) {
			if( Screen.fullScreen == false ) {
				Screen.SetResolution(screenresy,screenresx,true);
			}
			if( Screen.fullScreen == true ) {
				// Windowed mode uses resY as the width and resX as the height.
				Screen.SetResolution(resY,resX,false);
			}
		}
		if( Input.GetKeyDown(KeyCode.F1) ) {
			QualitySettings.currentLevel = QualityLevel.Fastest;
		}
		if( Input.GetKeyDown(KeyCode.F2) ) {
			QualitySettings.currentLevel = QualityLevel.Good;
		}
		if( Input.GetKeyDown(KeyCode.F3) ) {
			QualitySettings.currentLevel = QualityLevel.Fantastic;
		}
		// F4 swaps the shadow distance between 0 and 300 only, leaving any other distance alone,
		// and it brings back shadows dropped by FramesPerSecond.
		if( Input.GetKeyDown(KeyCode.F4) && QualitySettings.shadowDistance == 0 ) {
			QualitySettings.shadowDistance = 300;
		} else {
			if( Input.GetKeyDown(KeyCode.F4) && QualitySettings.shadowDistance == 300 ) {
				QualitySettings.shadowDistance = 0;
			}
		}
	}
}
