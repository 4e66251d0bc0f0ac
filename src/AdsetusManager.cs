/*
 * Keeps a single ad manager alive across scenes, initializes the ad service once, then shows an ad
 * repeatedly on a randomly jittered timer.
 */
using UnityEngine;
using System.Collections;

public class AdsetusManager : MonoBehaviour 
{
	public string _adsetKey = "YOUR_ADSETUS_KEY";
	public static AdsetusManager instance;
	
	[SerializeField]
	private float _Delay = 30.0f;
	
	[SerializeField]
	private float _RandomError = 2.0f;
	
	private void Awake()
	{
		if (instance)
		{
			DestroyImmediate(gameObject);
			// Returning here stops a duplicate from re-initializing the service.
			return;
		}
		instance = this;
		DontDestroyOnLoad(this);
		Adsetus.Init(_adsetKey);
	}
	
	private void Start()
	{
		StartCoroutine(ShowAds());	
	}
	
	private void PlayButton()
	{
		Adsetus.ShowAd();	
	}
	
	private IEnumerator ShowAds()
	{
		// With the default values, this waits between 28 and 32 seconds.
		yield return new WaitForSeconds(_Delay + Random.Range(-_RandomError,_RandomError));
		Adsetus.ShowAd();
		StartCoroutine(ShowAds());
	}
}
