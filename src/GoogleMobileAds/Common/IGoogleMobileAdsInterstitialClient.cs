/*
 * Internal contract for platform interstitial implementations: create one by ad unit id, load a
 * request, query IsLoaded, show it and destroy it.
 */
using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common
{
    internal interface IGoogleMobileAdsInterstitialClient
    {
        #region Interstitial Methods

        void CreateInterstitialAd(string adUnitId);

        void LoadAd(AdRequest request);

        bool IsLoaded();

        void ShowInterstitial();

        void DestroyInterstitial();

        #endregion
    }
}
