// Stand-in for Prime31's Flurry plug-in: writes to standard output instead of Flurry's servers.
using System;
using System.Collections.Generic;

namespace Prime31
{
	public static class FlurryAnalytics
	{
		public static void startSession(string key, bool option) => Console.WriteLine("Flurry session " + key);
		public static void logEvent(string name) => Console.WriteLine("Flurry event " + name);
		public static void logEvent(string name, Dictionary<string, string> parameters) => Console.WriteLine("Flurry event " + name + " " + string.Join(", ", parameters));
	}
}
