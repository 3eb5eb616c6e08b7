using UnityEngine;
using UnityEngine.Advertisements;

/// <summary>
/// Shows Unity Ads. A rewarded video that plays to the end sets AddFinished; the caller clears it
/// when it pays the reward.
/// </summary>
public class UnityAdsExample : MonoBehaviour
{
    public bool AddFinished = false;

    public void ShowAd()
    {
        Advertisement.Show();
    }

    public void ShowRewardedAd()
    {
        ShowOptions options = new ShowOptions { resultCallback = HandleShowResult };
        Advertisement.Show("rewardedVideo", options);
    }

    private void HandleShowResult(ShowResult result)
    {
        if (result == ShowResult.Finished)
        {
            AddFinished = true;
        }
        else
        {
            Debug.Log("The ad was " + result + ", so no reward is given.");
        }
    }
}
