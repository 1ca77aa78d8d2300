using UnityEngine;
using System.Collections;

public class Action: MonoBehaviour {
	public GameObject actionHair; // attach the reticule
	public Color aColor; // colors for reticule
	public RaycastHit hit; // holds raycast info
	bool busy = false; //used to determine when action is busy
	int randCon; // conversation randomizer
	
	int rEvil = 5; // max of possible dialog options
	public int isEvil = 1; // min of possible dialog options
	public AudioClip[] songs; // holds music for jukebox
	public int currentSong = 0; // used to check whether last song played
	
	public GameObject evilGuy;
	
	public AudioClip dingDong; //doorbell
	public bool testMode = false; //for debugging
	bool busy2 = false;
	
	void  Update () {
	if (Time.timeScale == 0) return;
	float time=Mathf.Round(Time.timeSinceLevelLoad);
		if (time == 410){ // check for time to beginning of sinister behavior
			rEvil = 6; // allow the evil dialog
			isEvil = 5; // only the evil dialog from now on
			evilGuy.SetActiveRecursively(true); // shows evil guys.
		}
		if (Input.GetKeyDown ( KeyCode.F7 )) testMode = true; // set testMode
		if (Input.GetKeyDown ( KeyCode.F8 ) && testMode == true) {
			rEvil = 6; // allow the evil dialog
			isEvil = 5; // only the evil dialog
		    evilGuy.SetActiveRecursively(true); // show EVIL guys.
		}
		if (Input.GetKeyDown ( KeyCode.F9 ) && testMode == true) StartCoroutine(Evil()); // go to dream scene
	
		Ray aRay = new Ray(Camera.main.transform.position, Camera.main.transform.forward); // center of screen
		RaycastHit aHit; // reticule raycast info
		
		if (Physics.Raycast (aRay, out aHit, 5)){ // detection range of five yards.
			if (aHit.transform.tag != "Untagged"){ // only show reticule on actors
				actionHair.guiTexture.enabled = true;
				actionHair.guiTexture.color = aColor; // set to preference
			}
			else { actionHair.guiTexture.color = Color.white;}		
		}
		else { actionHair.guiTexture.color = Color.white;	
		}
		
		if (Input.GetButtonDown ("Action") && busy == false) { 
			Ray myRay = new Ray(Camera.main.transform.position, Camera.main.transform.forward); // center of screen
			if (Physics.Raycast (myRay, out hit, 5)) // five yards 
			  StartCoroutine(hit.transform.name); // action method named after the object found
		}
	}

    public IEnumerator  Cindy () {		
		if (busy == true) yield break;
		randCon = Random.Range (isEvil, rEvil); // select a dialog to use of 1 to 5
		string nmsg = null; // no message currently.
		switch (randCon){ // include dlg in the queue
			case 1: nmsg = "I like this song."; break;
			case 2: nmsg = "You think we'll be safe here?"; break;
			case 3: nmsg = "Alright."; break;
			case 4: nmsg = "Thanks."; break;
			case 5: nmsg = "Let's get out of here!"; break; //evil dialog
		}
		busy = true; // don't allow action while busy after showing below
		hit.transform.Find ("Speak").GetComponent<TextMesh>().text = nmsg; // found equiv child of parent
		yield return new WaitForSeconds (2); // ok go away
		hit.transform.Find ("Speak").GetComponent<TextMesh>().text = "";// found equiv child of parent
		busy = false; // ok to action again or wait.
	}
	
	
	public IEnumerator  Sick () {		
		if (busy == true) yield break;
		randCon = Random.Range (isEvil, rEvil); // select a dialog to use of 1 to 5
		string nmsg = null; // no message currently.
		switch (randCon){ // include dlg in the queue
			case 1: nmsg = "Frail syrup dripping off."; break;
			case 2: nmsg = "Faucet leaks in shadows."; break;
			case 3: nmsg = "Panic in the worms."; break;
			case 4: nmsg = "I won't feel not this time."; break;
			case 5: nmsg = "Brick by brick, the night eclipsed."; break;
		}
		busy = true; // don't allow action while busy after showing below
		hit.transform.Find ("Speak").GetComponent<TextMesh>().text = nmsg; // found equiv child of parent
		yield return new WaitForSeconds (2); // ok go away
		hit.transform.Find ("Speak").GetComponent<TextMesh>().text = "";// found equiv child of parent
		busy = false; // ok to action again or wait.
	}
	
