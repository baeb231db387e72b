// Stand-in for the ad network's plug-in (banner and interstitial ads). There is no ad network:
// each ad keeps whether it is loaded or destroyed, through a client, and prints what a phone
// would show.
using GoogleMobileAds.Common;
using UnityEngine;
using GoogleMobileAds.Api;

namespace GoogleMobileAds.Api
{
    public class AdSize
    {
        public static readonly AdSize Banner = new AdSize();
    }

    public class AdRequest
    {
        public class Builder
        {
            public AdRequest Build() { return new AdRequest(); }
        }
    }

    public class BannerView
    {
        readonly AdClient client = new AdClient("banner");

        public BannerView(string adUnitId, AdSize adSize, AdPosition position)
        {
            client.CreateBannerView(adUnitId, adSize, position);
        }

        public void LoadAd(AdRequest request) { client.LoadAd(request); }
        public void Show() { client.ShowBannerView(); }
        public void Destroy() { client.DestroyBannerView(); }
    }

    public class InterstitialAd
    {
        readonly AdClient client = new AdClient("interstitial");

        public InterstitialAd(string adUnitId) { client.CreateInterstitialAd(adUnitId); }

        public void LoadAd(AdRequest request) { client.LoadAd(request); }
        public bool IsLoaded() { return client.IsLoaded(); }
        public void Show() { client.ShowInterstitial(); }
        public void Destroy() { client.DestroyInterstitial(); }
    }
}

namespace GoogleMobileAds.Common
{
    internal class AdClient : IGoogleMobileAdsBannerClient, IGoogleMobileAdsInterstitialClient
    {
        readonly string kind;
        bool Loaded, Destroyed;

        public AdClient(string kind) { this.kind = kind; }

        void Say(string what) { Host.Print("Ad: " + kind + " " + what); }

        public void CreateBannerView(string adUnitId, AdSize adSize, AdPosition position) { Say("made, " + position); }
        public void CreateInterstitialAd(string adUnitId) { Say("made"); }
        /// <summary>
        /// Loading succeeds at once here, so IsLoaded is true right after LoadAd. The real plug-in
        /// fetches the ad over the network and reports it loaded only later, or never if loading
        /// fails.
        /// </summary>
        public void LoadAd(AdRequest request) { Loaded = true; Say("loaded"); }
        public bool IsLoaded() { return Loaded && !Destroyed; }
        public void ShowBannerView() { Say("shown"); }
        public void ShowInterstitial() { Say("shown"); }
        public void HideBannerView() { Say("hidden"); }
        public void DestroyBannerView() { Destroyed = true; Say("destroyed"); }
        public void DestroyInterstitial() { DestroyBannerView(); }
    }
}
