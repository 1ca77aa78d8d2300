// The start: does the host's part (what the Unity editor's scenes and player would do) on the stand-in in stubs/.
// It builds the three levels, loads level 0, then reads the player's input a line at a time:
// a KeyCode name, "Action", "look NAME" or "wait SECONDS", printing the game's state after each.
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;

public static class Party
{
	/// <summary>
	/// Parent is set before position, so the position given is always in world space and the
	/// Transform setter turns it into a local one. For example, HisDagger at (1.5, 1, 20) under the
	/// stranger at (2, 1, 20) is stored as local (-0.5, 0, 0).
	/// </summary>
	static GameObject Make(string name, float x, float y, float z, string tag = "Untagged", Transform parent = null)
	{
		GameObject made = new GameObject(name) { tag = tag };
		made.transform.parent = parent;
		made.transform.position = new Vector3(x, y, z);
		return made;
	}

	/// <summary>
	/// The box is 1 wide and 1 deep, is height tall, and is centred on the object. A guest at y 1
	/// with the default height of 2 spans y 0 to 2.
	/// </summary>
	static void Box(GameObject owner, bool isTrigger = false, float height = 2)
	{
		BoxCollider box = owner.AddComponent<BoxCollider>();
		(box.isTrigger, box.size) = (isTrigger, new Vector3(1, height, 1));
	}

	// A blank placeholder for the game's sound.
	static AudioClip Clip(string name, float seconds) => AudioClip.Create(name, (int)(seconds * 44100), 2, 44100, false);

	/// <summary>
	/// The source gets its clip but is not started; callers call Play where the sound should start
	/// at once.
	/// </summary>
	static AudioSource Sound(GameObject owner, string clipName, float seconds)
	{
		AudioSource source = owner.AddComponent<AudioSource>();
		source.clip = Clip(clipName, seconds);
		return source;
	}

	/// <summary>
	/// These indexes are the ones that Application.LoadLevel and Host.Load use. Loading an index
	/// that is not registered here fails at the levels dictionary.
	/// </summary>
	public static void RegisterLevels()
	{
		Host.RegisterLevel(0, Title);
		Host.RegisterLevel(1, Party1);
		Host.RegisterLevel(2, () => Make("Dream", 0, 0, 0).AddComponent<EndPause>());
	}

	static void Title()
	{
		GameObject title = Make("Title", 0, 0, 0);
		Sound(title, "TitleMusic", 8).Play(); // Play On Awake
		title.AddComponent<Start>();
		Make("Keeper", 0, 0, 0).AddComponent<Single>();
	}

