/*
 * Moves the camera's local height along a sine wave while the movement axes are held, and returns
 * it to midpoint when they are released or the wave sits at zero.
 */
using System;
using UnityEngine;

[Serializable]
public class Headbobber : MonoBehaviour
{
	internal float timer;
	public float bobbingSpeed;
	public float bobbingAmount;
	public float midpoint;
	
	public Headbobber()
	{
		bobbingSpeed = 0.18f;
		bobbingAmount = 0.2f;
		midpoint = 2f;
	}
	
	public virtual void Update()
	{
		// Holding the right mouse button freezes the bob at its current height.
		if( Input.GetMouseButton(1) ) {
			return;
		}
		float waveslice = 0.0f;
		float horizontal = Input.GetAxis("Horizontal");
		float vertical = Input.GetAxis("Vertical");
		if( Time.timeScale == 0 ) {
			return;
		}
		if( Mathf.Abs(horizontal) == 0 && Mathf.Abs(vertical) == 0 ) {
			// Resetting the timer makes each walk start again from the wave's zero.
			timer = 0.0f;
		} else {
			// The sine is read before the timer advances by bobbingSpeed per frame, and the timer
			// is then wrapped at 2π so it stays small.
			waveslice = Mathf.Sin(timer);
			timer = timer + bobbingSpeed;
			if( timer > Mathf.PI * 2 ) {
				timer = timer - Mathf.PI * 2;
			}
		}
		float totalAxes;
		float translateChange;
		float translateChange2;
		Vector3 v;
		if( waveslice != 0 ) {
			float translateY = waveslice * bobbingAmount;
			totalAxes = Mathf.Abs(horizontal) + Mathf.Abs(vertical);
			totalAxes = Mathf.Clamp(totalAxes, 0.0f, 1.0f);
			// With timer 0.18, bobbingAmount 0.2 and a full stick, the change is 0.036, so y
			// becomes 2.036; both axes at full still clamp to 1.
			translateChange = totalAxes * translateY;
			translateChange2 = midpoint + translateChange;
			v = transform.localPosition;
			v.y = translateChange2;
			transform.localPosition = v;
		} else {
			translateChange2 = midpoint;
			v = transform.localPosition;
			v.y = translateChange2;
			transform.localPosition = v;
		}
	}
}