	public IEnumerator  GF() {
		if (busy == true) yield break;
		randCon = Random.Range (isEvil, rEvil); // select a dialog to use of 1 to 5
		string nmsg = null; // no message currently.
		switch (randCon){ // include dlg in the queue
			case 1: nmsg = "Stupid game."; break;
			case 2: nmsg = "All he does is play pool."; break;
			case 3: nmsg = "Will it ever reach us?"; break;
			case 4: nmsg = "He better start paying attention to me!"; break;
			case 5: nmsg = "Take me! Let's go!"; break;
		}
		busy = true; // don't allow action while busy after showing below
		hit.transform.Find ("Speak").GetComponent<TextMesh>().text = nmsg; // found equiv child of parent
		yield return new WaitForSeconds (2); // ok go away
		hit.transform.Find ("Speak").GetComponent<TextMesh>().text = "";// found equiv child of parent
		busy = false; // ok to action again or wait.
	}
	
	public IEnumerator  Jukebox() {
		if (busy == true) yield break;
		if (currentSong >3) currentSong =0;
		currentSong +=1;
		switch (currentSong) {
			case 1: hit.transform.audio.clip = songs[0]; break; // play corresponding song
			case 2: hit.transform.audio.clip = songs[1]; break;
			case 3: hit.transform.audio.clip = songs[2]; break;
			case 4: hit.transform.audio.clip = songs[3]; break;
			default: hit.transform.audio.clip = songs[0]; break; // reset default song
		}
		busy = true; // don't allow action while busy after showing below
		yield return new WaitForSeconds (1);
		hit.transform.audio.Play();
		busy = false; // ok to action again or wait.
	}
	
	public IEnumerator  Sam() {
		if (busy == true) yield break;
		randCon = Random.Range (isEvil, rEvil); // select a dialog to use of 1 to 5
		string nmsg = null; // no message currently.
		switch (randCon){ // include dlg in the queue
			case 1: nmsg = "You're very attractive."; break;
			case 2: nmsg = "I'm sure it's fine."; break;
			case 3: nmsg = "Where's that waiter?"; break;
			case 4: nmsg = "What do you want to drink?"; break;
			case 5: nmsg = "Let's go to my place."; break;
		}
		busy = true; // don't allow action while busy after showing below
		hit.transform.Find ("Speak").GetComponent<TextMesh>().text = nmsg; // found equiv child of parent
		yield return new WaitForSeconds (2); // ok go away
		hit.transform.Find ("Speak").GetComponent<TextMesh>().text = "";// found equiv child of parent
		busy = false; // ok to action again or wait.
		
	}
	
	public IEnumerator  Les1() {
		if (busy == true) yield break;
		randCon = Random.Range (isEvil, rEvil); // select a dialog to use of 1 to 5
		string nmsg = null; // no message currently.
		switch (randCon){ // include dlg in the queue
			case 1: nmsg = "I feel silly."; break;
			case 2: nmsg = "Like this?"; break;
			case 3: nmsg = "Okay."; break;
			case 4: nmsg = "You're nice."; break;
			case 5: nmsg = "What is he? Should we leave?"; break;
		}
		busy = true; // don't allow action while busy after showing below
		hit.transform.Find ("Speak").GetComponent<TextMesh>().text = nmsg; // found equiv child of parent
		yield return new WaitForSeconds (2); // ok go away
		hit.transform.Find ("Speak").GetComponent<TextMesh>().text = "";// found equiv child of parent
		busy = false; // ok to action again or wait.
	}
	
	public IEnumerator  Les2() {
		if (busy == true) yield break;
		randCon = Random.Range (isEvil, rEvil); // select a dialog to use of 1 to 5
		string nmsg = null; // no message currently.
		switch (randCon){ // include dlg in the queue
			case 1: nmsg = "You're doing fine."; break;
			case 2: nmsg = "Move your hips."; break;
			case 3: nmsg = "Left to right."; break;
			case 4: nmsg = "You're cute."; break;
			case 5: nmsg = "I think we should go."; break;
		}
		busy = true; // don't allow action while busy after showing below
		hit.transform.Find ("Speak").GetComponent<TextMesh>().text = nmsg; // found equiv child of parent
		yield return new WaitForSeconds (2); // ok go away
		hit.transform.Find ("Speak").GetComponent<TextMesh>().text = "";// found equiv child of parent
		busy = false; // ok to action again or wait.
	}
	
