/*
 * Plays frames as an animated main texture at framesPerSecond.
 */
using System;
using UnityEngine;

[Serializable]
public class Images : MonoBehaviour
{
	public Texture2D[] frames;
	public float framesPerSecond;
	
	public Images()
	{
		framesPerSecond = 10f;
	}
	
	public virtual void Update()
	{
		int index = (int)( Time.time * framesPerSecond );
		// At a time of 2.35 and 10 fps, index 23 becomes 7 for 8 frames; frames must not be empty.
		index = index % frames.Length;
		renderer.material.mainTexture = frames[index];
	}
}
