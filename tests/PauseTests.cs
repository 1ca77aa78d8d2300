/*
 * Checks Pause and EndPause by pressing keys through Host and reading back what each press leaves
 * behind: screen, quality, shadows, volume, reload and quit. Within a test the presses run in
 * order, so each assertion depends on the state left by the ones before it.
 */
using UnityEngine;
using Xunit;

// Pause and EndPause: the player's keys and the screen.
public class PauseTests : SceneTest
{
	static void Press(KeyCode key)
	{
		Host.Press(key);
		// One frame after each press lets the script's update see the key before the caller
		// asserts.
		Host.Frame(1 / 60f);
	}

	[Fact]
	public void PauseLocksTheCursorGoesFullscreenAndHandlesItsKeys()
	{
		int reloads = 0;
		Host.RegisterLevel(0, () => reloads++);
		Screen.currentResolution = new Resolution(1600, 900);
		Pause pause = Make("Player").AddComponent<Pause>();
		(pause.cv, pause.resX, pause.resY) = (true, 600, 800);
		Host.Frame(1 / 60f);
		Assert.Equal((true, false), (Screen.lockCursor, Screen.showCursor));
		Assert.Equal((1600, 900, true), (Screen.width, Screen.height, Screen.fullScreen));

		Screen.lockCursor = false;
		Host.HoldMouseButton(0, true);
		Host.Frame(1 / 60f);
		// Holding the left mouse button relocks a cursor that was unlocked.
		Assert.True(Screen.lockCursor);

		Press(KeyCode.F5);
		Assert.Equal((800, 600, false), (Screen.width, Screen.height, Screen.fullScreen));
		Press(KeyCode.F5);
		Assert.Equal((1600, 900, true), (Screen.width, Screen.height, Screen.fullScreen));

		Press(KeyCode.F3);
		Assert.Equal(QualityLevel.Fantastic, QualitySettings.currentLevel);
		Press(KeyCode.F1);
		Assert.Equal(QualityLevel.Fastest, QualitySettings.currentLevel);
		Press(KeyCode.F2);
		Assert.Equal(QualityLevel.Good, QualitySettings.currentLevel);

		Press(KeyCode.F4);
		Assert.Equal(0, QualitySettings.shadowDistance);
		Press(KeyCode.F4);
		Assert.Equal(300, QualitySettings.shadowDistance);
		// F4 takes a distance of 300 to 0 and 0 back to 300, but a distance of 150 set by hand is
		// left at 150.
		QualitySettings.shadowDistance = 150;
		Press(KeyCode.F4);
		Assert.Equal(150, QualitySettings.shadowDistance);

		Press(KeyCode.M);
		Assert.Equal(0, AudioListener.volume);
		Press(KeyCode.M);
		Assert.Equal(1, AudioListener.volume);

		Press(KeyCode.R);
		// Outside the editor R does not reload; it reloads only once Application.isEditor is true,
		// after which the Pause component no longer counts as alive.
		Assert.Equal(0, reloads);
		Assert.False(Host.quit);
		Press(KeyCode.Escape);
		Assert.True(Host.quit);
		Application.isEditor = true;
		Press(KeyCode.R);
		Assert.Equal(1, reloads);
		Assert.False(pause);
	}

	[Fact]
	public void EndPauseQuitsOnEscapeAndTogglesTheVolumeOnM()
	{
		Make("Dream").AddComponent<EndPause>();
		Press(KeyCode.M);
		Assert.Equal(0, AudioListener.volume);
		Press(KeyCode.M);
		Assert.Equal(1, AudioListener.volume);
		Assert.False(Host.quit);
		Press(KeyCode.Escape);
		Assert.True(Host.quit);
	}
}
