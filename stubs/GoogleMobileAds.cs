// Stand-in for the Google Mobile Ads SDK: ads load on a thread and show on the console.
using System;
using System.Threading;

namespace GoogleMobileAds.Api
{
	public class AdRequest
	{
		public class Builder
		{
			public AdRequest Build ()
			{
				return new AdRequest ();
			}
		}
	}

	public class InterstitialAd
	{
		string id;
		bool loaded;
		public event EventHandler OnAdLoaded;
		public event EventHandler OnAdClosed;

		public InterstitialAd (string id)
		{
			this.id = id;
		}

		public void LoadAd (AdRequest request)
		{
			new Thread (() => {
				Thread.Sleep (100);
				loaded = true;
				OnAdLoaded?.Invoke (this, EventArgs.Empty);
			}).Start ();
		}

		public bool IsLoaded ()
		{
			return loaded;
		}

		public void Destroy ()
		{
		}

		public void Show ()
		{
			loaded = false;
			Console.WriteLine ("Interstitial " + id);
			OnAdClosed?.Invoke (this, EventArgs.Empty);
		}
	}
}
