/*
 * Loads one interstitial ad in Start. show_admob shows it only when the PlayerPrefs values
 * FRIEND_1 to FRIEND_7, summed once at Start, reach 6 and the ad has loaded. Random.Range(0, 5)
 * must also return 0, which gives a one-in-five chance.
 */
using UnityEngine;
using GoogleMobileAds.Api;


public class admob_script : MonoBehaviour {
    private InterstitialAd interstitial;
    int friend_total, ran_ad;
    void Start() {
        friend_total = PlayerPrefs.GetInt("FRIEND_1") + PlayerPrefs.GetInt("FRIEND_2") + PlayerPrefs.GetInt("FRIEND_3") + PlayerPrefs.GetInt("FRIEND_4") + PlayerPrefs.GetInt("FRIEND_5") + PlayerPrefs.GetInt("FRIEND_6") + PlayerPrefs.GetInt("FRIEND_7");
        this.interstitial = new InterstitialAd("YOUR_ADMOB_INTERSTITIAL_AD_UNIT_ID");
        AdRequest request = new AdRequest.Builder().Build();
        this.interstitial.LoadAd(request);
    }
    public void show_admob() {
        ran_ad = Random.Range(0, 5);
            if (friend_total >= 6 && ran_ad == 0 && this.interstitial.IsLoaded()) {
                this.interstitial.Show();
            }
    }
}
