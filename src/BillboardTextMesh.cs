/*
 * Centres a TextMesh and turns it each frame to match the assigned camera's facing.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class BillboardTextMesh : MonoBehaviour
{
	public Camera cam;
	
	public virtual void Start()
	{
		RuntimeServices.SetProperty(transform.GetComponent(typeof(TextMesh)), "anchor", TextAnchor.MiddleCenter);
		RuntimeServices.SetProperty(transform.GetComponent(typeof(TextMesh)), "alignment", TextAlignment.Center);
	}
	
	public virtual void Update()
	{
		// Aiming at a point one unit along the camera's forward keeps the text parallel to the
		// view and upright to the camera.
		transform.LookAt(transform.position + cam.transform.rotation * Vector3.forward, cam.transform.rotation * Vector3.up);
	}
}
