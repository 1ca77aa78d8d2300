/*
 * Runs each scene script on objects built in code, advancing time with Host.Frame and Host.Run and
 * asserting on the Unity state the script changed, such as levels, audio, text, transforms, lights
 * and materials. Timed cases add up the seconds run so far, so the order of Run calls inside a
 * test sets when each assertion happens.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

public class SceneScriptTests : SceneTest
{
	[Fact]
	public void TitleLoadsThePartyOnReturnOrSpaceOrWhenTheMusicEnds()
	{
		Party.RegisterLevels();
		// Each leave action is tried from a freshly loaded title: Return, Space, or running 8
		// seconds for the music to end, and any of them must move to level 1 after one more frame.
		foreach (System.Action leave in new System.Action[] { () => Host.Press(KeyCode.Return), () => Host.Press(KeyCode.Space), () => Host.Run(8) })
		{
			Host.Load(0);
			Host.Run(1);
			Assert.Equal(0, Application.loadedLevel);
			Assert.True(GameObject.Find("Title").GetComponent<AudioSource>().isPlaying);
			leave();
			Host.Frame(1 / 60f);
			Assert.Equal(1, Application.loadedLevel);
		}
	}

	[Fact]
	public void DoorbellRingsOnceAt120And240And400Seconds()
	{
		GameObject bell = Make("Doorbell");
		AudioSource ring = bell.AddComponent<AudioSource>();
		ring.clip = Clip("DingDong", 3);
		bell.AddComponent<Ding>();
		Host.Run(119);
		Assert.False(ring.isPlaying);
		Host.Run(1);
		Assert.True(ring.isPlaying);
		Host.Run(3); // started at 119.5 and not again while ringing, so it ends at 122.5
		Assert.False(ring.isPlaying);
		// Total time here reaches 240 s, and after the next 160 s it is 400 s, the third ring.
		Host.Run(117);
		Assert.True(ring.isPlaying);
		Host.Run(160);
		Assert.True(ring.isPlaying);
	}

	[Fact]
	public void FpsCounterShowsTheRateOnUAndDropsShadowsWhenSlowAfterFiveSeconds()
	{
		StringWriter log = new StringWriter();
		Console.SetError(log);
		FramesPerSecond bare = Make("Bare").AddComponent<FramesPerSecond>();
		GameObject counter = Make("Counter");
		GUIText text = counter.AddComponent<GUIText>();
		counter.AddComponent<FramesPerSecond>();
		Host.Run(1);
		// The object without a GUIText logs the error and disables itself, while the counter with
		// one shows nothing until U is pressed.
		Assert.False(bare.enabled);
		Assert.Contains("FramesPerSecond needs a GUIText component!", log.ToString());
		Assert.Equal("", text.text);
		Host.Press(KeyCode.U);
		Host.Run(1);
		Assert.Equal("60.00", text.text);
		for (int frame = 0; frame < 40; frame++)
			Host.Frame(1 / 20f);
		// Forty frames of 1/20 s read 20.00; at 4 s in, shadows are still 300, and 80 more such
		// frames, reaching 8 s, drop them to 0.
		Assert.Equal("20.00", text.text);
		Assert.Equal(300, QualitySettings.shadowDistance);
		for (int frame = 0; frame < 80; frame++)
			Host.Frame(1 / 20f);
		Assert.Equal(0, QualitySettings.shadowDistance);
	}

	[Fact]
	public void HeadBobsWhileMovingFreezesOnRightMouseAndRestsAtMidpoint()
	{
		Transform head = Make("Head").AddComponent<Headbobber>().transform;
		Host.SetAxis("Vertical", 1);
		Host.Frame(1 / 60f);
		Assert.Equal(2, head.localPosition.y, 4);
		Host.Frame(1 / 60f);
		Assert.Equal(2 + Mathf.Sin(0.18f) * 0.2f, head.localPosition.y, 4);
		Host.HoldMouseButton(1, true);
		Host.Run(1);
		// Holding the right mouse button for a second keeps the bobbed height; letting go with no
		// input puts the head back at 2 in one frame.
		Assert.Equal(2 + Mathf.Sin(0.18f) * 0.2f, head.localPosition.y, 4);
		Host.HoldMouseButton(1, false);
		Host.SetAxis("Vertical", 0);
		Host.Frame(1 / 60f);
		Assert.Equal(2, head.localPosition.y, 4);
	}

	[Fact]
	public void MusicPlaysAtFullVolumeWithin15UnitsOfThePlayer()
	{
		GameObject player = Make("Player");
		GameObject speaker = Make("Speaker", 15);
		AudioSource music = speaker.AddComponent<AudioSource>();
		speaker.AddComponent<ifPlayerNear>().other = player.transform;
		Host.Frame(1 / 60f);
		Assert.Equal(1, music.volume);
		// The speaker sits 15 units from the player, which still counts as near; at 15.1 units the
		// music goes silent.
		player.transform.position = new Vector3(-0.1f, 0, 0);
		Host.Frame(1 / 60f);
		Assert.Equal(0, music.volume);
	}

	[Fact]
	public void TextureFollowsTheTimeAtFramesPerSecond()
	{
		GameObject tv = Make("TV");
		Renderer screen = tv.AddComponent<Renderer>();
		Texture2D[] frames = Enumerable.Range(0, 8).Select(i => new Texture2D(4, 4)).ToArray();
		tv.AddComponent<Images>().frames = frames;
		// A single 2.35 s frame must land on the last of the eight textures.
		Host.Frame(2.35f);
		Assert.Same(frames[7], screen.material.mainTexture);
	}

	[Fact]
	public void LightChangesColourEvery2NumcAndMaterialsGetOneColourAtStart()
	{
		GameObject lamp = Make("Lamp");
		Light light = lamp.AddComponent<Light>();
		ColorsRnd random = lamp.AddComponent<ColorsRnd>();
		(random.isLight, random.numc) = (true, 0.5f);
		GameObject ball = Make("Ball");
		Material[] materials = { new Material(), new Material() };
		ball.AddComponent<Renderer>().sharedMaterials = materials;
		ball.AddComponent<ColorsRnd>();
		Renderer sharer = Make("Sharer").AddComponent<Renderer>();
		// The sharer holds the same material objects, so it must see the colours ColorsRnd picked
		// for the ball.
		sharer.sharedMaterials = (Material[])materials.Clone();
		Host.Run(0.4f);
		Assert.Equal(Color.white, light.color);
		Color[] ballColours = materials.Select(m => m.color).ToArray();
		Assert.DoesNotContain(Color.white, ballColours);
		Assert.Equal(ballColours, sharer.sharedMaterials.Select(m => m.color));
		// The light is white until 0.4 s and changed by 0.6 s, keeps that colour through 1.4 s and
		// changes again by 1.6 s, while the ball's material colours never change after start.
		Host.Run(0.2f);
		Color first = light.color;
		Assert.NotEqual(Color.white, first);
		Host.Run(0.8f);
		Assert.Equal(first, light.color);
		Host.Run(0.2f);
		Assert.NotEqual(first, light.color);
		Assert.Equal(ballColours, materials.Select(m => m.color));
	}

	[Fact]
	public void LightBlinksOffThenOnForNumbaSecondsEach()
	{
		GameObject lamp = Make("Lamp");
		Light light = lamp.AddComponent<Light>();
		lamp.AddComponent<DanceLight>().numba = 0.5f;
		Host.Frame(1 / 60f);
		Assert.False(light.enabled);
		// The light is off from the first frame through 0.47 s, on by 0.57 s and off again by 1.07
		// s, following numba = 0.5.
		Host.Run(0.45f);
		Assert.False(light.enabled);
		Host.Run(0.1f);
		Assert.True(light.enabled);
		Host.Run(0.5f);
		Assert.False(light.enabled);
	}

	[Fact]
	public void ChildColourFollowsItsParentsEveryFrame()
	{
		GameObject ball = Make("Ball");
		Material colour = ball.AddComponent<Renderer>().material;
		colour.color = new Color(1, 0, 0);
		GameObject trim = Make("Trim");
		trim.transform.parent = ball.transform;
		Material trimColour = trim.AddComponent<Renderer>().material;
		trim.AddComponent<CLRFIX>();
		Host.Frame(1 / 60f);
		Assert.Equal(new Color(1, 0, 0), trimColour.color);
		colour.color = new Color(0, 0, 1);
		Host.Frame(1 / 60f);
		Assert.Equal(new Color(0, 0, 1), trimColour.color);
	}

	[Fact]
	public void SpinsAboutItsOwnUpAxisAtRspeed()
	{
		GameObject fan = Make("Fan");
		fan.transform.eulerAngles = new Vector3(90, 0, 0);
		// Tipped 90 degrees about x, the fan's up axis points along +z; one second later it still
		// does, while its right axis has turned 20 degrees toward +y.
		fan.AddComponent<_Rotate>();
		Host.Run(1);
		Vector3 up = fan.transform.rotation * Vector3.up;
		Assert.Equal(new Vector3(0, 0, 1), Round(up));
		Assert.Equal(Round(new Vector3(MathF.Cos(20 * MathF.PI / 180), MathF.Sin(20 * MathF.PI / 180), 0)), Round(fan.transform.rotation * Vector3.right));
	}

	[Fact]
	public void BillboardTextIsCentredAndFacesTheCamera()
	{
		GameObject camera = Make("Camera", 0, 2, -5);
		camera.transform.eulerAngles = new Vector3(10, 30, 0);
		GameObject speak = Make("Speak", 3, 1, 2);
		TextMesh text = speak.AddComponent<TextMesh>();
		speak.AddComponent<BillboardTextMesh>().cam = camera.AddComponent<Camera>();
		Host.Frame(1 / 60f);
		Assert.Equal((TextAnchor.MiddleCenter, TextAlignment.Center), (text.anchor, text.alignment));
		Assert.Equal(Round(camera.transform.forward), Round(speak.transform.forward));
		Assert.Equal(Round(camera.transform.rotation * Vector3.up), Round(speak.transform.rotation * Vector3.up));
	}

	[Fact]
	public void AnimationsLoopAndPlayAtSpeedNum()
	{
		GameObject dancer = Make("Dancer");
		Animation animation = dancer.AddComponent<Animation>();
		animation.AddClip(new AnimationClip(), "Dance");
		animation.AddClip(new AnimationClip(), "Sway");
		dancer.AddComponent<Anims>();
		dancer.AddComponent<AniSpeed>().num = 2;
		Host.Frame(1 / 60f);
		// Every clip state, not only the default one, must get speed 2.
		Assert.Equal(WrapMode.Loop, animation.wrapMode);
		Assert.All(animation.Cast<AnimationState>(), state => Assert.Equal(2, state.speed));
	}

	[Fact]
	public void OnlyTheFirstSingleSurvivesLevelLoads()
	{
		// instanceCount is static, so it is reset before the first Keeper registers; the Keeper
		// made by level 1 must be destroyed and the first one kept.
		Single.instanceCount = 0;
		GameObject first = null, second = null;
		Host.RegisterLevel(0, () => first = Make("Keeper"));
		Host.RegisterLevel(1, () => second = Make("Keeper"));
		Host.Load(0);
		first.AddComponent<Single>();
		Host.Frame(1 / 60f);
		Host.Load(1);
		second.AddComponent<Single>();
		Host.Frame(1 / 60f);
		Assert.True(first);
		Assert.False(second);
	}

	/// <summary>
	/// Rounding to three places absorbs float error, and adding 0f turns a rounded -0 into +0.
	/// </summary>
	static Vector3 Round(Vector3 v) => new Vector3(MathF.Round(v.x, 3) + 0f, MathF.Round(v.y, 3) + 0f, MathF.Round(v.z, 3) + 0f);
}
