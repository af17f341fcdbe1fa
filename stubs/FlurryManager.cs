// Stand-in for the analytics service's client (not rebuilt): it keeps the logged events where a test
// can read them and writes each one to the log.
using System.Collections.Generic;
using UnityEngine;

public static class FlurryManager
{
	public static readonly List<string> events = new List<string>();

	public static void logEvent(string eventName)
	{
		events.Add(eventName);
		Debug.Log("Flurry event: " + eventName);
	}
}
