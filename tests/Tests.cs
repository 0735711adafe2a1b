using GoogleMobileAds.Api;
using UnityEngine;
using UnityEngine.EventSystems;
using Xunit;

// One class, as the tests share the stand-ins' static state and must not run at once.
public class Tests
{
    private static GameObject Build<T>(string message) where T : MonoBehaviour, new()
    {
        GameObject gameObject = new GameObject();
        gameObject.AddComponent<AudioSource>();
        gameObject.AddComponent<T>();
        gameObject.SendMessage(message);
        return gameObject;
    }

    [Fact]
    public void SceneButtonsClickAndLoadTheirScene()
    {
        Press<ButtonPlay>("Game");
        Press<ButtonOptions>("OptionsMenu");
        Press<ButtonMenu>("MainMenu");
    }

    private static void Press<T>(string scene) where T : MonoBehaviour, new()
    {
        GameObject gameObject = Build<T>("Awake");
        gameObject.GetComponent<IPointerDownHandler>().OnPointerDown(null);
        Assert.True(gameObject.GetComponent<AudioSource>().isPlaying);
        Assert.Equal(scene, UnityEngine.SceneManagement.SceneManager.lastLoadedScene);
    }

    [Fact]
    public void SoundOffMutesAndStaysMuted()
    {
        GameObject gameObject = Build<ButtonSoundOff>("Awake");
        ButtonSoundOff button = gameObject.GetComponent<ButtonSoundOff>();
        AudioListener.volume = 1;
        button.OnPointerDown(null);
        Assert.True(button.pulsado && gameObject.GetComponent<AudioSource>().isPlaying);
        Assert.Equal(0, AudioListener.volume);
        button.OnPointerUp(null);
        Assert.False(button.pulsado);
        Assert.Equal(0, AudioListener.volume);
    }

    [Fact]
    public void DeathShowsOneBannerAndOneInterstitialInThree()
    {
        int banners = BannerView.onScreen, shown = InterstitialAd.shown;
        GameObject ad = Build<AdScript>("Start");
        ad.SendMessage("Update");
        Assert.Equal((banners, shown), (BannerView.onScreen, InterstitialAd.shown));
        PlayerScript.isDead = true;
        ad.SendMessage("Update");
        ad.SendMessage("Update");
        Assert.Equal(banners + 1, BannerView.onScreen);
        // 3001 deaths: about 1000 interstitials, give or take 6 deviations; one in two gives 1500.
        for (int i = 0; i < 3000; i++)
        {
            Build<AdScript>("Start").SendMessage("Update");
        }
        PlayerScript.isDead = false;
        Assert.InRange(InterstitialAd.shown - shown, 850, 1150);
    }

    [Fact]
    public void OnDemandAdsShowOnlyWhatLoaded()
    {
        int banners = BannerView.onScreen, shown = InterstitialAd.shown;
        AdScript ad = Build<AdScript>("Start").GetComponent<AdScript>();
        InterstitialAd.noFill = true;
        AdScript unfilled = Build<AdScript>("Start").GetComponent<AdScript>();
        InterstitialAd.noFill = false;
        unfilled.showInterstitialAd();
        ad.showInterstitialAd();
        Assert.Equal(shown + 1, InterstitialAd.shown);
        ad.showBannerAd();
        Assert.Equal(banners + 1, BannerView.onScreen);
        ad.DestroyBanner();
        Assert.Equal(banners, BannerView.onScreen);
    }
}
