/*
 * Drives the main menu scene: it restores audio settings, handles the menu buttons, and rewards
 * finished video ads. Awake reads the BackgroundMusic and SoundEffect PlayerPrefs keys, where 0
 * means audible and 1 means muted, and applies them to the indicator objects and AudioSource mute
 * flags; the toggle handlers write the same keys and values. Start counts menu visits in a static
 * counter so that an ad manager kept alive by PLAY is not duplicated. Each button handler first
 * clones ButtonClickAudio to play a click, then moves panels with named Animation clips, opens
 * URLs, or changes preferences. Update polls the rewarded ad flag and adds 500 to TotalScore.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

using UnityEngine.Advertisements;
using GoogleMobileAds.Api;
using StartApp;
using UnityEngine.UI;
using GUIAnimator;

public class SplashScreenManager : MonoBehaviour
{
    public GameObject MainMenu;

    public GameObject PlayButton;

    public GameObject SettingPanel;

    /// <summary>
    /// The indicator shown is the opposite of the current state: MusicOff is visible while music
    /// plays (pref 0), MusicOn while it is muted (pref 1).
    /// </summary>
    public GameObject MusicOn;

    public GameObject MusicOff;

    public GameObject SoundOn;

    public GameObject SoundOff;

    public GameObject GunShootAudio;

    public GameObject GlassBrokenAudio;

    public GameObject BackgroundMusicAudio;

    /// <summary>
    /// Each button handler clones this object, so its mute setting carries over into every click
    /// sound clone.
    /// </summary>
    public GameObject ButtonClickAudio;

    public GameObject StorePanel;

    public GameObject NextButton;

    public GameObject PrevButton;

    public GameObject Screen1;

    public GameObject Screen2;

    public GameObject HelpPanel;

    //SocialShare
    string subject = "Bottle Shooting Expert 3D";
    /// <summary>
    /// Used as the share text in SHARE; subject supplies the share title.
    /// </summary>
    string body = "https://play.google.com/store/apps/details?id=com.example.shootinggame&hl=en";
    /// <summary>
    /// Static, so it keeps its value across scene loads and counts every Start of this menu.
    /// </summary>
    public static int counter = 0;
    /// <summary>
    /// Update polls unityAdsExample.AddFinished to grant the video reward.
    /// </summary>
    UnityAdsExample unityAdsExample = new UnityAdsExample();
    GoogleMobileAdsDemoScript admob = new GoogleMobileAdsDemoScript();

    void Awake()
    {
        //ForAudio
        if (PlayerPrefs.GetInt("BackgroundMusic") == 0)
        {
            MusicOff.SetActive(true);
            MusicOn.SetActive(false);
            BackgroundMusicAudio.GetComponent<AudioSource>().mute = false;
        }
        if (PlayerPrefs.GetInt("BackgroundMusic") == 1)
        {
            MusicOn.SetActive(true);
            MusicOff.SetActive(false);
            BackgroundMusicAudio.GetComponent<AudioSource>().mute = true;
        }

        // Same rule as the music block, applied to the three effect sources.
        if (PlayerPrefs.GetInt("SoundEffect") == 0)
        {
            SoundOff.SetActive(true);
            SoundOn.SetActive(false);
            GunShootAudio.GetComponent<AudioSource>().mute = false;
            GlassBrokenAudio.GetComponent<AudioSource>().mute = false;
            ButtonClickAudio.GetComponent<AudioSource>().mute = false;
        }
        if (PlayerPrefs.GetInt("SoundEffect") == 1)
        {
            SoundOn.SetActive(true);
            SoundOff.SetActive(false);
            GunShootAudio.GetComponent<AudioSource>().mute = true;
            GlassBrokenAudio.GetComponent<AudioSource>().mute = true;
            ButtonClickAudio.GetComponent<AudioSource>().mute = true;
        }

    }

    // Use this for initialization
    void Start()
    {
        counter++;
        // On the first visit the counter is 1 and nothing is removed. When the menu is loaded
        // again, the manager kept alive by PLAY sits beside the scene's fresh one, so one object
        // with that name is destroyed.
        if (counter > 1)
        {
            Destroy(GameObject.Find("AdMobAdManager"));
        }

        // Keeps the screen from dimming while the menu is shown.
        Screen.sleepTimeout = SleepTimeout.NeverSleep;

        // AdsFree is also 0 when the key is missing, so ads are initialised and loaded unless that
        // key was set to another value.
        if (PlayerPrefs.GetInt("AdsFree") == 0)
        {
            StartAppWrapper.init();
            StartAppWrapper.loadAd();
        }

    }

    // Update is called once per frame
    void Update()
    {
        // When the button's x scale reaches 1 it snaps back to 0.5, so any growth restarts from
        // half size.
        if (PlayButton.transform.localScale.x >= 1)
        {
            PlayButton.transform.localScale = new Vector3(0.5f, 0.5f, 0.5f);
        }

        if (unityAdsExample.AddFinished == true)
        {
            // The flag is cleared before the reward is added, so each finished ad pays out once;
            // for example, a TotalScore of 1200 becomes 1700.
            unityAdsExample.AddFinished = false;
            PlayerPrefs.SetInt("TotalScore", PlayerPrefs.GetInt("TotalScore") + 500);
        }
    }

    public void PLAY()
    {
        Instantiate(ButtonClickAudio, transform.position, transform.rotation);
        // Marks the ad manager to survive the scene change; Start's counter check removes the
        // duplicate when the menu loads again.
        DontDestroyOnLoad(GameObject.Find("AdMobAdManager"));
        SceneManager.LoadScene("SelectWeapon");
    }

    public void VIDEO_ADS()
    {
        Instantiate(ButtonClickAudio, transform.position, transform.rotation);
        unityAdsExample.ShowRewardedAd();
    }

    public void RATE_US()
    {
        Instantiate(ButtonClickAudio, transform.position, transform.rotation);
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.shootinggame&hl=en");
    }

    public void SHARE()
    {
        Instantiate(ButtonClickAudio, transform.position, transform.rotation);
        // Builds an Android ACTION_SEND intent with plain text, subject and body, then starts it
        // from the current Unity activity; these Java calls need the Android player.
        AndroidJavaClass intentClass = new AndroidJavaClass("android.content.Intent");
        AndroidJavaObject intentObject = new AndroidJavaObject("android.content.Intent");
        intentObject.Call<AndroidJavaObject>("setAction", intentClass.GetStatic<string>("ACTION_SEND"));
        intentObject.Call<AndroidJavaObject>("setType", "text/plain");
        intentObject.Call<AndroidJavaObject>("putExtra", intentClass.GetStatic<string>("EXTRA_SUBJECT"), subject);
        intentObject.Call<AndroidJavaObject>("putExtra", intentClass.GetStatic<string>("EXTRA_TEXT"), body);

        AndroidJavaClass unity = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
        AndroidJavaObject currentActivity = unity.GetStatic<AndroidJavaObject>("currentActivity");
        currentActivity.Call("startActivity", intentObject);
    }

    public void SETTING()
    {
        Instantiate(ButtonClickAudio, transform.position, transform.rotation);
        // Settings slides in while the main menu slides out; BACK_SETTING plays the reverse clips.
        SettingPanel.GetComponent<Animation>().Play("SettingUp");
        MainMenu.GetComponent<Animation>().Play("MenuUp");
    }

    public void MORE_GAMES()
    {
        Instantiate(ButtonClickAudio, transform.position, transform.rotation);
        Application.OpenURL("https://play.google.com/store/apps/developer?id=Example%20Studio&hl=en");
    }

    public void REMOVE_ADS()
    {
        Instantiate(ButtonClickAudio, transform.position, transform.rotation);
    }

    public void STORE()
    {
        Instantiate(ButtonClickAudio, transform.position, transform.rotation);

        MainMenu.GetComponent<Animation>().Play("MenuUp");
        StorePanel.GetComponent<Animation>().Play("StoreUp");
    }

    public void BACK_SETTING()
    {
        Instantiate(ButtonClickAudio, transform.position, transform.rotation);
        // If the help panel is open, Back closes only that panel, and a second press returns to
        // the menu.
        if (HelpPanel.activeInHierarchy)
        {
            HelpPanel.SetActive(false);
        }
        else
        {
            MainMenu.GetComponent<Animation>().Play("MenuDown");
            SettingPanel.GetComponent<Animation>().Play("SettingDown");
        }
    }

    public void BACK_STORE()
    {
        Instantiate(ButtonClickAudio, transform.position, transform.rotation);
        MainMenu.GetComponent<Animation>().Play("MenuDown");
        StorePanel.GetComponent<Animation>().Play("StoreDown");
    }

    public void MUSIC_ON()
    {
        Instantiate(ButtonClickAudio, transform.position, transform.rotation);
        // Writes the same value Awake treats as audible, so the choice is restored next launch.
        PlayerPrefs.SetInt("BackgroundMusic", 0);
        MusicOff.SetActive(true);
        MusicOn.SetActive(false);
        BackgroundMusicAudio.GetComponent<AudioSource>().mute = false;
    }

    public void MUSIC_OFF()
    {
        Instantiate(ButtonClickAudio, transform.position, transform.rotation);
        // Value 1 is the muted state that Awake reapplies.
        PlayerPrefs.SetInt("BackgroundMusic", 1);
        MusicOff.SetActive(false);
        MusicOn.SetActive(true);
        BackgroundMusicAudio.GetComponent<AudioSource>().mute = true;
    }

    public void SOUND_ON()
    {
        Instantiate(ButtonClickAudio, transform.position, transform.rotation);
        // Unmutes all three effect sources, including the click prefab, so later clicks are heard
        // again.
        PlayerPrefs.SetInt("SoundEffect", 0);
        SoundOff.SetActive(true);
        SoundOn.SetActive(false);
        GunShootAudio.GetComponent<AudioSource>().mute = false;
        GlassBrokenAudio.GetComponent<AudioSource>().mute = false;
        ButtonClickAudio.GetComponent<AudioSource>().mute = false;
    }

    public void SOUND_OFF()
    {
        Instantiate(ButtonClickAudio, transform.position, transform.rotation);
        // The click clone made at the top of this method comes from the prefab before it is muted.
        PlayerPrefs.SetInt("SoundEffect", 1);
        SoundOff.SetActive(false);
        SoundOn.SetActive(true);
        GunShootAudio.GetComponent<AudioSource>().mute = true;
        GlassBrokenAudio.GetComponent<AudioSource>().mute = true;
        ButtonClickAudio.GetComponent<AudioSource>().mute = true;
    }

    public void HELP()
    {
        Instantiate(ButtonClickAudio, transform.position, transform.rotation);
        HelpPanel.SetActive(true);
    }

    public void NEXT()
    {
        Instantiate(ButtonClickAudio, transform.position, transform.rotation);
        // NEXT and PREVIOUS switch between the two help screens and show only the arrow that leads
        // to the other one.
        PrevButton.SetActive(true);
        NextButton.SetActive(false);
        Screen1.SetActive(false);
        Screen2.SetActive(true);
    }

    public void PREVIOUS()
    {
        Instantiate(ButtonClickAudio, transform.position, transform.rotation);
        PrevButton.SetActive(false);
        NextButton.SetActive(true);
        Screen1.SetActive(true);
        Screen2.SetActive(false);
    }
}
