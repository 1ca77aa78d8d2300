/*
 * Plays this object's audio at full volume while other is within 15 units, inclusive, and silences
 * it beyond that, with no fade between.
 */
using System;
using UnityEngine;

[Serializable]
public class ifPlayerNear : MonoBehaviour
{
	public Transform other;
	
	public virtual void Update()
	{
		float dist = Vector3.Distance(other.position, transform.position);
        if (dist <= 15)
        {
            audio.volume = 1;
        }
        else
        {
            audio.volume = 0;
        }
	}
}
