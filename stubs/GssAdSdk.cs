// Stand-in for the ad SDK: the ad server's answer is read from a file.
using System;
using System.IO;
using UnityEngine;
using static UnityEngine.MonoBehaviour;

namespace GssAdSdk;

public abstract class GSSNetworkHandlerDelegate : MonoBehaviour
{
	public abstract void NetworkCallSuccess (string data);
	public abstract void NetworkCallFailure (string errorMsg);
}
public class NetworkHandler
{
	public static string path = "ads.json";
	public NetworkHandler (GSSNetworkHandlerDelegate handler)
	{
		string data;
		try {
			data = File.ReadAllText (path);
		} catch (Exception e) {
			handler.NetworkCallFailure (e.Message);
			return;
		}
		handler.NetworkCallSuccess (data);
	}
}
public static class TenlogixAds
{
	public static bool tenlogixAdsSdk_initialized;
	public static void init (string data)
	{
		tenlogixAdsSdk_initialized = true;
		print ("ad SDK started with " + (data ?? "no data"));
	}
}
public enum MoPubAdPosition { BOTTOM }
public static class MoPubAds
{
	public const string _bannerAdUnitId = "banner", _interstitialOnGpEndId = "game over", _interstitialOnExit = "exit", _interstitialOnSelectionId = "selection", _interstitialOnVideo = "reward video";
	public static void initBanner (string id, MoPubAdPosition position) => print ("init " + id + " " + position);
	public static void loadAd (string id) => print ("load " + id);
	public static void initializeRewardVideo (string id) => print ("initialize " + id);
	public static void requestRewardVideo (string id) => print ("request " + id);
	public static void showAd (string id) => print ("show " + id);
}
