/*
 * xUnit tests that build the scene through Program.BuildScene, drive it with PlayerLoop.RunFrame
 * and check the state the scripts leave behind. The constructor runs before each test, because
 * xUnit makes a new instance per test, and it empties the shared scene list and resets the static
 * Advertisement fields. Without that reset, statics would carry over from one test to the next.
 */
using System;
using System.IO;
using UnityEngine;
using UnityEngine.Advertisements;
using Xunit;
using static Program;
using static UnityEngine.PlayerLoop;

public class ScriptTests
{
	public ScriptTests()
	{
		GameObject.scene.Clear();
		Advertisement.gameId = null;
		Advertisement.shown = 0;
	}

	/// <summary>
	/// The collision's gameObject is null when no active object has that name.
	/// </summary>
	static Collision HitBy(string fighter)
	{
		return new Collision { gameObject = GameObject.Find(fighter) };
	}

	[Fact]
	public void CutSceneSwitchesToSceneAtTenSeconds()
	{
		BuildScene();
		// The 9.5 and 0.5 second steps add up to ten, so the camera is checked just before the
		// switch and again right at it.
		RunFrame(9.5f);
		Assert.True(cutScene.maincamera.activeSelf && !cutScene.Scene.activeSelf);
		RunFrame(0.5f);
		Assert.True(!cutScene.maincamera.activeSelf && cutScene.Scene.activeSelf);
	}

	[Fact]
	public void TapMovesTextureOnWithinTheTextures()
	{
		BuildScene();
		for (int frame = 0; frame < 100; frame++)
		{
			Input.pressed.Add("mouse 0");
			RunFrame(1);
			// InRange is inclusive, so the first tap must leave index 1 or 2 and any later tap
			// anything from 0 to 2.
			Assert.InRange(texture.CurrentTexture, frame == 0 ? 1 : 0, 2);
		}
	}

	[Fact]
	public void FirstFighterKnocksOutRooster()
	{
		BuildScene();
		rooster.OnCollisionEnter(HitBy("kachujin_g_rosales"));
		Assert.Null(GameObject.Find("Rooster"));
		Assert.True(rooster.Rooster2.activeSelf);
	}

	[Fact]
	public void OnlySecondFighterKnocksOutHen()
	{
		BuildScene();
		// A hit by the first fighter must leave hen1 hidden; only the second fighter's hit must
		// remove girlhen from Find and show hen1.
		Program.hen.OnCollisionEnter(HitBy("kachujin_g_rosales"));
		Assert.False(Program.hen.hen1.activeSelf);
		Program.hen.OnCollisionEnter(HitBy("kachujin_g_rosales2"));
		Assert.Null(GameObject.Find("girlhen"));
		Assert.True(Program.hen.hen1.activeSelf);
	}

	[Fact]
	public void MoreOpensTheStorePage()
	{
		StringWriter console = new();
		// The console is captured because the stubbed Application.OpenURL writes the URL with
		// Console.WriteLine.
		Console.SetOut(console);
		BuildScene();
		GameObject.Find("more").SendMessage("garvivan");
		Assert.Contains("OpenURL https://play.google.com/store/apps/details?id=com.example.moregames", console.ToString());
	}

	[Fact]
	public void UnityAdsFallBackToAdMobUntilInitialized()
	{
		admob ads = new GameObject("admob").AddComponent<admob>();
		ads.RequestInterstitial();
		new GameObject("unityads").AddComponent<unityads>();
		ads.ShowInterstitial();
		// admob counts a show only after a request, and the test makes only one explicit call. A
		// count of 2 therefore expects adding unityads, whose Awake runs inside AddComponent, to
		// both request and show.
		Assert.Equal(2, ads.shown);
		// One frame runs Start on both ad scripts before garvivan is sent.
		RunFrame(1);
		GameObject.Find("unityads").SendMessage("garvivan");
		Assert.Equal(1, Advertisement.shown);
	}

	[Fact]
	public void VersusScreenShowsInterstitialThenMusicAfterDelay()
	{
		BuildScene();
		// Music is taken away for the first OnShow and restored for the second, so only the second
		// call can start it.
		AudioClip music = screen.music;
		screen.music = null;
		screen.OnShow();
		Assert.Equal(0, ads.shown);
		ads.ShowInterstitial();
		RunFrame(0.25f);
		screen.music = music;
		screen.stopPreviousSoundEffectsOnLoad = true;
		screen.OnShow();
		Assert.Empty(UFE.sounds);
		RunFrame(0.05f);
		// Music must not have started 0.05 s after the second OnShow, but must have by 0.3 s, with
		// onLoadSound as the only sound.
		Assert.Null(UFE.music);
		RunFrame(0.25f);
		Assert.Equal(music, UFE.music);
		Assert.Equal(new[] { screen.onLoadSound }, UFE.sounds);
		ads.ShowInterstitial();
		Assert.Equal(3, ads.shown);
	}

	[Fact]
	public void CancelGoesToMainMenu()
	{
		BuildScene();
		Input.pressed.Add("Cancel");
		// A single frame with Cancel pressed must record cancelSound among UFE's sounds and leave
		// the main menu as the current screen.
		RunFrame(1);
		Assert.Contains(screen.cancelSound, UFE.sounds);
		Assert.Equal("MainMenuScreen", UFE.currentScreen);
	}
}
