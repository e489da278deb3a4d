// Stand-in for the Unity Ads service: no ads, only a count.
namespace UnityEngine.Advertisements
{
	public static class Advertisement
	{
		public static string gameId;
		public static int shown;

		public static void Initialize(string gameId, bool testMode)
		{
			Advertisement.gameId = gameId;
		}

		public static bool IsReady()
		{
			return gameId != null;
		}

		public static void Show()
		{
			shown++;
			Debug.Log("Unity ad shown");
		}
	}
}
