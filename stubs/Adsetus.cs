// Stand-in for the Adsetus ad service: writes a line instead of showing an ad.
public static class Adsetus
{
	static string key;
	public static void Init(string adsetKey) => key = adsetKey;
	public static void ShowAd() => System.Console.WriteLine("Adsetus ad " + key);
}
