using System.IO;
using GoogleMobileAds.Android;
using UnityEngine;
using Xunit;
using static Ayuda;

public class AnunciosTests
{
    [Fact]
    public void CadaLimiteDeLlamadasMuestraUnInterstitialYLaCuentaVuelveACero()
    {
        Anfitrion.Iniciar(0, 0);
        // PlayerPrefs is a static dictionary that Iniciar leaves alone, so the counter is set to 0
        // here instead of keeping what an earlier test stored.
        PlayerPrefs.SetInt("interstitialNum", 0);
        // From 0, three calls show nothing; the fourth shows the interstitial and leaves the count
        // at 0, and the fifth prints and stores 1.
        Assert.DoesNotContain("ShowInterstitial", Salida("Ads.InterstitialSeconds", "Ads.InterstitialSeconds", "Ads.InterstitialSeconds"));
        Assert.Contains("AdsManager.ShowInterstitial", Salida("Ads.InterstitialSeconds"));
        Assert.Equal(0, PlayerPrefs.GetInt("interstitialNum", -1));
        Assert.Contains("interstitialNum = 1", Salida("Ads.InterstitialSeconds"));
        Assert.Equal(1, PlayerPrefs.GetInt("interstitialNum", -1));

        // This call raises the count again, so the reset starts from a nonzero value; only its
        // first printed line is compared.
        Salida("Ads.InterstitialSeconds");
        var reinicio = new StringReader(Salida("Ads.ResetIntertitial")).ReadLine();
        Assert.Equal("interstitialNum = 0", reinicio);
        Assert.Equal(0, PlayerPrefs.GetInt("interstitialNum", -1));
    }

    [Fact]
    public void CadaBotonDeAnunciosLlegaAlAdsManager()
    {
        Anfitrion.Iniciar(0, 0);
        var salida = Salida("Ads.ButtonShowBanner", "Ads.ButtonHideBanner", "Ads.ButtonDestroyBanner",
            "Ads.ButtonShowInterstitial", "Ads.ButtonShowVideoIntertitial", "Ads.ButtonShowRewardedVideo");
        foreach (var pedido in new[] { "ShowBanner", "HideBanner", "DestroyBanner", "ShowInterstitial", "ShowVideoAds", "ShowRewardedVideo" })
            Assert.Contains("AdsManager." + pedido, salida);
        Assert.Contains("rewarded video success ? ===> False", salida);
    }

    [Fact]
    public void BannerDelJuegoYPedidoDeInterstitial()
    {
        Anfitrion.Iniciar(0, 0);
        Anfitrion.Ejecutar("RandomNum.Bannerfalse");
        Assert.False(Activo("Banners0"));
        Anfitrion.Ejecutar("RandomNum.BannerTrue");
        Assert.True(Activo("Banners0"));
        Assert.Contains("AdsManager.ShowInterstitial", Salida("RandomNum.ShowInterstitial"));
    }

    [Fact]
    public void AdmobPideBannerEInterstitialAlEmpezarYMuestraElCargado()
    {
        // Iniciar itself is captured because the banner load and the interstitial's load and Show
        // happen in the frame it runs.
        var salida = Salida(() => Anfitrion.Iniciar(0, 0));
        Assert.Contains("BannerView ca-app-pub-0000000000000000~0000000000 320x50 Bottom: LoadAd", salida);
        Assert.Contains("InterstitialAd ca-app-pub-0000000000000000/0000000000: LoadAd", salida);
        Assert.Contains("InterstitialAd ca-app-pub-0000000000000000/0000000000: Show", salida);
        Assert.Contains("InterstitialAd ca-app-pub-0000000000000000/0000000000: Show", Salida("Admob.showInterstitialAd"));
    }

    [Fact]
    public void ElSdkDeAnunciosSeIniciaConLaLlamadaJava()
    {
        // The expected line is what CallStatic prints: class, method, then the arguments joined by
        // commas, the first being the object GetStatic names from class and field.
        var salida = Salida(() => MobileAdsClient.Instance.Initialize(Anfitrion.AppIdAdMob));
        Assert.Contains("Java: com.google.android.gms.ads.MobileAds.initialize(com.unity3d.player.UnityPlayer.currentActivity, "
            + Anfitrion.AppIdAdMob + ")", salida);
    }
}
