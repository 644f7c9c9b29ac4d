/*
 * Sets a static instance in Awake and loads the interstitial ID from ids.txt, trimmed, if the file
 * exists.
 */
using System.IO;
using UnityEngine;

public class ReadFromTxt : MonoBehaviour
{

	public static ReadFromTxt instance;
	public string _Interstitial = string.Empty;

	void Awake ()
	{
		instance = this;

		if (File.Exists ("ids.txt")) {
			_Interstitial = File.ReadAllText ("ids.txt").Trim ();
		}
	}
}
