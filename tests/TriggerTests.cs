/*
 * Drives Move and Dagger through trigger enters between unit box colliders, so two boxes touch
 * once their centres are 1 unit apart along an axis. Each waypoint box is destroyed on contact,
 * which the tests check by finding it gone.
 */
using UnityEngine;
using Xunit;

// Move and Dagger, driven by trigger enters.
public class TriggerTests : SceneTest
{
	static GameObject Box(string name, string tag, float x, float z, bool isTrigger)
	{
		GameObject made = Make(name, x, 0, z);
		made.tag = tag;
		made.AddComponent<BoxCollider>().isTrigger = isTrigger;
		return made;
	}

	[Fact]
	public void EvilGuyWalksTurnsAndPausesAtWaypointsAndStopsWithHisDaggerAt8()
	{
		GameObject walker = Box("Stranger", "Untagged", 0, 10, false);
		Move move = walker.AddComponent<Move>();
		(move.derp, move.speed, move.dagger) = (true, 2, Make("Dagger"));
		move.dagger.SetActiveRecursively(false);
		GameObject one = Box("One", "1", 0, 6, true), three = Box("Three", "3", 0, 3, true);
		// Waypoints 4 and 8 sit off toward -x, so they are met while walking along -x after
		// waypoint 3.
		GameObject four = Box("Four", "4", -1.5f, 4, true), eight = Box("Eight", "8", -3.5f, 4, true);

		Host.Run(1.6f); // meets 1 at z = 7 after 1.5 s
		Assert.False(one);
		Assert.Equal(7, walker.transform.position.z, 1);
		Assert.Equal(90, walker.transform.eulerAngles.y, 3);
		// He waits at z = 7 through 6.4 s, then by 6.7 s has turned back to yaw 0 and started
		// moving again.
		Host.Run(4.8f);
		Assert.Equal(7, walker.transform.position.z, 1);
		Host.Run(0.3f);
		Assert.Equal(0, walker.transform.eulerAngles.y, 3);
		Assert.True(walker.transform.position.z < 6.9f);
		Host.Run(1.5f); // meets 3 at z = 4, then walks along -x
		Assert.False(three);
		Assert.Equal(4, walker.transform.position.z, 1);
		Assert.Equal(90, walker.transform.eulerAngles.y, 3);
		Assert.True(walker.transform.position.x < -0.1f);
		Host.Run(0.5f); // meets 4 at x = -0.5
		Assert.False(four);
		Assert.Equal(0, walker.transform.eulerAngles.y, 3);
		Assert.Equal(-0.5f, walker.transform.position.x, 1);
		Host.Run(5.8f); // meets 8 at x = -2.5
		Assert.False(eight);
		Assert.Equal(-2.5f, walker.transform.position.x, 1);
		Assert.Equal(("Evil", "Person"), (walker.name, walker.tag));
		Assert.True(move.dagger.active);
		// At waypoint 8 he takes the name Evil and the tag Person, shows the dagger and stays at x
		// = -2.5 for the next second.
		Host.Run(1);
		Assert.Equal(-2.5f, walker.transform.position.x, 1);
	}

	[Fact]
	public void OnlyAColliderTaggedDaggerShowsTheDagger()
	{
		GameObject spot = Box("Spot", "Untagged", 0, 0, true);
		GameObject shown = Make("BloodyDagger");
		shown.SetActiveRecursively(false);
		spot.AddComponent<Dagger>().dagger = shown;
		GameObject knife = Box("Knife", "Knife", 0, 5, false), dagger = Box("Dagger", "Dagger", 0, 5, false);
		// Both colliders first spend a frame 5 units away, so moving them onto the spot counts as
		// an enter; the Knife tag shows nothing.
		Host.Frame(1 / 60f);
		knife.transform.position = new Vector3(0, 0, 0.5f);
		Host.Frame(1 / 60f);
		Assert.False(shown.active);
		dagger.transform.position = new Vector3(0, 0, 0.5f);
		Host.Frame(1 / 60f);
		Assert.True(shown.active);
	}
}
