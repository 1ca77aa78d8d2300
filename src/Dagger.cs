/*
 * Activates the linked object's hierarchy when a Dagger-tagged collider enters.
 */
using UnityEngine;

public class Dagger : MonoBehaviour {

	public GameObject dagger;

	public void OnTriggerEnter(Collider other) {
		if(other.transform.tag == "Dagger") dagger.SetActiveRecursively(true);
	}
}
