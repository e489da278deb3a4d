/*
 * Logs, then opens a store page URL, each time garvivan is called.
 */
using UnityEngine;

public class more : MonoBehaviour {
	
	public GameObject More;
	
	void Start () {
		
		
		
	}
	
	public void garvivan()
	{
		Debug.Log ("OpenURL");
		Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.moregames");
	}
}