	public IEnumerator  Les3() {
		if (busy == true) yield break;
		randCon = Random.Range (isEvil, rEvil); // select a dialog to use of 1 to 5
		string nmsg = null; // no message currently.
		switch (randCon){ // include dlg in the queue
			case 1: nmsg = "As long as I'm with you."; break;
			case 2: nmsg = "You mean the world to me."; break;
			case 3: nmsg = "Well..not here.."; break;
			case 4: nmsg = "(smooches)"; break;
			case 5: nmsg = "Maybe he will just leave."; break;
		}
		busy = true; // don't allow action while busy after showing below
		hit.transform.Find ("Speak").GetComponent<TextMesh>().text = nmsg; // found equiv child of parent
		yield return new WaitForSeconds (2); // ok go away
		hit.transform.Find ("Speak").GetComponent<TextMesh>().text = "";// found equiv child of parent
		busy = false; // ok to action again or wait.
	}
	
	public IEnumerator  Les4() {
		if (busy == true) yield break;
		randCon = Random.Range (isEvil, rEvil); // select a dialog to use of 1 to 5
		string nmsg = null; // no message currently.
		switch (randCon){ // include dlg in the queue
			case 1: nmsg = "I love you too."; break;
			case 2: nmsg = "I can't imagine life without you."; break;
			case 3: nmsg = "If one of us gets sick..."; break;
			case 4: nmsg = "Come closer."; break;
			case 5: nmsg = "That's not..is it?"; break;
		}
		busy = true; // don't allow action while busy after showing below
		hit.transform.Find ("Speak").GetComponent<TextMesh>().text = nmsg; // found equiv child of parent
		yield return new WaitForSeconds (2); // ok go away
		hit.transform.Find ("Speak").GetComponent<TextMesh>().text = "";// found equiv child of parent
		busy = false; // ok to action again or wait.
	}
	
	public IEnumerator  Sleepy() {
		if (busy == true) yield break;
		randCon = Random.Range (isEvil, rEvil); // select a dialog to use of 1 to 5
		string nmsg = null; // no message currently.
		switch (randCon){ // include dlg in the queue
			case 1: nmsg = "I'm not sick. I'm just tired."; break;
			case 2: nmsg = "All this worrying.."; break;
			case 3: nmsg = "My husband is out of town, I hope he's OK."; break;
			case 4: nmsg = "Let me rest."; break;
			case 5: nmsg = "What, I missed it?"; break;
		}
		busy = true; // don't allow action while busy after showing below
		hit.transform.Find ("Speak").GetComponent<TextMesh>().text = nmsg; // found equiv child of parent
		yield return new WaitForSeconds (2); // ok go away
		hit.transform.Find ("Speak").GetComponent<TextMesh>().text = "";// found equiv child of parent
		busy = false; // ok to action again or wait.
	}
	
	public IEnumerator  Lonely() {
		if (busy == true) yield break;
		randCon = Random.Range (isEvil, rEvil); // select a dialog to use of 1 to 5
		string nmsg = null; // no message currently.
		switch (randCon){ // include dlg in the queue
			case 1: nmsg = "The guy on the left is a hunk."; break;
			case 2: nmsg = "Look at those biceps.."; break;
			case 3: nmsg = "I hope he doesn't notice me blushing."; break;
			case 4: nmsg = "I'm so tired of being single. I need to lose weight."; break;
			case 5: nmsg = "Ew, that guy is ugly."; break;
		}
		busy = true; // don't allow action while busy after showing below
		hit.transform.Find ("Speak").GetComponent<TextMesh>().text = nmsg; // found equiv child of parent
		yield return new WaitForSeconds (2); // ok go away
		hit.transform.Find ("Speak").GetComponent<TextMesh>().text = "";// found equiv child of parent
		busy = false; // ok to action again or wait.
	}
	
	public IEnumerator  Sauna1() {
		if (busy == true) yield break;
		randCon = Random.Range (isEvil, rEvil); // select a dialog to use of 1 to 5
		string nmsg = null; // no message currently.
		switch (randCon){ // include dlg in the queue
			case 1: nmsg = "No way it'll reach our little town."; break;
			case 2: nmsg = "Stop with the negative talk."; break;
			case 3: nmsg = "Quiet, enjoy the steam."; break;
			case 4: nmsg = "Please, you bore me."; break;
			case 5: nmsg = "Why am I always wrong?"; break;
		}
		busy = true; // don't allow action while busy after showing below
		hit.transform.Find ("Speak").GetComponent<TextMesh>().text = nmsg; // found equiv child of parent
		yield return new WaitForSeconds (2); // ok go away
		hit.transform.Find ("Speak").GetComponent<TextMesh>().text = "";// found equiv child of parent
		busy = false; // ok to action again or wait.
	}
	
