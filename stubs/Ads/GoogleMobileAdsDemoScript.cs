// Stand-in for the ad service's script: no ad network is reached. It keeps whether a banner is up
// and an interstitial is loaded, and prints one line per call.
using System;

public class GoogleMobileAdsDemoScript
{
    bool bannerShown, interstitialLoaded;

    public static GoogleMobileAdsDemoScript Instance { get; } = new GoogleMobileAdsDemoScript();

    public void RequestBanner()
    {
        bannerShown = true;
        Console.WriteLine("ad: banner shown");
    }

    public void RequestInterstitial()
    {
        interstitialLoaded = true;
        Console.WriteLine("ad: interstitial loaded");
    }

    public void DeleteBanner()
    {
        Console.WriteLine(bannerShown ? "ad: banner removed" : "ad: no banner to remove");
        bannerShown = false;
    }

    public void ShowInterstitial()
    {
        Console.WriteLine(interstitialLoaded ? "ad: interstitial shown" : "ad: no interstitial loaded");
        interstitialLoaded = false;
    }
}
