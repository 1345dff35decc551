using UnityEngine;

/* Holds the balls; reads the saved total back. */
public class Cam : MonoBehaviour
{
    public bool _StarterAds;
    public int _BallCounter;
    public int _BallperAds;

    void Awake()
    {
        _BallCounter = PlayerPrefs.GetInt("BallCounter", _BallCounter);
    }
}