	public IEnumerator  Sauna2() {
		if (busy == true) yield break;
		randCon = Random.Range (isEvil, rEvil); // select a dialog to use of 1 to 5
		string nmsg = null; // no message currently.
		switch (randCon){ // include dlg in the queue
			case 1: nmsg = "It'll get here, just you see!"; break;
			case 2: nmsg = "We HAVE to leave!"; break;
			case 3: nmsg = "How can you relax?"; break;
			case 4: nmsg = "We should head out tomorrow."; break;
			case 5: nmsg = "It's too late!!"; break;
		}
		busy = true; // don't allow action while busy after showing below
		hit.transform.Find ("Speak").GetComponent<TextMesh>().text = nmsg; // found equiv child of parent
		yield return new WaitForSeconds (2); // ok go away
		hit.transform.Find ("Speak").GetComponent<TextMesh>().text = "";// found equiv child of parent
		busy = false; // ok to action again or wait.
	}
	
	public IEnumerator  Sauna3() {
		if (busy == true) yield break;
		randCon = Random.Range (isEvil, rEvil); // select a dialog to use of 1 to 5
		string nmsg = null; // no message currently.
		switch (randCon){ // include dlg in the queue
			case 1: nmsg = "I wish we could have some quiet for once."; break;
			case 2: nmsg = "Every one always talking"; break;
			case 3: nmsg = "At least I can enjoy the view..heh."; break;
			case 4: nmsg = "Where's that waiter?"; break;
			case 5: nmsg = "Where's my knife!"; break;
		}
		busy = true; // don't allow action while busy after showing below
		hit.transform.Find ("Speak").GetComponent<TextMesh>().text = nmsg; // found equiv child of parent
		yield return new WaitForSeconds (2); // ok go away
		hit.transform.Find ("Speak").GetComponent<TextMesh>().text = "";// found equiv child of parent
		busy = false; // ok to action again or wait.
	}
	
	public IEnumerator  Waiting() {
		if (busy == true) yield break;
		randCon = Random.Range (isEvil, rEvil); // select a dialog to use of 1 to 5
		string nmsg = null; // no message currently.
		switch (randCon){ // include dlg in the queue
			case 1: nmsg = "I'm waiting on my date."; break;
			case 2: nmsg = "He'll show."; break;
			case 3: nmsg = "Leave me alone."; break;
			case 4: nmsg = "I dont care."; break;
			case 5: nmsg = "Help me get out of here!"; break;
		}
		busy = true; // don't allow action while busy after showing below
		hit.transform.Find ("Speak").GetComponent<TextMesh>().text = nmsg; // found equiv child of parent
		yield return new WaitForSeconds (2); // ok go away
		hit.transform.Find ("Speak").GetComponent<TextMesh>().text = "";// found equiv child of parent
		busy = false; // ok to action again or wait.
	}
	
	public IEnumerator  Loser1() {
		if (busy == true) yield break;
		randCon = Random.Range (isEvil, rEvil); // select a dialog to use of 1 to 5
		string nmsg = null; // no message currently.
		switch (randCon){ // include dlg in the queue
			case 1: nmsg = "Heh check out the lesbos."; break;
			case 2: nmsg = "They're hot."; break;
			case 3: nmsg = "That chick in pink is hot too."; break;
			case 4: nmsg = "I'd fuck her."; break;
			case 5: nmsg = "Fuck this party!"; break;
		}
		busy = true; // don't allow action while busy after showing below
		hit.transform.Find ("Speak").GetComponent<TextMesh>().text = nmsg; // found equiv child of parent
		yield return new WaitForSeconds (2); // ok go away
		hit.transform.Find ("Speak").GetComponent<TextMesh>().text = "";// found equiv child of parent
		busy = false; // ok to action again or wait.
	}
	
