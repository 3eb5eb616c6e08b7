/*
 * Drives a shop screen. Each frame, Update reads purchase flags from PlayerPrefs, expands a
 * blanket weapon or level flag into per-item keys, and hides the lock image of every flag that is
 * set. Each public button handler spawns a click-sound object, then calls the matching method on
 * the shared InAppPurchase.Instance, so that instance must exist before a button is pressed.
 * Update reacts to whatever value sits under each key, whenever it was written.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.Purchasing;
using UnityEngine.SocialPlatforms;
using UnityEngine.Purchasing.Security;
using UnityEngine.Advertisements;
using GUIAnimator;

public class InAppPurchageManager : MonoBehaviour
{

    /// <summary>
    /// Prefab that every button handler below spawns at this object's position and rotation.
    /// </summary>
    public GameObject ButtonClickAudio;

    /// <summary>
    /// Lock overlays that Update hides once their flag reads 1; each must be assigned, since
    /// SetActive on a missing object throws when that flag is set.
    /// </summary>
    public GameObject UnlockAllWeaponLockImage, UnlockAllLevelLockImage,UnlockLevel6to10,
        UnlockLevel11to20, UnlockLevel21to30;

    

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        // This check runs every frame while the flag stays 1, so the six Gun keys are rewritten
        // every frame, not just once.
        if (PlayerPrefs.GetInt("UnlockAllWeapon") == 1)
        {
            PlayerPrefs.SetInt("Gun1", 1);
            PlayerPrefs.SetInt("Gun2", 1);
            PlayerPrefs.SetInt("Gun3", 1);
            PlayerPrefs.SetInt("Gun4", 1);
            PlayerPrefs.SetInt("Gun5", 1);
            PlayerPrefs.SetInt("Gun6", 1);
            UnlockAllWeaponLockImage.SetActive(false);
        }
        if (PlayerPrefs.GetInt("UnlockAllLevels") == 1)
        {
            // i runs from 0 to 29, so the keys LevelComplete1 through LevelComplete30 are set;
            // more levels would need a higher bound.
            for(int i=0; i<30; i++)
            {
                PlayerPrefs.SetInt("LevelComplete" + (i + 1), 1);
            }
            UnlockAllLevelLockImage.SetActive(false);
        }
        if (PlayerPrefs.GetInt("UnlockLevel6to10") == 1)
        {
            UnlockLevel6to10.SetActive(false);
        }
        if (PlayerPrefs.GetInt("UnlockLevel11to20") == 1)
        {
            UnlockLevel11to20.SetActive(false);
        }
        if(PlayerPrefs.GetInt("UnlockLevel21to30") == 1)
        {
            UnlockLevel21to30.SetActive(false);
        }
    }

    public void ADS_FREE()
    {
        Instantiate(ButtonClickAudio, transform.position, transform.rotation);
        // The sound is spawned before the purchase call, and every handler below follows this same
        // pattern.
        InAppPurchase.Instance.AdsFree();
    }

    public void UNLOCK_ALL_WEAPONS()
    {
        Instantiate(ButtonClickAudio, transform.position, transform.rotation);
        InAppPurchase.Instance.UnlockAllWeapons();
    }

    public void UNLOCK_ALL_LEVEL()
    {
        Instantiate(ButtonClickAudio, transform.position, transform.rotation);
        InAppPurchase.Instance.UnlockAllLevels();
    }

    public void UNLOCK_LEVEL_6TO10()
    {
        Instantiate(ButtonClickAudio, transform.position, transform.rotation);
        InAppPurchase.Instance.UnlockLevel6to10();
    }

    public void UNLOCK_LEVEL_11TO20()
    {
        Instantiate(ButtonClickAudio, transform.position, transform.rotation);
        InAppPurchase.Instance.UnlockLevel11to20();
    }

    public void UNLOCK_LEVEL_21TO30()
    {
        Instantiate(ButtonClickAudio, transform.position, transform.rotation);
        InAppPurchase.Instance.UnlockLevel21to30();
    }

    public void COIN_20000()
    {
        Instantiate(ButtonClickAudio, transform.position, transform.rotation);
        InAppPurchase.Instance.Buy20000Coins();
    }

    public void COIN_50000()
    {
        Instantiate(ButtonClickAudio, transform.position, transform.rotation);
        InAppPurchase.Instance.Buy50000Coins();
    }

    public void COIN_75000()
    {
        Instantiate(ButtonClickAudio, transform.position, transform.rotation);
        InAppPurchase.Instance.Buy75000Coins();
    }

    public void COIN_100000()
    {
        Instantiate(ButtonClickAudio, transform.position, transform.rotation);
        InAppPurchase.Instance.Buy100000Coins();
    }

    public void COIN_150000()
    {
        Instantiate(ButtonClickAudio, transform.position, transform.rotation);
        InAppPurchase.Instance.Buy150000Coins();
    }

    public void COIN_300000()
    {
        Instantiate(ButtonClickAudio, transform.position, transform.rotation);
        InAppPurchase.Instance.Buy300000Coins();
    }
}
