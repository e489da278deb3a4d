// The start: builds the scene as the editor would, plays a player's frames and prints the results.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.Advertisements;

public static class Program
{
	public static admob ads;
	public static CutScene cutScene;
	public static changetexture texture;
	public static murga rooster;
	public static hen hen;
	public static DefaultVersusModeScreen screen;

	/// <summary>
	/// Each GameObject constructor appends itself to GameObject.scene and AddComponent runs the
	/// script's Awake straight away, so creation order decides which named objects exist when each
	/// Awake runs.
	/// </summary>
	public static void BuildScene()
	{
		ads = new GameObject("admob").AddComponent<admob>();
		new GameObject("unityads").AddComponent<unityads>();
		cutScene = new GameObject("CutScene").AddComponent<CutScene>();
		cutScene.maincamera = new GameObject("Main Camera");
		cutScene.Scene = new GameObject("Scene");
		// Inactive objects are skipped by GameObject.Find and by PlayerLoop.RunFrame, so Scene,
		// Rooster2 and hen1 stay out of lookups until something shows them.
		cutScene.Scene.SetActive(false);
		texture = new GameObject("changetexture").AddComponent<changetexture>();
		texture.textures = new[] { new Texture(), new Texture(), new Texture() };
		rooster = new GameObject("Rooster").AddComponent<murga>();
		// Find gives back the object created just above, since it is the first active one with
		// that name in the scene list.
		rooster.Rooster = GameObject.Find("Rooster");
		rooster.Rooster2 = new GameObject("Rooster2");
		rooster.Rooster2.SetActive(false);
		hen = new GameObject("girlhen").AddComponent<hen>();
		hen.girlhen = GameObject.Find("girlhen");
		hen.hen1 = new GameObject("hen1");
		hen.hen1.SetActive(false);
		// The two fighters carry no scripts; they exist so Find can hand them over as collision
		// partners.
		new GameObject("kachujin_g_rosales");
		new GameObject("kachujin_g_rosales2");
		new GameObject("more").AddComponent<more>();
		screen = new GameObject("VersusModeScreen").AddComponent<DefaultVersusModeScreen>();
		// The clips are named so the final printout can show which music and sounds played.
		screen.music = new AudioClip { name = "music" };
		screen.onLoadSound = new AudioClip { name = "load" };
		screen.cancelSound = new AudioClip { name = "cancel" };
	}

	public static void Main()
	{
		BuildScene();
		screen.OnShow();
		for (int second = 1; second <= 11; second++)
		{
			// Mouse button 0 counts as pressed only in seconds 2 and 3, because RunFrame clears
			// Input.pressed at the end of every frame.
			if (second == 2 || second == 3)
				Input.pressed.Add("mouse 0");
			if (second == 4)
			{
				rooster.OnCollisionEnter(new Collision { gameObject = GameObject.Find("kachujin_g_rosales") });
				hen.OnCollisionEnter(new Collision { gameObject = GameObject.Find("kachujin_g_rosales2") });
				// SendMessage calls garvivan on every script of that object that has such a method
				// and skips the rest.
				GameObject.Find("unityads").SendMessage("garvivan");
				GameObject.Find("more").SendMessage("garvivan");
				Input.pressed.Add("Cancel");
			}
			// Time.deltaTime is 1 for every frame, so the loop covers 11 seconds of game time.
			PlayerLoop.RunFrame(1);
		}
		// The ?. is needed because UFE.StopSounds sets music to null.
		Console.WriteLine("texture index " + texture.CurrentTexture + "; Rooster2 shown " + rooster.Rooster2.activeSelf + ", hen1 shown " + hen.hen1.activeSelf
			+ "\nmusic " + UFE.music?.name + ", sounds " + string.Join(" ", UFE.sounds.Select(sound => sound.name)) + "; screen " + UFE.currentScreen
			+ "\ncamera active " + cutScene.maincamera.activeSelf + ", Scene active " + cutScene.Scene.activeSelf
			+ "\ninterstitials shown " + ads.shown + ", Unity ads shown " + Advertisement.shown);
	}
}
