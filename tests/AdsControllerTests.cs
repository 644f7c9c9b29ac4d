/*
 * Runs the whole program with console output captured and the NoAds pref preset, then checks the
 * ad lines it prints.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class AdsControllerTests
{
	static string Play (int noAds, int rounds)
	{
		StringWriter output = new StringWriter ();
		Console.SetOut (output);
		// PlayerPrefs is a static dictionary that lasts for the whole process, so each run sets
		// NoAds again.
		PlayerPrefs.SetInt ("NoAds", noAds);
		Program.Play (rounds);
		return output.ToString ();
	}

	[Fact]
	public void ShowsPacedAdsUnlessNoAds ()
	{
		string ad = "Interstitial YOUR_ADMOB_INTERSTITIAL_ID\n";
		Assert.Equal (ad + ad + ad + "Video rewardedVideo\n", Play (0, 19));
		Assert.Empty (Play (1, 20));
	}

	[Fact]
	public void TakesInterstitialIdFromFile ()
	{
		File.WriteAllText ("ids.txt", "ca-app-pub-1/2\n");
		string output = Play (0, 4);
		// The file is deleted before the assertion, so a failed check does not leave ids.txt
		// behind for later runs.
		File.Delete ("ids.txt");
		Assert.StartsWith ("Interstitial ca-app-pub-1/2\n", output);
	}
}
