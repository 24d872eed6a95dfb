/*
 * Stand-in for the Google Mobile Ads plug-in: no ad network is reached here. Each call prints what
 * it was asked, with the unit id; an interstitial counts as loaded once LoadAd has run.
 */
using UnityEngine;

namespace GoogleMobileAds.Api
{
    public class AdRequest
    {
        public class Builder
        {
            public AdRequest Build() => new AdRequest();
        }
    }

    public class AdSize
    {
        public static readonly AdSize Banner = new AdSize();

        public override string ToString() => "320x50";
    }

    public enum AdPosition
    {
        Bottom
    }

    public class BannerView
    {
        readonly string adUnitId;
        readonly AdSize adSize;
        readonly AdPosition position;

        public BannerView(string adUnitId, AdSize adSize, AdPosition position)
        {
            this.adUnitId = adUnitId;
            this.adSize = adSize;
            this.position = position;
        }

        public void LoadAd(AdRequest request) => Debug.Log($"BannerView {adUnitId} {adSize} {position}: LoadAd");
    }

    public class InterstitialAd
    {
        readonly string adUnitId;
        bool loaded;

        public InterstitialAd(string adUnitId) => this.adUnitId = adUnitId;

        public void LoadAd(AdRequest request)
        {
            loaded = true;
            Debug.Log($"InterstitialAd {adUnitId}: LoadAd");
        }

        public bool IsLoaded() => loaded;

        public void Show() => Debug.Log($"InterstitialAd {adUnitId}: Show");
    }
}

namespace GoogleMobileAds.Common
{
    public interface IMobileAdsClient
    {
        void Initialize(string appId);
    }
}
