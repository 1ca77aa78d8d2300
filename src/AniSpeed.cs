/*
 * Sets the playback speed of every animation state on this object's Animation component to num,
 * once at start.
 */
using System;
using UnityEngine;
using System.Collections;
using UnityScript.Lang;

[Serializable]
public class AniSpeed : MonoBehaviour
{
    public float num;

    public virtual void Start()
    {
		{
            AnimationState t1 = default( AnimationState);
			System.Collections.IEnumerator t0 = UnityRuntimeServices.GetEnumerator(animation);
			for( ; t0.MoveNext() ; ) {
				t1 = ((AnimationState)(t0.Current));
				// A num of 2 plays each clip twice as fast, and 0 freezes it.
				t1.speed = num;
				UnityRuntimeServices.Update(t0, t1);
			}			
		}
    }
}
