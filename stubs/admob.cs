// Stand-in for the AdMob plug-in's script on the scene object "admob": no ads, only a count.
using UnityEngine;

public class admob : MonoBehaviour
{
	public int shown;
	bool loaded;

	public void RequestInterstitial()
	{
		loaded = true;
	}

	public void ShowInterstitial()
	{
		if (loaded)
		{
			loaded = false;
			shown++;
			Debug.Log("AdMob interstitial shown");
		}
	}
}
