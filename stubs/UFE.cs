// Stand-in for the fighting engine: UFE's clock, sounds and screen shown, and its VersusModeScreen.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;

public static class UFE
{
	public static float time;
	public static List<(float due, Action action)> delayedActions = new();
	public static AudioClip music;
	public static List<AudioClip> sounds = new();
	public static string currentScreen;

	public static void DelayLocalAction(Action action, float seconds)
	{
		delayedActions.Add((time + seconds, action));
	}

	public static void Advance(float seconds)
	{
		time += seconds;
		foreach (var delayed in delayedActions.FindAll(delayed => delayed.due <= time))
		{
			delayedActions.Remove(delayed);
			delayed.action();
		}
	}

	public static void PlayMusic(AudioClip clip)
	{
		music = clip;
	}

	public static void PlaySound(AudioClip clip)
	{
		sounds.Add(clip);
	}

	public static void StopSounds()
	{
		music = null;
		sounds.Clear();
	}
}

public class VersusModeScreen : MonoBehaviour
{
	public void FixedUpdate()
	{
		UFE.Advance(Time.deltaTime);
		DoFixedUpdate();
	}

	public virtual void DoFixedUpdate()
	{
	}

	public virtual void OnShow()
	{
		UFE.currentScreen = "VersusModeScreen";
	}

	public void DefaultNavigationSystem(AudioClip moveCursorSound, AudioClip selectSound, AudioClip cancelSound, Action cancelAction)
	{
		if (Input.GetButtonDown("Cancel"))
		{
			UFE.PlaySound(cancelSound);
			cancelAction();
		}
	}

	public GameObject FindFirstSelectable()
	{
		return null;
	}

	public void HighlightOption(GameObject option, BaseEventData eventData)
	{
	}

	public void GoToMainMenu()
	{
		UFE.currentScreen = "MainMenuScreen";
	}
}
