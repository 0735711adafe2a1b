// The start, doing the engine's part: builds what a scene would hold, presses the buttons, runs frames.
using System;
using GoogleMobileAds.Api;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;

// Scene and volume are statics, so each printed line can still show an earlier button's effect.
Press<ButtonPlay>();
Press<ButtonOptions>();
Press<ButtonMenu>();
Press<ButtonSoundOff>();
GameObject ad = new GameObject();
ad.AddComponent<AdScript>();
ad.SendMessage("Start");
ad.SendMessage("Update");
// A static flag stands in for a dying player; the Updates before and after it show what death
// adds.
PlayerScript.isDead = true;
ad.SendMessage("Update");
ad.SendMessage("Update");
Console.WriteLine($"AdScript: banners {BannerView.onScreen}, interstitials shown {InterstitialAd.shown}");

static void Press<T>() where T : MonoBehaviour, new()
{
    GameObject button = new GameObject();
    AudioSource audioSource = button.AddComponent<AudioSource>();
    button.AddComponent<T>();
    button.SendMessage("Awake");
    button.GetComponent<IPointerDownHandler>().OnPointerDown(null);
    // Only some buttons handle pointer-up; GetComponent gives null for the others, so the call is
    // skipped.
    button.GetComponent<IPointerUpHandler>()?.OnPointerUp(null);
    Console.WriteLine($"{typeof(T).Name}: click {audioSource.isPlaying}, scene {SceneManager.lastLoadedScene}, volume {AudioListener.volume}");
}
