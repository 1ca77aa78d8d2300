/*
 * Moves an object along world axes and turns it at tagged trigger markers. Update slides it toward
 * negative z while derp is set and toward negative x while derp2 is set. Each marker tag stops
 * motion and sets a yaw, and most wait five seconds before restoring the heading and resuming.
 * Markers are destroyed on contact, so each fires once.
 */
using UnityEngine;
using System.Collections;

public class Move : MonoBehaviour {

	public bool derp = false;
	public bool derp2 = false;
	public int speed;
	private bool rot1 = false;
	private bool rot2 = false;
	public GameObject dagger;

	/// <summary>
	/// Motion ignores the yaw set below, so turning changes facing only; with both flags set, both
	/// displacements apply.
	/// </summary>
	void Update () {
		if(derp) {
			var pos = transform.position;
			// Speed is in units per second: speed 2 over a 0.02 s frame moves 0.04 units.
			pos.z = transform.position.z - speed*Time.deltaTime;
			transform.position = pos;
		}
		if(derp2) {
			var pos2 = transform.position;
			pos2.x = transform.position.x - speed*Time.deltaTime;
			transform.position = pos2;
		}
	}

	public void OnTriggerEnter(Collider other) {
			if(other.transform.tag == "1") {
				// Coroutines are started by name string; another marker hit within five seconds
				// runs a second one alongside the first.
				StartCoroutine ("doOne");
				Destroy(other.transform.gameObject);
			}
			if(other.transform.tag == "2") {
				StartCoroutine ("doTwo");
				Destroy(other.transform.gameObject);
			}
			if(other.transform.tag == "3") {
				// Tags 3 and 8 act at once, with no wait.
				doThree();
				Destroy(other.transform.gameObject);
			}
			if(other.transform.tag == "4") {
				StartCoroutine ("doFour");
				Destroy(other.transform.gameObject);
			}
			if(other.transform.tag == "5") {
				StartCoroutine ("doFive");
				Destroy(other.transform.gameObject);
			}
			if(other.transform.tag == "6") {
				StartCoroutine ("doSix");
				Destroy(other.transform.gameObject);
			}
			if(other.transform.tag == "7") {
				StartCoroutine ("doSeven");
				Destroy(other.transform.gameObject);
			}
			if(other.transform.tag == "8") {
				doEight();
				Destroy(other.transform.gameObject);
			}
	}

	/// <summary>
	/// Resumes z motion after five seconds even if it was off beforehand.
	/// </summary>
	public IEnumerator doOne() {
		derp = false;
		transform.eulerAngles = new Vector3(transform.eulerAngles.x, 90, transform.eulerAngles.z);
		yield return new WaitForSeconds(5);
		transform.eulerAngles = new Vector3(transform.eulerAngles.x, 0, transform.eulerAngles.z);

		derp = true;
	}

	public IEnumerator doTwo() {
		derp = false;
		transform.eulerAngles = new Vector3(transform.eulerAngles.x, 270, transform.eulerAngles.z);
		yield return new WaitForSeconds(5);
		transform.eulerAngles = new Vector3(transform.eulerAngles.x, 0, transform.eulerAngles.z);
		derp = true;
	}

	/// <summary>
	/// Hands z motion over to x motion, keeping yaw 90, the heading the x-axis handlers restore.
	/// </summary>
	public void doThree() {
		derp = false;
		transform.eulerAngles = new Vector3(transform.eulerAngles.x,90,transform.eulerAngles.z);
		derp2 = true;
	}

	public IEnumerator doFour() {
		derp2 = false;
		transform.eulerAngles = new Vector3(transform.eulerAngles.x, 0, transform.eulerAngles.z);
		yield return new WaitForSeconds(5);
		transform.eulerAngles = new Vector3(transform.eulerAngles.x, 90, transform.eulerAngles.z);
		derp2 = true;
	}

	public IEnumerator doFive() {
		derp2 = false;
		transform.eulerAngles = new Vector3(transform.eulerAngles.x, 180, transform.eulerAngles.z);
		yield return new WaitForSeconds(5);
		transform.eulerAngles = new Vector3(transform.eulerAngles.x, 90, transform.eulerAngles.z);
		derp2 = true;
	}

	public IEnumerator doSix() {
		derp2 = false;
		transform.eulerAngles = new Vector3(transform.eulerAngles.x, 0, transform.eulerAngles.z);
		yield return new WaitForSeconds(5);
		transform.eulerAngles = new Vector3(transform.eulerAngles.x, 90, transform.eulerAngles.z);
		derp2 = true;
	}

	public IEnumerator doSeven() {
		derp2 = false;
		transform.eulerAngles = new Vector3(transform.eulerAngles.x, 180, transform.eulerAngles.z);
		yield return new WaitForSeconds(5);
		transform.eulerAngles = new Vector3(transform.eulerAngles.x, 90, transform.eulerAngles.z);
		derp2 = true;
	}
	/// <summary>
	/// Stops all motion, retags and renames this object, and activates the dagger hierarchy.
	/// </summary>
	public void doEight() {
		derp = false;
		derp2 = false;
		transform.tag = "Person";
		transform.name = "Evil";
		dagger.SetActiveRecursively(true);
	}
}
