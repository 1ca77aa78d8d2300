/*
 * With isLight set, a coroutine keeps giving the light random colours; otherwise each shared
 * material gets one random colour at start.
 */
using System;
using UnityEngine;
using System.Collections;

[Serializable]
public class ColorsRnd : MonoBehaviour
{
	public bool isLight;
	public float numc;
	
	public virtual void Start()
	{
		if( isLight == true ) {	
			StartCoroutine_Auto(doRandom());
		}
		 if( isLight == false ) {
			for( int i = 0; i < renderer.sharedMaterials.Length ; i++ ) {
				// Writing sharedMaterials changes the colour for every renderer that uses those
				// materials.
				renderer.sharedMaterials[i].color = new Color(UnityEngine.Random.value,UnityEngine.Random.value,UnityEngine.Random.value);
			}	
		}	
	}
	
	public virtual IEnumerator doRandom()
	{
		while( true ) {
			// Two waits per loop give a new colour every 2 × numc seconds, for example each second
			// when numc is 0.5.
			yield return new WaitForSeconds(numc);
			light.color = new Color(UnityEngine.Random.value,UnityEngine.Random.value,UnityEngine.Random.value);
			yield return new WaitForSeconds(numc);
		}
	}
}
