/*
 * Makes this object's Animation clips loop forever instead of stopping after one pass.
 */
using System;
using UnityEngine;

[Serializable]
public class Anims : MonoBehaviour
{
	public virtual void Start()
	{
		animation.wrapMode = WrapMode.Loop;
	}
}
