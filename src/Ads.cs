/*
 * Counts events in a PlayerPrefs value that persists between runs, shows a full-screen ad on the
 * interstitialLimite-th call, and then resets the count. The remaining public methods pass banner,
 * interstitial, video and rewarded video requests to the AppAdvisory AdsManager singleton and keep
 * no state of their own.
 */
using System;
using UnityEngine;
using AppAdvisory.Ads;
using System.Xml.Schema;


public class Ads : MonoBehaviour
{

    public int interstitialLimite = 4;
    public int interstitialNum;
    private static Action<bool> cc; 
    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        
    }

    public void InterstitialSeconds()
    {

        // Llamar lvl y sumar interstitial
        interstitialNum = PlayerPrefs.GetInt("interstitialNum", 0);
        interstitialNum = interstitialNum + 1;
        PlayerPrefs.SetInt("interstitialNum", interstitialNum);


        // Mostrar interstitial
        if (interstitialNum == interstitialLimite)
        {
            ButtonShowInterstitial();
            PlayerPrefs.SetInt("interstitialNum", 0);
        }
        Debug.Log("interstitialNum = " + interstitialNum);
    }
    public void ResetIntertitial()
    {
        PlayerPrefs.SetInt("interstitialNum", 0);
        interstitialNum = 0;
        Debug.Log("interstitialNum = " + interstitialNum);
    }

    public void ButtonDestroyBanner()
    {
		AdsManager.instance.DestroyBanner();
    }

    public void ButtonShowBanner()
    {
        AdsManager.instance.ShowBanner();
    }

    public void ButtonHideBanner()
    {
        AdsManager.instance.HideBanner();
    }

    public void ButtonShowInterstitial()
    {
        AdsManager.instance.ShowInterstitial();
    }

    public void ButtonShowVideoIntertitial()
    {
        AdsManager.instance.ShowVideoAds();
    }

    public void ButtonShowRewardedVideo()
    {
        AdsManager.instance.ShowRewardedVideo((obj) => {
            print("rewarded video success ? ===> " + obj);
        });
    }

}
