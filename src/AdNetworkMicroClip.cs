/*
 * Schedules ads during play: Awake sets up a bottom banner and preloads three interstitials and a
 * reward video, Start shows the selection interstitial and, if the SDK is not yet initialized,
 * starts a network request, and Update shows ads on a fixed interval. The request reports back
 * through NetworkCallSuccess or NetworkCallFailure, and both of them initialize the SDK.
 */
using UnityEngine;
using GssAdSdk;
using UnityEngine.SceneManagement;

public class AdNetworkMicroClip : GSSNetworkHandlerDelegate {


	/// <summary>
	/// Seconds between interval ads; with 60, an ad shows on the first frame after the timer passes
	/// 60.
	/// </summary>
	public  int timeToShowAdAfter = 60;
	private static  bool bannerCheck = false;
	float timer;
	bool adCheck;

	private void Awake ()
	{
		MoPubAds.initBanner (MoPubAds._bannerAdUnitId, MoPubAdPosition.BOTTOM);

		MoPubAds.loadAd (MoPubAds._interstitialOnGpEndId);
		MoPubAds.loadAd (MoPubAds._interstitialOnExit);
		MoPubAds.loadAd (MoPubAds._interstitialOnSelectionId);
		MoPubAds.initializeRewardVideo (MoPubAds._interstitialOnVideo);
		MoPubAds.requestRewardVideo (MoPubAds._interstitialOnVideo);

		timer = 0;
		adCheck = false;
		bannerCheck = false;
	}

	void Start ()
	{
		if (!TenlogixAds.tenlogixAdsSdk_initialized) {
			Screen.sleepTimeout = SleepTimeout.NeverSleep; //Adding never timeout
			// Passing this makes the class the delegate that receives the success or failure
			// callback.
			new NetworkHandler (this);
		}

		MoPubAds.showAd (MoPubAds._interstitialOnSelectionId);
	}

	void Update ()
	{
		timer += Time.deltaTime;
		if (timer > timeToShowAdAfter) {

			timer = 0;

			// Alternates between the two ads: first the game-over ad, then the selection ad, and
			// so on.
			if (!adCheck) {
				MoPubAds.showAd (MoPubAds._interstitialOnGpEndId);
				adCheck = true;
			} else {
				MoPubAds.showAd (MoPubAds._interstitialOnSelectionId);
				adCheck = false;
			}
		}

		if (GameObject.Find ("BattleGUI(Clone)") && (bannerCheck == false)) {
			print ("BattleGUI");
			bannerCheck = true;
		} else if (!GameObject.Find ("BattleGUI(Clone)") && bannerCheck == true) {
			print ("bannercheck");
		}
	}

	public void MoreApps()
	{
		Application.OpenURL ("market://search?q=pub:" + Application.companyName);
	}
	public void FeedBack()
	{
		Application.OpenURL ("market://details?id=" + Application.identifier);
	}


	/// <summary>
	/// Handler for network call failure.
	/// </summary>
	/// <param name="errorMsg"></param>
	public override void NetworkCallFailure(string errorMsg)
	{
		TenlogixAds.init(null); //Initialize the SDK with null
	}

	/// <summary>
	/// Handler for network call success.
	/// </summary>
	/// <param name="data"></param>
	public override void NetworkCallSuccess(string data)
	{
		TenlogixAds.init(data); //Initialize the SDK with data provided
	}
}