	static void Party1()
	{
		// The player is tagged MainCamera and given an enabled Camera, so Camera.main returns it;
		// look here and Face in the tests turn it.
		GameObject player = Make("Player", 0, 2, 0, "MainCamera");
		Camera camera = player.AddComponent<Camera>();
		Action action = player.AddComponent<Action>();
		action.actionHair = Make("Reticule", 0, 0, 0);
		action.actionHair.AddComponent<GUITexture>();
		action.aColor = new Color(1, 0.5f, 0);
		action.songs = new[] { "Song1", "Song2", "Song3", "Song4" }.Select(song => Clip(song, 180)).ToArray();
		player.AddComponent<Headbobber>();
		Pause pause = player.AddComponent<Pause>();
		(pause.cv, pause.resX, pause.resY, pause.audioList) = (true, 600, 800, player.AddComponent<AudioListener>());
		player.AddComponent<GUIText>();
		player.AddComponent<FramesPerSecond>();

		// The guests, each named after its lines in Action, and the jukebox stand in a half circle behind the player.
		string[] guests = { "Cindy", "Sam", "Bartender", "Jukebox", "Drunk", "Butler", "GF" };
		for (int i = 0; i < guests.Length; i++)
		{
			// The angle runs from 0 to pi in six steps. Cindy (i 0) stands at (3, 1, 0), the
			// Jukebox (i 3) at (0, 1, -3) and GF (i 6) at about (-3, 1, 0).
			double angle = Math.PI * i / (guests.Length - 1);
			GameObject guest = Make(guests[i], 3 * (float)Math.Cos(angle), 1, -3 * (float)Math.Sin(angle), "Person");
			Box(guest);
			if (guests[i] == "Jukebox")
				continue;
			// Speak floats 1.5 above its guest's origin, as a child that the tests find by name
			// through Transform.Find.
			GameObject speak = Make("Speak", guest.transform.position.x, 2.5f, guest.transform.position.z, "Untagged", guest.transform);
			speak.AddComponent<TextMesh>();
			speak.AddComponent<BillboardTextMesh>().cam = camera;
		}
		// The jukebox source has no clip, so isPlaying stays false until a clip is set.
		GameObject.Find("Jukebox").AddComponent<AudioSource>();
		AudioSource doorbell = Sound(Make("Doorbell", 0, 1, 5), "DingDong", 3);
		doorbell.gameObject.AddComponent<Ding>();
		action.dingDong = doorbell.clip;

		action.evilGuy = Make("EvilGuys", 0, 0, 10);
		Make("EvilGuy1", 3, 1, 10, "Person", action.evilGuy.transform);
		Make("EvilGuy2", -3, 1, 10, "Person", action.evilGuy.transform);
		// They are hidden along with their parent, so GameObject.Find and FindObjectsOfType skip
		// them until they are activated.
		action.evilGuy.SetActiveRecursively(false);

		// The stranger walks in from the front, turning at his waypoints, and stops by the player with his dagger out.
		GameObject stranger = Make("Stranger", 2, 1, 20);
		Box(stranger);
		Move move = stranger.AddComponent<Move>();
		(move.derp, move.speed, move.dagger) = (true, 2, Make("HisDagger", 1.5f, 1, 20, "Dagger", stranger.transform));
		Box(move.dagger, false, 1);
		move.dagger.SetActiveRecursively(false);
		float[,] waypoints = { { 2, 16 }, { 2, 12 }, { 2, 3 }, { 0.5f, 4 }, { -0.5f, 4 }, { -1.5f, 4 }, { -2.5f, 4 }, { -3.5f, 4 } };
		// Each waypoint is a 1 by 2 by 1 trigger tagged "1" to "8". The stranger's box meets one
		// when their x and their z are each less than 1 apart.
		for (int i = 0; i < 8; i++)
			Box(Make("Waypoint" + (i + 1), waypoints[i, 0], 1, waypoints[i, 1], (i + 1).ToString()), true);
		// It stands where Waypoint7 stands, at (-2.5, 1, 4), so the stranger's box enters both in
		// the same frame.
		GameObject daggerSpot = Make("DaggerSpot", -2.5f, 1, 4);
		Box(daggerSpot, true);
		GameObject bloodyDagger = Make("BloodyDagger", -3, 0, 5);
		bloodyDagger.SetActiveRecursively(false);
		daggerSpot.AddComponent<Dagger>().dagger = bloodyDagger;

		GameObject discoLight = Make("DiscoLight", 0, 4, 0);
		discoLight.AddComponent<Light>();
		discoLight.AddComponent<DanceLight>().numba = 0.5f;
		ColorsRnd lightColours = discoLight.AddComponent<ColorsRnd>();
		(lightColours.isLight, lightColours.numc) = (true, 0.5f);
		GameObject ball = Make("DiscoBall", 0, 4, 2);
		ball.AddComponent<Renderer>();
		ball.AddComponent<ColorsRnd>();
		Make("BallTrim", 0, 4, 2, "Untagged", ball.transform).AddComponent<Renderer>().gameObject.AddComponent<CLRFIX>();
		GameObject tv = Make("TV", 6, 1, 0);
		tv.AddComponent<Renderer>();
		tv.AddComponent<Images>().frames = Enumerable.Range(0, 4).Select(i => new Texture2D(64, 48) { name = "Frame" + i }).ToArray();
		Make("Fan", 0, 5, 0).AddComponent<_Rotate>().rspeed = 90;
		GameObject dancer = Make("Dancer", -6, 1, 0);
		dancer.AddComponent<Animation>().AddClip(new AnimationClip(), "Dance");
		dancer.AddComponent<Anims>();
		dancer.AddComponent<AniSpeed>().num = 1.5f;
		GameObject speaker = Make("Speaker", 10, 1, 0);
		Sound(speaker, "PartyMix", 3600).Play();
		speaker.AddComponent<ifPlayerNear>().other = player.transform;
	}

	// One line: the level, the time since it loaded, the screen, the texts shown and the clips playing.
	static string State()
	{
		// Invariant culture keeps the decimal point. After one frame from a fresh load of level 0,
		// with the host's default screen unchanged, this reads "level 0 t=0.02 window 1024x768".
		string line = string.Format(CultureInfo.InvariantCulture, "level {0} t={1:F2} {2} {3}x{4}", Application.loadedLevel,
			Time.timeSinceLevelLoad, Screen.fullScreen ? "fullscreen" : "window", Screen.width, Screen.height);
		foreach (Component shown in UnityEngine.Object.FindObjectsOfType(typeof(Component)))
		{
			string text = (shown as TextMesh)?.text ?? (shown as GUIText)?.text;
			// A child's text is prefixed by its parent's name, as in "Cindy/Speak: Thanks.".
			if (!string.IsNullOrEmpty(text))
				line += " | " + (shown.transform.parent == null ? "" : shown.transform.parent.name + "/") + shown.name + ": " + text;
			// isPlaying is false without a clip, so clip.name is read only when a clip is set.
			if (shown is AudioSource source && source.isPlaying)
				line += " | playing " + source.clip.name;
		}
		return line;
	}

	public static void Main()
	{
		RegisterLevels();
		Host.Load(0);
		string input;
		while (!Host.quit && (input = Console.ReadLine()) != null)
		{
			// Splitting into at most two parts keeps everything after the first space as one word,
			// so "wait 1.5" gives ["wait", "1.5"] and names with spaces stay whole.
			string[] words = input.Trim().Split(' ', 2);
			if (words[0] == "wait")
				Host.Run(float.Parse(words[1], CultureInfo.InvariantCulture));
			else if (words[0] == "look" && GameObject.Find(words[^1]) is GameObject target)
				Camera.main.transform.LookAt(target.transform.position, Vector3.up);
			else if (words[0] == "Action")
				Host.PressButton("Action");
			else if (Enum.TryParse(words[0], out KeyCode key))
				Host.Press(key);
			else
			{
				Console.WriteLine("unknown input: " + input);
				continue;
			}
			// A key or button press needs one 1/60 s frame to be seen, because Frame releases keys
			// and buttons at its end. wait has already run its frames through Host.Run, and look
			// only turns the camera.
			if (words[0] != "wait" && words[0] != "look")
				Host.Frame(1 / 60f);
			Console.WriteLine(Host.quit ? "quit" : State());
		}
	}
}
