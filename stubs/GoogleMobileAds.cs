// Stand-in for the Google Mobile Ads plug-in: reaches no network, loads at once and counts what is on screen.
using System;

namespace GoogleMobileAds.Api
{
    public class AdRequest
    {
        public class Builder
        {
            public AdRequest Build() => new();
        }
    }

    public enum AdSize { SmartBanner }

    public enum AdPosition { Bottom }

    public class BannerView
    {
        public static int onScreen;

        public BannerView(string adUnitId, AdSize adSize, AdPosition position) { }

        public void LoadAd(AdRequest request) => onScreen++;

        public void Destroy() => onScreen--;
    }

    public class InterstitialAd
    {
        // Set only by a test: the network has no ad.
        public static bool noFill;
        public static int shown;
        private bool loaded;

        public InterstitialAd(string adUnitId) { }

        // No player here closes an ad.
        public event EventHandler OnAdClosed { add { } remove { } }

        public void LoadAd(AdRequest request) => loaded = !noFill;

        public bool IsLoaded() => loaded;

        public void Show() => shown++;
    }
}
