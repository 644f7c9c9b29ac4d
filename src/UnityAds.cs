/*
 * Exposes a static instance, set in Awake, that shows the rewarded-video placement.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class UnityAds : MonoBehaviour
{

	public static UnityAds instance;

	void Awake ()
	{
		instance = this;
	}

	public void ShowRewardedAd ()
	{
		Advertisement.Show ("rewardedVideo");
	}
}
