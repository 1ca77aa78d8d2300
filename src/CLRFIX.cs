/*
 * Copies the parent renderer's material colour onto this object's material every frame, so the two
 * stay matched.
 */
using System;
using UnityEngine;

[Serializable]
public class CLRFIX : MonoBehaviour
{
	
	public virtual void Update()
	{
		renderer.material.color = transform.parent.renderer.material.color;
	}
}
