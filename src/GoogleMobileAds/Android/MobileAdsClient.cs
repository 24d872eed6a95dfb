/*
 * Provides the Android client for the Google Mobile Ads SDK as one shared instance, which the
 * static field creates because the constructor is private.
 */
using GoogleMobileAds.Common;
using UnityEngine;

namespace GoogleMobileAds.Android
{
    public class MobileAdsClient : IMobileAdsClient
    {
        // Suppresses default constructor, ensuring single instance.
        private MobileAdsClient()
        {
        }

        public static MobileAdsClient Instance
        {
            get
            {
                return instance;
            }
        }

        public void Initialize(string appId)
        {
            // The following code is Android-specific and initializes the Android mediation
            // adapters.
            AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
            AndroidJavaObject unityActivity = jc.GetStatic<AndroidJavaObject>("currentActivity");
            AndroidJavaClass mobileAds = new AndroidJavaClass(
 "com.google.android.gms.ads.MobileAds");
            // Calls the Java static MobileAds.initialize with the current Unity activity and the
            // app ID, in that order.
            mobileAds.CallStatic("initialize", new object[] {unityActivity, appId});
        }

        private static MobileAdsClient instance = new MobileAdsClient();
    }
}