	public IEnumerator  Loser2() {
		if (busy == true) yield break;
		randCon = Random.Range (isEvil, rEvil); // select a dialog to use of 1 to 5
		string nmsg = null; // no message currently.
		switch (randCon){ // include dlg in the queue
			case 1: nmsg = "Those lezzies need some man meat."; break;
			case 2: nmsg = "Ohh yeah."; break;
			case 3: nmsg = "We should go talk to them."; break;
			case 4: nmsg = "What a sausage fest."; break;
			case 5: nmsg = "Let's get the fuck out of here!"; break;
		}
		busy = true; // don't allow action while busy after showing below
		hit.transform.Find ("Speak").GetComponent<TextMesh>().text = nmsg; // found equiv child of parent
		yield return new WaitForSeconds (2); // ok go away
		hit.transform.Find ("Speak").GetComponent<TextMesh>().text = "";// found equiv child of parent
		busy = false; // ok to action again or wait.
	}
	
	public IEnumerator  Generic() {
		if (busy == true) yield break;
		randCon = Random.Range (isEvil, rEvil); // select a dialog to use of 1 to 5
		string nmsg = null; // no message currently.
		switch (randCon){ // include dlg in the queue
			case 1: nmsg = "Fun party!"; break;
			case 2: nmsg = "Thanks for hosting!"; break;
			case 3: nmsg = "I hope everything will be ok."; break;
			case 4: nmsg = "That black room is creepy."; break;
			case 5: nmsg = "RUN!!!"; break;
		}
		busy = true; // don't allow action while busy after showing below
		hit.transform.Find ("Speak").GetComponent<TextMesh>().text = nmsg; // found equiv child of parent
		yield return new WaitForSeconds (2); // ok go away
		hit.transform.Find ("Speak").GetComponent<TextMesh>().text = "";// found equiv child of parent
		busy = false; // ok to action again or wait.
	}
	
	public IEnumerator  Movie() {
		if (busy == true) yield break;
		randCon = Random.Range (isEvil, rEvil); // select a dialog to use of 1 to 5
		string nmsg = null; // no message currently.
		switch (randCon){ // include dlg in the queue
			case 1: nmsg = "Shhh!!"; break;
			case 2: nmsg = "..."; break;
			case 3: nmsg = "This is my favorite part."; break;
			case 4: nmsg = "Please be quiet."; break;
			case 5: nmsg = "Did you just see that?"; break;
		}
		busy = true; // don't allow action while busy after showing below
		hit.transform.Find ("Speak").GetComponent<TextMesh>().text = nmsg; // found equiv child of parent
		yield return new WaitForSeconds (2); // ok go away
		hit.transform.Find ("Speak").GetComponent<TextMesh>().text = "";// found equiv child of parent
		busy = false; // ok to action again or wait.
	}
	
	public IEnumerator  Stripper() {
		if (busy == true) yield break;
		randCon = Random.Range (isEvil, rEvil); // select a dialog to use of 1 to 5
		string nmsg = null; // no message currently.
		switch (randCon){ // include dlg in the queue
			case 1: nmsg = "Thanks sweety!"; break;
			case 2: nmsg = "You like that?"; break;
			case 3: nmsg = "Look, don't touch."; break;
			case 4: nmsg = "Wanna drive me home later?"; break;
			case 5: nmsg = "Save me sweety!!!"; break;
		}
		busy = true; // don't allow action while busy after showing below
		hit.transform.Find ("Speak").GetComponent<TextMesh>().text = nmsg; // found equiv child of parent
		yield return new WaitForSeconds (2); // ok go away
		hit.transform.Find ("Speak").GetComponent<TextMesh>().text = "";// found equiv child of parent
		busy = false; // ok to action again or wait.
	}
	
	public IEnumerator  Stripper2() {
		if (busy == true) yield break;
		randCon = Random.Range (isEvil, rEvil); // select a dialog to use of 1 to 5
		string nmsg = null; // no message currently.
		switch (randCon){ // include dlg in the queue
			case 1: nmsg = "Not my turn yet."; break;
			case 2: nmsg = "I don't feel like chatting."; break;
			case 3: nmsg = "Ugh..."; break;
			case 4: nmsg = "It's safe in here right?"; break;
			case 5: nmsg = "Save me sweety!!!"; break;
		}
		busy = true; // don't allow action while busy after showing below
		hit.transform.Find ("Speak").GetComponent<TextMesh>().text = nmsg; // found equiv child of parent
		yield return new WaitForSeconds (2); // ok go away
		hit.transform.Find ("Speak").GetComponent<TextMesh>().text = "";// found equiv child of parent
		busy = false; // ok to action again or wait.
	}
	
