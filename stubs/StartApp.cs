// Stand-in for the StartApp ad SDK: no ad network; showAd shows the one ad loadAd made ready.
namespace StartApp;

public static class StartAppWrapper {

	public enum BannerType { AUTOMATIC }
	public enum BannerPosition { TOP }

	public static bool adReady;
	public static int adsShown;
	public static (BannerType, BannerPosition)? banner;

	public static void addBanner (BannerType type, BannerPosition position) => banner = (type, position);
	public static void loadAd () => adReady = true;

	public static void showAd ()
	{
		if (adReady)
			adsShown++;
		adReady = false;
	}
}
