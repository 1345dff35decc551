/*
 * Runs the ads component twice without Unity: each run builds a camera object holding a Cam and
 * the ads, then calls Awake, then Start, on each component.
 */
using UnityEngine;

/* Does Unity's part. */
class Program
{
    static AdMobBannerInterstitial Play(bool starterAds)
    {
        var ads = new AdMobBannerInterstitial();
        var camera = new GameObject { name = "Camera", components = new() { new Cam { _StarterAds = starterAds, _BallperAds = 5 }, ads } };
        foreach (var step in new[] { "Awake", "Start" })
        {
            foreach (var c in camera.components)
            {
                c.gameObject = camera;
                // Gives null when the component has no such method, so it is skipped; every Awake
                // runs before any Start.
                Delegate.CreateDelegate(typeof(Action), c, step, false, false)?.DynamicInvoke();
            }
        }
        Console.WriteLine(ads.sceneBannerId + ": " + ads.GetComponent<Cam>()._BallCounter + " balls");
        return ads;
    }

    static void Main()
    {
        Play(true).ShowBanner();
        // PlayerPrefs keeps its values, so this run's Cam reads back what the first run saved.
        Play(false);
    }
}