	public IEnumerator  John1() {
		if (busy == true) yield break;
		randCon = Random.Range (isEvil, rEvil); // select a dialog to use of 1 to 5
		string nmsg = null; // no message currently.
		switch (randCon){ // include dlg in the queue
			case 1: nmsg = "Hot Damn!"; break;
			case 2: nmsg = "Go cat go!"; break;
			case 3: nmsg = "What I would do to her..."; break;
			case 4: nmsg = "Check out that ass!"; break;
			case 5: nmsg = "WHAT THE FUCK WAS THAT"; break;
		}
		busy = true; // don't allow action while busy after showing below
		hit.transform.Find ("Speak").GetComponent<TextMesh>().text = nmsg; // found equiv child of parent
		yield return new WaitForSeconds (2); // ok go away
		hit.transform.Find ("Speak").GetComponent<TextMesh>().text = "";// found equiv child of parent
		busy = false; // ok to action again or wait.
	}
	
	public IEnumerator  John2() {
		if (busy == true) yield break;
		randCon = Random.Range (isEvil, rEvil); // select a dialog to use of 1 to 5
		string nmsg = null; // no message currently.
		switch (randCon){ // include dlg in the queue
			case 1: nmsg = "I'd say she has daddy issues."; break;
			case 2: nmsg = "Nice ass for a white chick."; break;
			case 3: nmsg = "Bet if I buy her a few drinks..."; break;
			case 4: nmsg = "What a whore."; break;
			case 5: nmsg = "WHOA MOVE OUT OF MY WAY!"; break;
		}
		busy = true; // don't allow action while busy after showing below
		hit.transform.Find ("Speak").GetComponent<TextMesh>().text = nmsg; // found equiv child of parent
		yield return new WaitForSeconds (2); // ok go away
		hit.transform.Find ("Speak").GetComponent<TextMesh>().text = "";// found equiv child of parent
		busy = false; // ok to action again or wait.
	}
	
	public IEnumerator  John3() {
		if (busy == true) yield break;
		randCon = Random.Range (isEvil, rEvil); // select a dialog to use of 1 to 5
		string nmsg = null; // no message currently.
		switch (randCon){ // include dlg in the queue
			case 1: nmsg = "She sure can rock a pole."; break;
			case 2: nmsg = "That's my sister ya know."; break;
			case 3: nmsg = "She's pretty good."; break;
			case 4: nmsg = "We have great genes."; break;
			case 5: nmsg = "*BURP* What was that?"; break;
		}
		busy = true; // don't allow action while busy after showing below
		hit.transform.Find ("Speak").GetComponent<TextMesh>().text = nmsg; // found equiv child of parent
		yield return new WaitForSeconds (2); // ok go away
		hit.transform.Find ("Speak").GetComponent<TextMesh>().text = "";// found equiv child of parent
		busy = false; // ok to action again or wait.
	}
	
	public IEnumerator  Bartender() {
		if (busy == true) yield break;
		randCon = Random.Range (isEvil, rEvil); // select a dialog to use of 1 to 5
		string nmsg = null; // no message currently.
		switch (randCon){ // include dlg in the queue
			case 1: nmsg = "So, what'll it be?"; break;
			case 2: nmsg = "I'm not afraid."; break;
			case 3: nmsg = "People are over-reacting."; break;
			case 4: nmsg = "We'll be fine."; break;
			case 5: nmsg = "I...don't believe it.."; break;
		}
		busy = true; // don't allow action while busy after showing below
		hit.transform.Find ("Speak").GetComponent<TextMesh>().text = nmsg; // found equiv child of parent
		yield return new WaitForSeconds (2); // ok go away
		hit.transform.Find ("Speak").GetComponent<TextMesh>().text = "";// found equiv child of parent
		busy = false; // ok to action again or wait.
	}
	
	public IEnumerator  Drunk() {
		if (busy == true) yield break;
		randCon = Random.Range (isEvil, rEvil); // select a dialog to use of 1 to 5
		string nmsg = null; // no message currently.
		switch (randCon){ // include dlg in the queue
			case 1: nmsg = "We've all gonna die!"; break;
			case 2: nmsg = "I TELL YOU when I HAD enough!"; break;
			case 3: nmsg = "I SPEEL my DREENK!"; break;
			case 4: nmsg = "(unintelligible)"; break;
			case 5: nmsg = "Maybe, I have had enough."; break;
		}
		busy = true; // don't allow action while busy after showing below
		hit.transform.Find ("Speak").GetComponent<TextMesh>().text = nmsg; // found equiv child of parent
		yield return new WaitForSeconds (2); // ok go away
		hit.transform.Find ("Speak").GetComponent<TextMesh>().text = "";// found equiv child of parent
		busy = false; // ok to action again or wait.
	}
	
