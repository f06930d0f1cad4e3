using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using UnityEngine.Advertisements;

public class AdvertisementManager : MonoBehaviour {

    public string gameID;
    public int adPercentage;
    int randomValue;
    public int times;
    public bool noAds;
    public UIController theUIcont;

    // Use this for initialization
    void Awake () {
	}

    // Use this for initialization
    void Start () {

    }

    // Update is called once per frame
    void Update () {
        // noAds is recomputed every frame from the UI controller, so setting it directly is
        // overwritten on the next Update.
        if (theUIcont.adsOn == true)
        {
            noAds = false;
        }

        else
        {
            noAds = true;
        }
    }
        
    //show an ad depending on a random
    public void showAdWithPercentage()
    {
        // Random.Range with ints excludes the upper bound, so this yields 1 to 100; an
        // adPercentage of 30 shows an ad for values 1 to 30.
        randomValue = Random.Range(1,101);
        if(randomValue <= adPercentage && !noAds)
        {
            Advertisement.Show();
            print("adShowed");
        }

        else
        {
            print("adNotShowed");
        }
    }

    //show an ad after a amount times
    public void showAdWithTimes()
    {
        if(!noAds)
        {
            // An ad plays on every fifth call while ads are on: four calls increment times from 0
            // to 4, the fifth shows and resets it.
            if (times == 4)
            {
                Advertisement.Show();
                print("adShowed");
                times = 0;
            }

            else
            {
                print("adNotShowed");
                times++;
            }
        }
    }
}
