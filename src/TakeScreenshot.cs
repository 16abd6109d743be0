/*
 * Saves a PNG screenshot on F9, named screenshotN.png with the next number not already used by a
 * file.
 */
using UnityEngine;
using System.IO;

public class TakeScreenshot : MonoBehaviour {
	
	int screenshotCount;
 
 	void Update () {
		if (Input.GetKeyDown ("f9")) {
			string name;
			do {
				screenshotCount ++;
				name = "screenshot" + screenshotCount + ".png";
			} while (File.Exists (name));
			Application.CaptureScreenshot(name);
		}
	}
}
