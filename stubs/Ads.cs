// Stand-in for the AdMob plugin (GoogleMobileAds.Api) and the Stores namespace: an interstitial
// that loads at once and prints when shown. No payment or reward is ever granted.
using System;

namespace GoogleMobileAds.Api
{
    public class AdRequest
    {
        public class Builder { public AdRequest Build() => new AdRequest(); }
    }

    public class InterstitialAd
    {
        readonly string unitId;
        bool loaded;
        public InterstitialAd(string unitId) { this.unitId = unitId; }
        public void LoadAd(AdRequest request) { loaded = true; }
        public bool IsLoaded() => loaded;
        public void Show() { Console.WriteLine("Interstitial ad shown: " + unitId); loaded = false; }
    }
}

namespace Stores { }