	public IEnumerator  Pool1() {
		if (busy == true) yield break;
		randCon = Random.Range (isEvil, rEvil); // select a dialog to use of 1 to 5
		string nmsg = null; // no message currently.
		switch (randCon){ // include dlg in the queue
			case 1: nmsg = "Where the fuck did he go?"; break;
			case 2: nmsg = "I'm tired of waiting."; break;
			case 3: nmsg = "Want to just start over?"; break;
			case 4: nmsg = "He's not coming back."; break;
			case 5: nmsg = "Who the FUCK?"; break;
		}
		busy = true; // don't allow action while busy after showing below
		hit.transform.Find ("Speak").GetComponent<TextMesh>().text = nmsg; // found equiv child of parent
		yield return new WaitForSeconds (2); // ok go away
		hit.transform.Find ("Speak").GetComponent<TextMesh>().text = "";// found equiv child of parent
		busy = false; // ok to action again or wait.
	}
	
	public IEnumerator  Pool2() {
		if (busy == true) yield break;
		randCon = Random.Range (isEvil, rEvil); // select a dialog to use of 1 to 5
		string nmsg = null; // no message currently.
		switch (randCon){ // include dlg in the queue
			case 1: nmsg = "Change the song."; break;
			case 2: nmsg = "This song sucks."; break;
			case 3: nmsg = "I hate this game."; break;
			case 4: nmsg = "I'm tired of losing."; break;
			case 5: nmsg = "Jesus Christ!"; break;
		}
		busy = true; // don't allow action while busy after showing below
		hit.transform.Find ("Speak").GetComponent<TextMesh>().text = nmsg; // found equiv child of parent
		yield return new WaitForSeconds (2); // ok go away
		hit.transform.Find ("Speak").GetComponent<TextMesh>().text = "";// found equiv child of parent
		busy = false; // ok to action again or wait.
	}
	
	public IEnumerator  Butler() {
		if (busy == true) yield break;
		randCon = Random.Range (isEvil, rEvil); // select a dialog to use of 1 to 5
		string nmsg = null; // no message currently.
		switch (randCon){ // include dlg in the queue
			case 1: nmsg = "This guests have all arrived."; break;
			case 2: nmsg = "This party will take their mind off things."; break;
			case 3: nmsg = "It will be midnight soon."; break;
			case 4: nmsg = "Do you require anything else of me?"; break;
			case 5: nmsg = "I do not recall inviting this man."; break;
		}
		busy = true; // don't allow action while busy after showing below
		hit.transform.Find ("Speak").GetComponent<TextMesh>().text = nmsg; // found equiv child of parent
		yield return new WaitForSeconds (2); // ok go away
		hit.transform.Find ("Speak").GetComponent<TextMesh>().text = "";// found equiv child of parent
		busy = false; // ok to action again or wait.
	}
	
	public IEnumerator  Reader() {
		if (busy == true) yield break;
		randCon = Random.Range (isEvil, rEvil); // select a dialog to use of 1 to 5
		string nmsg = null; // no message currently.
		switch (randCon){ // include dlg in the queue
			case 1: nmsg = "Busy, reading today's paper."; break;
			case 2: nmsg = "Nothing new, it'll be here soon."; break;
			case 3: nmsg = "It will reach us faster than we think."; break;
			case 4: nmsg = "Those fools don't understand."; break;
			case 5: nmsg = "It was only a matter of time.."; break;
		}
		busy = true; // don't allow action while busy after showing below
		hit.transform.Find ("Speak").GetComponent<TextMesh>().text = nmsg; // found equiv child of parent
		yield return new WaitForSeconds (2); // ok go away
		hit.transform.Find ("Speak").GetComponent<TextMesh>().text = "";// found equiv child of parent
		busy = false; // ok to action again or wait.
	}
	
	public IEnumerator  Gman4() {
		if (busy == true) yield break;
		randCon = Random.Range (isEvil, rEvil); // select a dialog to use of 1 to 5
		string nmsg = null; // no message currently.
		switch (randCon){ // include dlg in the queue
			case 1: nmsg = "Why are they dancing?"; break;
			case 2: nmsg = "So oblivious to their own doom."; break;
			case 3: nmsg = "I give it a week."; break;
			case 4: nmsg = "I heard death occurs within minutes."; break;
			case 5: nmsg = "I wish I had more time.."; break;
		}
		busy = true; // don't allow action while busy after showing below
		hit.transform.Find ("Speak").GetComponent<TextMesh>().text = nmsg; // found equiv child of parent
		yield return new WaitForSeconds (2); // ok go away
		hit.transform.Find ("Speak").GetComponent<TextMesh>().text = "";// found equiv child of parent
		busy = false; // ok to action again or wait.
	}
	
