// Stand-in for the Unity engine, which loads these scripts and cannot run here: only the members
// that the scripts call. The host (the example or a test) plays Unity's part.
using System;
using System.IO;

namespace UnityEngine {
	public class MonoBehaviour {
	}

	public static class Input {
		/// <summary>The key that is down in this frame; the host sets it before each frame.</summary>
		public static string keyDown;

		public static bool GetKeyDown(string name) {
			return name == keyDown;
		}
	}

	public static class Application {
		/// <summary>
		/// The renderer is not rebuilt: a blank 1×1 PNG stands for the frame.
		/// </summary>
		public static void CaptureScreenshot(string filename) {
			File.WriteAllBytes(filename, Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAAAAAA6fptVAAAACklEQVR42mNgAAAAAgAB5Sfe/AAAAABJRU5ErkJggg=="));
		}
	}
}
