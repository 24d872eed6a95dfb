/*
 * Loads an AdMob bottom banner and an interstitial when the object starts, then tries to show the
 * interstitial right away. The interstitial is kept in a field so that showInterstitialAd can
 * check it and show it later. The banner is created and loaded, but no reference to it is kept.
 */
using UnityEngine;
using System.Timers;
using GoogleMobileAds.Api;


public class Admob : MonoBehaviour
{
    private GoogleMobileAds.Api.InterstitialAd interstitial;

    // Start is called before the first frame update
    void Start()
    {
        RequestBanner();

        RequestInterstitial();
        // The ad shows only if IsLoaded is already true; otherwise nothing happens, and no retry
        // is set up.
        showInterstitialAd();

    }

    public void showInterstitialAd()
    {
        // interstitial stays null until RequestInterstitial runs, so Start must call that first.
        if (this.interstitial.IsLoaded())
        {
            interstitial.Show();
        }
    }

    private void RequestBanner()
    {
        // AdMob Banner Unit ID:
        string adUnitId = "ca-app-pub-0000000000000000~0000000000";

        // Create a 320x50 banner at the bottom of the screen.
        var bannerView = new BannerView(adUnitId, AdSize.Banner, AdPosition.Bottom);

        // Create an empty ad request.
        var request = new AdRequest.Builder().Build();

        // Load the banner with the request.
        bannerView.LoadAd(request);
    }

    private void RequestInterstitial()
    {
        // AdMob Interstitial Unit ID:
        string adUnitId = "ca-app-pub-0000000000000000/0000000000";

        // Initialize an InterstitialAd.
        this.interstitial = new InterstitialAd(adUnitId);

        // Create an empty ad request.
        var request = new AdRequest.Builder().Build();

        // Load the interstitial with the request.
        this.interstitial.LoadAd(request);
    }



}
