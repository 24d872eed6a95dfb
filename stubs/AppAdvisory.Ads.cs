/*
 * Stand-in for AppAdvisory's ads manager: there is no ad network here, so each request prints what
 * was asked, and a rewarded video reports false, since nothing was watched.
 */
using System;
using UnityEngine;

namespace AppAdvisory.Ads
{
    public class Singleton<T> where T : new()
    {
        public static readonly T instance = new T();
    }

    public class AdsManager : Singleton<AdsManager>
    {
        public void ShowBanner() => Debug.Log("AdsManager.ShowBanner");

        public void HideBanner() => Debug.Log("AdsManager.HideBanner");

        public void DestroyBanner() => Debug.Log("AdsManager.DestroyBanner");

        public void ShowInterstitial() => Debug.Log("AdsManager.ShowInterstitial");

        public void ShowVideoAds() => Debug.Log("AdsManager.ShowVideoAds");

        public void ShowRewardedVideo(Action<bool> onResult)
        {
            Debug.Log("AdsManager.ShowRewardedVideo");
            onResult(false);
        }
    }
}
