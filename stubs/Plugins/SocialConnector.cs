// Stand-in for the SocialConnector plug-in: the OS share sheet is a device's, so the share that
// it would be asked for is reported.
using UnityEngine;

public static class SocialConnector {
	public static void Share (string text, string url) { Host.Report ("share", text + " " + url); }
	public static void Share (string text, string url, string imagePath) { Host.Report ("share", text + " " + url + " " + imagePath); }
}
