/*
 * Spins the object about its own up axis at rspeed degrees per second, so 20 takes 18 seconds per
 * turn.
 */
using System;
using UnityEngine;

[Serializable]
public class _Rotate : MonoBehaviour
{
	public int rspeed;
	
	public _Rotate()
	{
		rspeed = 20;
	}
	
	public virtual void Update()
	{
		transform.Rotate(Vector3.up * rspeed * Time.deltaTime, Space.Self);
	}
}
