/*
 * At wake, shows a Unity ad if one is ready, otherwise sends show and request messages to an admob
 * object; garvivan waits for readiness when admob exists.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.Advertisements;

public class unityads : MonoBehaviour {

	void Start()
	{
		Advertisement.Initialize ( "YOUR_UNITY_ADS_GAME_ID" , false);
	}
	void Awake()
	{
		
		if(Advertisement.IsReady ()){
			StartCoroutine ( ShowAdWhenReady ());
			Debug.Log("Unity ADS");
		}
		
		else {
			
			
			GameObject.Find ("admob").SendMessage("ShowInterstitial");
			GameObject.Find ("admob").SendMessage ("RequestInterstitial");
		}
		
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	void garvivan()
	{
		if( GameObject.Find ("admob"))
		{
			StartCoroutine ( ShowAdWhenReady ());
		}
	}
	
	
	/// <summary>
	/// Checks readiness once per frame and shows the ad as soon as it is ready.
	/// </summary>
	IEnumerator ShowAdWhenReady () {
		while ( !Advertisement.IsReady ())
			yield return null;
		Advertisement.Show ();
	}
}
