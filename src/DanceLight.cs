/*
 * Blinks the light forever: it is off for numba seconds, then on for numba seconds, so one blink
 * takes 2 × numba.
 */
using System;
using UnityEngine;
using System.Collections;


[Serializable]
public class DanceLight : MonoBehaviour
{
	public float numba;
	
	public virtual IEnumerator Start()
	{
		while( true ) {
			transform.light.enabled = false;
			yield return new WaitForSeconds(numba);
			transform.light.enabled = true;
			yield return new WaitForSeconds(numba);
		}
	}
}
