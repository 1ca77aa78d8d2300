/*
 * Checks Action on level 1 as Party builds it: the reticule colour, the guests' lines and how long
 * they show, the jukebox songs, and the two endings that bring the evil guys or load level 2. Each
 * test builds the level in the constructor, turns the player's camera with Face, presses Action or
 * F-keys through Host and steps 1/60 s frames.
 */
using UnityEngine;
using Xunit;

// Action on the party level as the start builds it.
public class ActionTests : SceneTest
{
	Action action;

	public ActionTests()
	{
		Party.RegisterLevels();
		Host.Load(1);
		action = Camera.main.GetComponent<Action>();
	}

	static void Face(string name) => Camera.main.transform.LookAt(GameObject.Find(name).transform.position, Vector3.up);

	static string Said(string guest) => GameObject.Find(guest).transform.Find("Speak").GetComponent<TextMesh>().text;

	/// <summary>
	/// Action needs one frame to see the button, since Host.Frame releases it at the end of that
	/// frame.
	/// </summary>
	static void Act()
	{
		Host.PressButton("Action");
		Host.Frame(1 / 60f);
	}

	[Fact]
	public void ReticuleMarksGuestsAndActionShowsOneLineForTwoSeconds()
	{
		// This is a collider at (0, 2, -1.5) that is not a guest, and the reticule must stay white
		// on it, as it does on the Doorbell.
		Make("Wall", 0, 2, -1.5f).AddComponent<BoxCollider>();
		foreach (string aim in new[] { "Cindy", "Wall", "Cindy", "Doorbell" })
		{
			Face(aim);
			Host.Frame(1 / 60f);
			Assert.Equal(aim == "Cindy" ? action.aColor : Color.white, action.actionHair.guiTexture.color);
		}
		Face("Wall");
		Act();
		Face("Cindy");
		Act();
		Assert.Contains(Said("Cindy"), new[] { "I like this song.", "You think we'll be safe here?", "Alright.", "Thanks." });
		Host.Run(1);
		// This second Action comes while the line still shows and does not renew it, so about 2.07
		// s after the first Action the text is gone.
		Act();
		Host.Run(1.05f);
		Assert.Equal("", Said("Cindy"));
		Host.Run(1.5f);
		Assert.Equal("", Said("Cindy"));
	}

	[Fact]
	public void JukeboxPlaysTheNextSongAfterOneSecond()
	{
		AudioSource jukebox = GameObject.Find("Jukebox").GetComponent<AudioSource>();
		Face("Jukebox");
		Act();
		Host.Run(0.9f);
		Assert.False(jukebox.isPlaying);
		// The song starts roughly 0.9 to 1.1 s after Action. Each later Action moves on one song,
		// wrapping from the fourth back to the first.
		Host.Run(0.2f);
		Assert.True(jukebox.isPlaying);
		Assert.Same(action.songs[0], jukebox.clip);
		foreach (int song in new[] { 1, 2, 3, 0 })
		{
			Act();
			Host.Run(1.1f);
			Assert.Same(action.songs[song], jukebox.clip);
		}
	}

	[Fact]
	public void GuestsSayOnlyTheEvilLineAfter410SecondsOrAfterF7ThenF8()
	{
		Host.Press(KeyCode.F8);
		Host.Frame(1 / 60f);
		Assert.False(action.evilGuy.active);
		Host.Press(KeyCode.F7);
		Host.Frame(1 / 60f);
		Host.Press(KeyCode.F8);
		Host.Frame(1 / 60f);
		Assert.True(action.evilGuy.active);
		Face("Cindy");
		Act();
		Assert.Equal("Let's get out of here!", Said("Cindy"));

		Host.Load(1);
		action = Camera.main.GetComponent<Action>();
		Host.Run(409);
		Assert.False(action.evilGuy.active);
		Host.Run(1);
		Assert.True(action.evilGuy.active);
		Face("Sam");
		Act();
		Assert.Equal("Let's go to my place.", Said("Sam"));
	}

	[Fact]
	public void ActionOnEvilOrF7ThenF9TurnsHimAndLoadsTheDream()
	{
		GameObject evil = Make("Evil", 0, 2, 3);
		evil.AddComponent<BoxCollider>();
		Face("Evil");
		Act();
		Assert.Equal(270, evil.transform.eulerAngles.y, 3);
		Host.Run(0.45f);
		Assert.Equal(1, Application.loadedLevel);
		Host.Run(0.1f);
		Assert.Equal(2, Application.loadedLevel);

		Host.Load(1);
		GameObject cindy = GameObject.Find("Cindy");
		Face("Cindy");
		Act();
		Host.Run(2.1f);
		Host.Press(KeyCode.F7);
		Host.Frame(1 / 60f);
		Host.Press(KeyCode.F9);
		Host.Frame(1 / 60f);
		Assert.Equal(270, cindy.transform.eulerAngles.y, 3);
		Host.Run(0.6f);
		Assert.Equal(2, Application.loadedLevel);
	}
}
