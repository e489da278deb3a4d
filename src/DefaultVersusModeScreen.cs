using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// This is the script which governs the behaviour of a Versus Mode Screen.
/// </summary>
public class DefaultVersusModeScreen : VersusModeScreen
{
	#region Public properties

	public AudioClip onLoadSound;
	public AudioClip music;
	public AudioClip selectSound;
	public AudioClip cancelSound;
	public AudioClip moveCursorSound;

	/// <summary>
	/// Whether to stop all sounds and music from a previous menu.
	/// </summary>
	public bool stopPreviousSoundEffectsOnLoad;
	/// <summary>
	/// Delay of onLoadSound and music when the screen is loaded. (default: 0.1)
	/// Increase this value if your menu and onLoadSound are both loaded at the same time
	/// and you think this is time enough to load everything else before these sounds take place.
	/// </summary>
	public float delayBeforePlayingMusic = 0.1f;

	#endregion

	public void Start()
	{
		// For Admob Interstitials on Android
		GameObject.Find("admob").SendMessage("RequestInterstitial");
	}

	/// <summary>
	/// Cancel in the navigation returns to the main menu.
	/// </summary>
	public override void DoFixedUpdate()
	{
		base.DoFixedUpdate ();
		// Default Keyboard and Gamepad support, via UFE's Event System.
		// Check the UFE_Logic game object for the "Event System" component.
		// More info http://docs.unity3d.com/ScriptReference/EventSystems.EventSystem.html
		this.DefaultNavigationSystem(moveCursorSound, selectSound, cancelSound, GoToMainMenu);
	}

	public override void OnShow ()
	{
		base.OnShow ();
		// Gives keyboard and gamepad navigation an option to start from.
		this.HighlightOption(this.FindFirstSelectable(), null);

		//Plays the background music when the screen is loaded, if any.
		if(music != null)
        {
			// Runs only when music is assigned, so without music no ad is shown or re-requested. A
			// scene object named "admob" must exist, or Find returns null and this throws.
			GameObject.Find("admob").SendMessage("ShowInterstitial");
			GameObject.Find("admob").SendMessage("RequestInterstitial");
			//Plays it with a tiny delay, since this screens sound could be loaded first and might brake the "delay" effect
			UFE.DelayLocalAction(delegate {UFE.PlayMusic(music);}, delayBeforePlayingMusic);
        }
        // The music and load sound are only scheduled here, so with a positive delay they start
        // after this stop and are not cut.
        if(stopPreviousSoundEffectsOnLoad)
        {
        	UFE.StopSounds();
        }
        //Plays the "onload" sound when the screen is loaded, if any.
        if(onLoadSound != null)
		{
			//Plays it with a tiny delay, since this screens background music could be loaded first and might brake the "delay" effect
			UFE.DelayLocalAction(delegate {UFE.PlaySound(onLoadSound);}, delayBeforePlayingMusic);
		}
	}
}
