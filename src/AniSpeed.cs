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
            AnimationState state;
			IEnumerator states = UnityRuntimeServices.GetEnumerator(animation);
			for( ; states.MoveNext() ; ) {
				state = (AnimationState)states.Current;
				// A num of 2 plays each clip twice as fast, and 0 freezes it.
				state.speed = num;
				UnityRuntimeServices.Update(states, state);
			}			
		}
    }
}
