// Stand-in for the Unity engine and Unity Ads.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class MonoBehaviour
	{
		public object gameObject;

		public static void DontDestroyOnLoad (object target)
		{
		}
	}

	public static class Time
	{
		public static float deltaTime = 0.2f;
	}

	public static class PlayerPrefs
	{
		static Dictionary<string, int> prefs = new Dictionary<string, int> ();

		public static bool HasKey (string key)
		{
			return prefs.ContainsKey (key);
		}

		public static int GetInt (string key)
		{
			// A missing key throws here, unlike Unity, which returns 0.
			return prefs[key];
		}

		public static void SetInt (string key, int value)
		{
			prefs[key] = value;
		}
	}
}

namespace UnityEngine.Advertisements
{
	public static class Advertisement
	{
		public static void Show (string placementId)
		{
			Console.WriteLine ("Video " + placementId);
		}
	}
}
