/*
 * xUnit tests drive the button scripts and AdScript through the stubs. Build puts an AudioSource
 * and the script on a fresh GameObject and sends one lifecycle message; Press adds a pointer-down
 * and checks the click sound and loaded scene. The ad tests save the static banner and
 * interstitial counters first and assert on differences, and they restore isDead and noFill so
 * later tests start alive with fill.
 */
using GoogleMobileAds.Api;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using Xunit;

// One class: the tests share the stand-ins' static state.
public class Tests
{
    private static T Build<T>(string message) where T : MonoBehaviour, new()
    {
        GameObject gameObject = new GameObject();
        gameObject.AddComponent<AudioSource>();
        T script = gameObject.AddComponent<T>();
        gameObject.SendMessage(message);
        return script;
    }

    private static void Press<T>(string scene) where T : MonoBehaviour, new()
    {
        T button = Build<T>("Awake");
        button.GetComponent<IPointerDownHandler>().OnPointerDown(null);
        Assert.Equal((true, scene), (button.GetComponent<AudioSource>().isPlaying, SceneManager.lastLoadedScene));
    }

    [Fact]
    public void SceneButtonsClickAndLoadTheirScene()
    {
        Press<ButtonPlay>("Game");
        Press<ButtonOptions>("OptionsMenu");
        Press<ButtonMenu>("MainMenu");
    }

    [Fact]
    public void SoundOffMutesAndStaysMuted()
    {
        ButtonSoundOff button = Build<ButtonSoundOff>("Awake");
        // Volume is set to 1 first so the 0 asserted afterward comes from the press, not from an
        // earlier test.
        AudioListener.volume = 1;
        button.OnPointerDown(null);
        Assert.Equal((true, true, 0f), (button.pulsado, button.GetComponent<AudioSource>().isPlaying, AudioListener.volume));
        button.OnPointerUp(null);
        Assert.Equal((false, 0f), (button.pulsado, AudioListener.volume));
    }

    [Fact]
    public void DeathShowsOneBannerAndOneInterstitialInThree()
    {
        int banners = BannerView.onScreen, shown = InterstitialAd.shown;
        GameObject ad = Build<AdScript>("Start").gameObject;
        ad.SendMessage("Update");
        Assert.Equal((banners, shown), (BannerView.onScreen, InterstitialAd.shown));
        PlayerScript.isDead = true;
        ad.SendMessage("Update");
        ad.SendMessage("Update");
        // Two Updates after death add only one banner.
        Assert.Equal(banners + 1, BannerView.onScreen);
        // 3001 deaths give about 1000 interstitials, 6 deviations either way; one in two gives 1500.
        for (int i = 0; i < 3000; i++)
        {
            Build<AdScript>("Start").gameObject.SendMessage("Update");
        }
        // Reset before the assertion, so a failing count still leaves the player alive for other
        // tests.
        PlayerScript.isDead = false;
        Assert.InRange(InterstitialAd.shown - shown, 850, 1150);
    }

    [Fact]
    public void OnDemandAdsShowOnlyWhatLoaded()
    {
        int banners = BannerView.onScreen, shown = InterstitialAd.shown;
        AdScript ad = Build<AdScript>("Start");
        InterstitialAd.noFill = true;
        // Built while noFill is set, this object's interstitial never loads, so only the first
        // object's show is counted.
        Build<AdScript>("Start").showInterstitialAd();
        InterstitialAd.noFill = false;
        ad.showInterstitialAd();
        Assert.Equal(shown + 1, InterstitialAd.shown);
        ad.showBannerAd();
        Assert.Equal(banners + 1, BannerView.onScreen);
        ad.DestroyBanner();
        Assert.Equal(banners, BannerView.onScreen);
    }
}
