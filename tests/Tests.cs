/*
 * Plays scripts in the simulated engine and checks what they print: repeated ads, the play
 * button's ad, that only the first Analytics is kept and starts a session, and that events reach
 * both the log and Flurry.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class Tests
{
	/// <summary>
	/// Sends console output to a fresh buffer and clears AdsetusManager.instance before running
	/// play, then returns everything play wrote.
	/// </summary>
	static string Output(Action play)
	{
		var output = new StringWriter();
		Console.SetOut(output);
		AdsetusManager.instance = null;
		play();
		return output.ToString();
	}

	[Fact]
	public void AdsRepeatAfterTheirDelay()
	{
		var ads = new AdsetusManager { _adsetKey = "timed" };
		// Counts matches by splitting on the text: n matches give n+1 pieces, hence the minus one.
		Assert.Equal(2, Output(() => Engine.Play(64.1f, ads, new AdsetusManager())).Split("Adsetus ad timed").Length - 1);
	}

	[Fact]
	public void PlayButtonShowsAnAd()
	{
		var ads = new AdsetusManager { _adsetKey = "button" };
		Assert.Contains("Adsetus ad button", Output(() => { Engine.Play(0, ads); ads.SendMessage("PlayButton"); }));
	}

	[Fact]
	public void OnlyTheFirstAnalyticsStaysAndStartsASession()
	{
		Analytics.instance = null;
		var first = new Analytics { propertyID = "first" };
		var output = Output(() => Engine.Play(0, first, new Analytics { propertyID = "second" }));
		Assert.Same(first, Analytics.instance);
		// An exact match means the second Analytics printed nothing, with WriteLine ending each
		// line in a newline.
		Assert.Equal("Flurry session first\n", output);
	}

	[Fact]
	public void EventsGoToTheLogAndToFlurry()
	{
		var analytics = new Analytics();
		Assert.Equal("Flurry Analytics - Screen --> t\nFlurry event t\nFlurry Analytics - Screen --> t\nFlurry event t [f, NOT_IDENTIFY]\nFlurry Analytics - Screen --> t [f, m]\nFlurry event t [f, m]\n",
			Output(() => { analytics.LogEvent("t"); analytics.LogEvent("t", "f"); analytics.LogEvent("t", "f", "m"); }));
		Assert.Throws<ArgumentNullException>(() => analytics.LogEvent("t", null));
	}
}
