// Stand-ins for the ad networks' plug-ins (AdMob, Chartboost, HeyZap, LeadBolt through
// AdNetworkID_Android) and for AdNetworkID_Android's ids, which hold placeholder values and no real
// key. They show nothing: each records what it was asked.
using UnityEngine;

public static class AdMob
{
	public static void showInterstitial()
	{
		Engine.Ask("AdMob.showInterstitial");
	}

	public static void showAdMob()
	{
		Engine.Ask("AdMob.showAdMob");
	}

	public static void stopAdMob()
	{
		Engine.Ask("AdMob.stopAdMob");
	}
}

namespace Chartboost
{
	public static class CBBinding
	{
		public static void showInterstitial(string location)
		{
			Engine.Ask("Chartboost.showInterstitial");
		}
	}
}

public static class HZInterstitialAd
{
	public static void show(string tag)
	{
		Engine.Ask("HZInterstitialAd.show");
	}
}

public static class AdNetworkID_Android
{
	public const string PACKAGE_NAME = "com.example.makeover";
	public const string INAPP_ID = "placeholder-billing-key";
	public const string EMAIL_SUBJECT = "Feedback";
	public const string EMAIL_VERSION = "1.0";
	public const string EMAIL_ID = "feedback@example.com";

	public static void LoadAdNetworks()
	{
		Engine.Ask("AdNetworkID_Android.LoadAdNetworks");
	}

	public static void showLeadBoltInterstitial()
	{
		Engine.Ask("AdNetworkID_Android.showLeadBoltInterstitial");
	}

	public static void showLeadBoltAlert()
	{
		Engine.Ask("AdNetworkID_Android.showLeadBoltAlert");
	}
}
