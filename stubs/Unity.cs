/* Stand-in: Unity and its GoogleMobileAd plugin do not run here. */
using System.Collections;

namespace UnityEngine
{
    public class GameObject
    {
        public string name;
        public List<MonoBehaviour> components;
    }

    public class MonoBehaviour
    {
        public GameObject gameObject;
        /// <summary>
        /// Throws when no such component exists; Unity returns null.
        /// </summary>
        public T GetComponent<T>() => gameObject.components.OfType<T>().First();
        // No clock, so waits end at once.
        public void StartCoroutine(IEnumerator routine)
        {
            while (routine.MoveNext())
            {
            }
        }
    }

    public record WaitForSeconds(float seconds);

    public static class PlayerPrefs
    {
        /// <summary>
        /// Kept only in memory, unlike Unity, which stores them on the device.
        /// </summary>
        static Dictionary<string, int> values = new();
        public static void SetInt(string key, int value) => values[key] = value;
        public static int GetInt(string key, int defaultValue) => values.GetValueOrDefault(key, defaultValue);
    }
}

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public string name => "Level1";
    }

    public static class SceneManager
    {
        public static Scene GetActiveScene() => new();
    }
}

public static class GoogleMobileAd
{
    public static bool IsInited;
    public static event Action OnInterstitialLoaded, OnInterstitialOpened, OnInterstitialClosed;
    public static void Init() => IsInited = true;
    // No ad network, so the ad is closed at once.
    public static void StartInterstitialAd()
    {
        OnInterstitialLoaded();
        OnInterstitialOpened();
        OnInterstitialClosed();
    }
}
