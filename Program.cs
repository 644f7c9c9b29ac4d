// Plays Unity's part: Awake, Start, then Update and counter ().
using System.Reflection;
using System.Threading;
using UnityEngine;

public class Program
{
	public static void Main ()
	{
		Play (20);
	}

	public static void Play (int rounds)
	{
		MonoBehaviour[] scripts = { new ReadFromTxt (), new UnityAds (), new AdsController () };
		foreach (string step in new[] { "Awake", "Start" }) {
			foreach (MonoBehaviour script in scripts) {
				// Awake and Start are private, so they are found by non-public reflection, and a
				// script that lacks one is skipped. Every script gets Awake before any gets Start.
				script.GetType ().GetMethod (step, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke (script, null);
			}
		}
		for (int round = 0; round < rounds; round++) {
			// Each round waits 200 ms, the same 0.2 s that the stub's Time.deltaTime reports.
			Thread.Sleep (200);
			AdsController.instance.Update ();
			AdsController.instance.counter ();
		}
	}
}
