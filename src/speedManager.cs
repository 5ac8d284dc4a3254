/*
 * Holds a speed multiplier, reachable through the static instance, and keeps the 3x boost button's
 * label and visibility in step with it. A saved PlayerPrefs flag records the 3x purchase, and
 * Start uses it to choose which button to show. The click, ad and toggle handlers then each
 * overwrite the multiplier with 1, 1.5, 2 or 3.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;

public class SpeedManager : MonoBehaviour
{
    /// <summary>
    /// Assigned in Awake, so it is only set once this component has awoken; if several exist, the
    /// last one to wake wins.
    /// </summary>
    public static SpeedManager _instance;

    private void Awake()
    {
        _instance = this;
    }

    public Text x3Text;
    public GameObject x3ButtonActivate;
    public GameObject iapButtonx3;
    public float multiplier = 1f;

    void Start()
    {
        // GetInt returns 0 for a missing key, so a fresh install shows the purchase button.
        if (PlayerPrefs.GetInt("BOOST3X") == 1)
        {
            x3Text.text = "Activate";
            x3ButtonActivate.SetActive(true);
            iapButtonx3.SetActive(false);
        }
        else
            iapButtonx3.SetActive(true);
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    public void Buy3xBoost()
    {
        PlayerPrefs.SetInt("BOOST3X", 1);
        multiplier = 3f;
        x3Text.text = "Turn off";
        iapButtonx3.SetActive(false);
        x3ButtonActivate.SetActive(true);
    }

    public void OnClick3xBoost()
    {
        // Exact float equality holds here because multiplier is only ever assigned literal values.
        if (multiplier == 3f)
        {
            multiplier = 1f;
            x3Text.text = "Turn on";
        }
        else
        {
            multiplier = 3f;
            x3Text.text = "Turn off";
        }
    }

    public void OnClickRewardedBoost()
    {
        ShowOptions so = new ShowOptions();
        // The callback runs after the ad closes; only a Finished result grants 1.5x, so skipped or
        // failed ads leave the multiplier unchanged.
        so.resultCallback = rewardedResult;
        Advertisement.Show("rewarded", so);
    }

    void rewardedResult(ShowResult result)
    {
        if(result == ShowResult.Finished)
        {
            // Leaving 3x resets the label so the 3x button reads as off.
            if (multiplier == 3f)
                x3Text.text = "Turn on";
            multiplier = 1.5f;
        }
    }

    public void Toogle2xSpeed()
    {
        if (multiplier == 3f)
            x3Text.text = "Turn on";
        // Any value other than 1, such as 1.5 or 3, goes back to 1 rather than to 2.
        if (multiplier == 1f)
            multiplier = 2f;
        else
            multiplier = 1f;
    }
}