	public IEnumerator  Gman3() {
		if (busy == true) yield break;
		randCon = Random.Range (isEvil, rEvil); // select a dialog to use of 1 to 5
		string nmsg = null; // no message currently.
		switch (randCon){ // include dlg in the queue
			case 1: nmsg = "You worry too much."; break;
			case 2: nmsg = "Our town doctors are the best."; break;
			case 3: nmsg = "We can cure this."; break;
			case 4: nmsg = "Trust me, we'll be rich when we find a cure."; break;
			case 5: nmsg = "..I...."; break;
		}
		busy = true; // don't allow action while busy after showing below
		hit.transform.Find ("Speak").GetComponent<TextMesh>().text = nmsg; // found equiv child of parent
		yield return new WaitForSeconds (2); // ok go away
		hit.transform.Find ("Speak").GetComponent<TextMesh>().text = "";// found equiv child of parent
		busy = false; // ok to action again or wait.
	}
	
	public IEnumerator  Gman2() {
		if (busy == true) yield break;
		randCon = Random.Range (isEvil, rEvil); // select a dialog to use of 1 to 5
		string nmsg = null; // no message currently.
		switch (randCon){ // include dlg in the queue
			case 1: nmsg = "But what happens if it does come?"; break;
			case 2: nmsg = "What do we do?"; break;
			case 3: nmsg = "I hear it's unstoppable."; break;
			case 4: nmsg = "You are too optimistic."; break;
			case 5: nmsg = "I was right, we are doomed."; break;
		}
		busy = true; // don't allow action while busy after showing below
		hit.transform.Find ("Speak").GetComponent<TextMesh>().text = nmsg; // found equiv child of parent
		yield return new WaitForSeconds (2); // ok go away
		hit.transform.Find ("Speak").GetComponent<TextMesh>().text = "";// found equiv child of parent
		busy = false; // ok to action again or wait.
	}
	
	public IEnumerator  Gman1() {
		if (busy == true) yield break;
		randCon = Random.Range (isEvil, rEvil); // select a dialog to use of 1 to 5
		string nmsg = null; // no message currently.
		switch (randCon){ // include dlg in the queue
			case 1: nmsg = "Just pray."; break;
			case 2: nmsg = "God will do what is right."; break;
			case 3: nmsg = "We have won favor with the Lord before."; break;
			case 4: nmsg = "Trust in Him."; break;
			case 5: nmsg = "Why? Why God Why?"; break;
		}
		busy = true; // don't allow action while busy after showing below
		hit.transform.Find ("Speak").GetComponent<TextMesh>().text = nmsg; // found equiv child of parent
		yield return new WaitForSeconds (2); // ok go away
		hit.transform.Find ("Speak").GetComponent<TextMesh>().text = "";// found equiv child of parent
		busy = false; // ok to action again or wait.
	}
	
	public IEnumerator  Evil () {//go to the dream world
		if (busy == true) yield break;
		busy = false; 
		if (hit.transform != null) { // F9 may come before anything was acted on
			Vector3 angles = hit.transform.eulerAngles;
			angles.y = 270;
			hit.transform.eulerAngles = angles;
		}
		yield return new WaitForSeconds (0.5f);
		Application.LoadLevel (2);
	}
	
	public IEnumerator  Blah() {
		if (busy == true) yield break;
		randCon = Random.Range (isEvil, rEvil); // select a dialog to use of 1 to 5
		string nmsg = null; // no message currently.
		switch (randCon){ // include dlg in the queue
			case 1: nmsg = "..."; break;
			case 2: nmsg = "..."; break;
			case 3: nmsg = "..."; break;
			case 4: nmsg = "..."; break;
			case 5: nmsg = "..."; break;
		}
		busy = true; // don't allow action while busy after showing below
		hit.transform.Find ("Speak").GetComponent<TextMesh>().text = nmsg; // found equiv child of parent
		yield return new WaitForSeconds (2); // ok go away
		hit.transform.Find ("Speak").GetComponent<TextMesh>().text = "";// found equiv child of parent
		busy = false; // ok to action again or wait.
	}
}
