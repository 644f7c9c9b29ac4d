/*
 * Keeps one AdMob interstitial loaded across scenes, reloading it after each close and showing it
 * as soon as the first one loads. Each fifth call to counter tries to show an ad. That is skipped
 * when NoAds is 1, and every fourth ad that gets past that check is a rewarded ad instead. The ad
 * unit ID comes from ReadFromTxt when it is non-empty, otherwise from the field.
 */
using UnityEngine;
using GoogleMobileAds.Api;

public class AdsController : MonoBehaviour
{

	public static AdsController instance;
	public string adMobInterstitialID = "YOUR_ADMOB_INTERSTITIAL_ID";
	public string adMobInterstitialIDIos = "YOUR_ADMOB_INTERSTITIAL_ID_IOS";

	private InterstitialAd interstitial;

	int count;
	int shows;

	void Awake ()
	{
		instance = this;
		DontDestroyOnLoad (gameObject);

		// Seeds NoAds with 0 so the key exists; a value of 1 suppresses every show.
		if (!PlayerPrefs.HasKey ("NoAds")) {
			PlayerPrefs.SetInt ("NoAds", 0);
		}
	}

	void Start ()
	{
		loadAdMobIntertitial ();
	}



	void HandleInterstitialClosing (object sender, System.EventArgs args)
	{

		RequestInterstitial ();
	}


	public void loadAdMobIntertitial ()
	{
		RequestInterstitial ();

	}

	public void counter ()
	{
		count++;

		// For example, calls 5, 10 and 15 try to show an ad.
		if (count % 5 == 0) {
			showAdMobIntertitial ();
		}
	}



	public void showAdMobIntertitial ()
	{
		if (PlayerPrefs.HasKey ("NoAds")) {
			if (PlayerPrefs.GetInt ("NoAds") == 1) {
				return;
			}
		}

		lastad = t;
		shows++;
		// shows counts only calls past the NoAds check, so every fourth of those goes to a rewarded
		// video; it also advances when the interstitial isn't loaded.
		if (shows % 4 == 0) {
			UnityAds.instance.ShowRewardedAd ();
		}
		else{
			if (interstitial.IsLoaded ()) {
				interstitial.Show ();
			}
		}
	}

	// Update is called once per frame
	float t;
	float lastad;
	public float maxAdTime;
	public float minAdTime;

	public void Update () {
		// Accumulates seconds since this object began updating.
		t += Time.deltaTime;
	}
		



	bool _FirstTime = true;

	void RequestInterstitial ()
	{
		string id = string.Empty;

		if (ReadFromTxt.instance._Interstitial != string.Empty) {
			id = ReadFromTxt.instance._Interstitial;
		} else {
			id = adMobInterstitialID;
		}

		// Destroys the previous ad before replacing it, and the handlers below attach only to the
		// new one.
		interstitial?.Destroy ();
		interstitial = new InterstitialAd (id);
		AdRequest request = new AdRequest.Builder ().Build ();
		interstitial.LoadAd (request);

		interstitial.OnAdClosed += HandleInterstitialClosing;
		interstitial.OnAdLoaded += ShowADFirstTime;
	}

	void ShowADFirstTime (object sender, System.EventArgs args)
	{
		// The flag lasts for the object's lifetime, so only the first successful load shows
		// immediately.
		if (_FirstTime) {
			_FirstTime = false;
			showAdMobIntertitial ();
		}
	}

}
