/*
 * Initialises the ad plugin if it is not yet set up, subscribes to its interstitial events, and
 * shows an interstitial ten seconds after start when the sibling Cam component's _StarterAds flag
 * is set. Closing an interstitial adds _BallperAds to Cam's _BallCounter and saves the new total
 * to PlayerPrefs.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;

/* Displays an interstitial and rewards balls when it is closed. */
public class AdMobBannerInterstitial : MonoBehaviour
{

    void Awake()
    {
        if (!GoogleMobileAd.IsInited)
        {
            GoogleMobileAd.Init();
        }
    }

    public string sceneBannerId
    {
        get
        {
            // For example, scene "Main" and object "Ads" give "Main_Ads".
            return SceneManager.GetActiveScene().name + "_" + gameObject.name;
        }
    }
    // Use this for initialization
    void Start()
    {
        GoogleMobileAd.OnInterstitialLoaded += OnInterstitialLoaded;
        GoogleMobileAd.OnInterstitialOpened += OnInterstitialOpen;
        GoogleMobileAd.OnInterstitialClosed += OnInterstitialClosed;
        if (GetComponent<Cam>()._StarterAds)
        {
            StartCoroutine(ShowBanner10Sec());
        }

    }

    void OnInterstitialLoaded()
    {
        
    }

    void OnInterstitialOpen()
    {

    }

    void OnInterstitialClosed()
    {
        GetComponent<Cam>()._BallCounter += GetComponent<Cam>()._BallperAds;
        // Saving under the "BallCounter" key keeps the reward across sessions.
        PlayerPrefs.SetInt("BallCounter", GetComponent<Cam>()._BallCounter);
    }

    IEnumerator ShowBanner10Sec()
    {
        yield return new WaitForSeconds(10);
        GoogleMobileAd.StartInterstitialAd();
    }

    public void ShowBanner()
    {
        GoogleMobileAd.StartInterstitialAd();
    }

}
