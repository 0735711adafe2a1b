/*
 * Requests an interstitial ad on start, then checks PlayerScript.isDead each frame. The first time
 * the player is dead, it loads a bottom smart banner and, one time in three, shows the
 * interstitial if that ad has loaded.
 */
using UnityEngine;
using GoogleMobileAds.Api;
using System;

public class AdScript : MonoBehaviour
{
    private bool hasShowAdOneTime = false;
    private BannerView bannerAd;
    private InterstitialAd interstitial;

    // Start is called before the first frame update
    void Start()
    {
        RequestInterstitialAds();
    }

    // Update is called once per frame
    void Update()
    {
        if (PlayerScript.isDead && !hasShowAdOneTime)
        {
            // Set first so the banner and the roll run once, not on every frame while the player
            // stays dead.
            hasShowAdOneTime = true;
            showBannerAd();
            // The integer overload of Range excludes 3, so n is 0, 1 or 2, which gives a
            // one-in-three chance.
            int n = UnityEngine.Random.Range(0, 3);

            if (n == 0)
            {
                showInterstitialAd();
            }
        }
    }
    public void showInterstitialAd()
    {
        if (interstitial.IsLoaded())
        {
            interstitial.Show();
        }

    }

    private void RequestInterstitialAds()
    {
        string adUnitId = "YOUR_INTERSTITIAL_AD_UNIT_ID";

        this.interstitial = new InterstitialAd(adUnitId);

        AdRequest request = new AdRequest.Builder().Build();

        this.interstitial.OnAdClosed += Interstitial_OnAdClosed;
        this.interstitial.LoadAd(request);
    }

    private void Interstitial_OnAdClosed(object sender, EventArgs e)
    {

    }

    public void showBannerAd()
    {
        string adUnitId = "YOUR_BANNER_AD_UNIT_ID";

        AdRequest request = new AdRequest.Builder().Build();

        // Each call creates a new BannerView and replaces the field.
        bannerAd = new BannerView(adUnitId, AdSize.SmartBanner, AdPosition.Bottom);
        bannerAd.LoadAd(request);
    }

    public void DestroyBanner()
    {
        bannerAd.Destroy();
    }

}
