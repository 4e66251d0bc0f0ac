using UnityEngine;
using System.Collections.Generic;
using Prime31;

/*
 * How to log Event.
 * For example on button click.
 * 
 * void OnButtonClic () {
 * 	Analytics.instance.LogEvent ("name");
 * }
 * 
 * 
 * How to log Event with flag
 * 
 * void OnButtonClic () {
 * 	Analytics.instance.LogEvent ("name", "flag");
 * }
 * 
 * 
 * How to log Event with flag and message.
 * 
 * void OnButtonClic () {
 * 	Analytics.instance.LogEvent ("name", "flag", "message");
 * }
 * 
 */

public class Analytics : MonoBehaviour 
{

	public static Analytics instance;
	public string propertyID = string.Empty;

	
	#region MonoBehaviour

	void Awake() {
		if (instance) {
			// A second copy, e.g. from reloading the scene holding it, removes itself so only the
			// first instance stays and logs.
			DestroyImmediate (gameObject);
		} else {
			DontDestroyOnLoad (gameObject);
			instance = this;
		}
	}

	void Start() {
		// Runs after Awake, so a destroyed duplicate never starts a second session.
		FlurryAnalytics.startSession(propertyID, false);
	}
	
	#endregion


	public void LogEvent(string title) {
		Debug.Log ("Flurry Analytics - Screen --> " + title);
		FlurryAnalytics.logEvent (title);
	}

	public void LogEvent(string title, string option) {
		Dictionary<string, string> logValue = new Dictionary<string, string> ();
		// The flag becomes the only parameter key with a fixed value; a null flag makes Add throw.
		logValue.Add (option, "NOT_IDENTIFY");
		Debug.Log ("Flurry Analytics - Screen --> " + title);
		FlurryAnalytics.logEvent (title, logValue);
	}

	public void LogEvent(string title, string option, string comment) {
		Dictionary<string, string> logValue = new Dictionary<string, string> ();
		logValue.Add (option, comment);
		Debug.Log ("Flurry Analytics - Screen --> " + title + " " + string.Join (", ", logValue));
		FlurryAnalytics.logEvent (title, logValue);
	}
}
