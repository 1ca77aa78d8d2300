/*
 * Escape quits the application and M toggles the global volume.
 */
using System;
using UnityEngine;

[Serializable]
public class EndPause : MonoBehaviour
{
	
	public virtual void Update()
	{
		if( Input.GetKeyDown(KeyCode.Escape) ) {
			Application.Quit();
		}
		if( Input.GetKeyDown(KeyCode.M) ) {
			// Subtracting from 1 swaps 1 and 0, while a volume of 0.3 would become 0.7.
			AudioListener.volume = ( 1 - AudioListener.volume );
		}
	}
}
