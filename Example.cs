/*
 * Plays ads and analytics for 65 simulated seconds, then presses play and logs three events.
 */
using UnityEngine;

var ads = new AdsetusManager();
Engine.Play(65, ads, new Analytics { propertyID = "EXAMPLE_PROPERTY" });
ads.SendMessage("PlayButton");
Analytics.instance.LogEvent("level");
Analytics.instance.LogEvent("level", "won");
Analytics.instance.LogEvent("level", "won", "first try");
