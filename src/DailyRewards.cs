/*
 * Runs a seven-step daily reward track whose progress lives entirely in PlayerPrefs: "Day" counts
 * claims made so far, "Claim" is 1 once the next reward is unlocked, and each claim's local time
 * is saved as six integer keys. On scene start, Start decides whether to show the panel and which
 * reward slots to light. Each frame, Update rebuilds the last claim time from those keys, shows a
 * countdown, and unlocks the Claim button once a full day has passed. CLAIM pays the reward for
 * the current day, records the time and advances "Day"; BACK closes the panel for the rest of the
 * run.
 */
using UnityEngine;
using UnityEngine.UI;
using System;


/// <summary>
/// Reward slots are addressed by index 0 to 6, so every UI array below must hold at least seven
/// entries in inspector order. Slot i is the reward for the claim made when "Day" equals i.
/// </summary>
public class DailyRewards : MonoBehaviour
{ 		
    /// <summary>
    /// Static, so it keeps its value when the scene reloads and goes back to true only on a fresh
    /// launch. Start opens the panel only while it is true. Days 1 to 6 and BACK set it to false,
    /// so the panel opens at most once per launch for those days.
    /// </summary>
    public static bool RewardActive = true;

    /// <summary>
    /// Per-day timestamps used only as working values. Update overwrites them every frame from
    /// PlayerPrefs, which is the real source of truth, so values set here do not survive a restart.
    /// </summary>
    DateTime FirstDate;
    DateTime SecondDate;
    DateTime ThirdDate;
    DateTime FourthDate;
    DateTime FifthDate;
    DateTime SixthDate;
    DateTime SeventhDate;

    /// <summary>
    /// Root of the reward UI. Start shows or hides it, and BACK hides it.
    /// </summary>
    public GameObject DailyRewardsPanel;
    public GameObject BackButton;
	public GameObject ClaimButton;
	public GameObject RewardCownDown;
	public GameObject DailyRewardsPopUp;
	/// <summary>
	/// Shown with the pop-up after a claim and hidden again by BACK.
	/// </summary>
	public GameObject GreateButton;

    /// <summary>
    /// Indexed by day. Start sets each entry's alpha to 255 for reachable slots and to 50 for
    /// locked ones.
    /// </summary>
    public Image[] RewardImage;
    public Text[] RewardDayText;
    public Text[] RewardCoinText;
    /// <summary>
    /// One label per day. CLAIM enables the label for the slot just claimed, and BACK disables all
    /// seven.
    /// </summary>
    public Text[] RewardClaimText;

    /// <summary>
    /// Countdown read-out fields. Update fills them only while "Day" is between 1 and 7.
    /// </summary>
    public Text Hour, Minute, Second;
	/// <summary>
	/// Elapsed time since the stored claim, recomputed each frame by Update.
	/// </summary>
	TimeSpan diff;

    /// <summary>
    /// A prefab instantiated at this object's position by both CLAIM and BACK, once per button
    /// press.
    /// </summary>
    public GameObject ButtonClickAudio;
    void Awake()
	{
	}

    /// <summary>
    /// Chooses the panel state from the stored "Day" and the static RewardActive flag. When "Day"
    /// is d (1 to 6), the first d+1 slots are bright: d already-claimed slots plus the one that
    /// comes next. Any other case hides the panel, including "Day" 7 after the final claim, or
    /// RewardActive already false.
    /// </summary>
    void Start()
    {
        // First run, with no claim yet: GetInt returns 0 for the missing key. This branch leaves
        // RewardActive true, so the panel reopens on every scene load until BACK is pressed. Only
        // the Claim button is turned on here.
        if (PlayerPrefs.GetInt("Day") == 0 && RewardActive == true)
        {
            Debug.Log("1");
            DailyRewardsPanel.SetActive(true);
            ClaimButton.SetActive(true);

            // Slot 0 gets full alpha because it is the reward available right now.
            RewardImage[0].color = new Color32(255, 255, 255, 255);
            RewardDayText[0].color = new Color32(255, 255, 255, 255);
            RewardCoinText[0].color = new Color32(255, 255, 255, 255);

            // Alpha 50 of 255 leaves about a fifth of full opacity, which dims the slots that are
            // not yet reachable.
            RewardImage[1].color = new Color32(255, 255, 255, 50);
            RewardDayText[1].color = new Color32(255, 255, 255, 50);
            RewardCoinText[1].color = new Color32(255, 255, 255, 50);

            RewardImage[2].color = new Color32(255, 255, 255, 50);
            RewardDayText[2].color = new Color32(255, 255, 255, 50);
            RewardCoinText[2].color = new Color32(255, 255, 255, 50);

            RewardImage[3].color = new Color32(255, 255, 255, 50);
            RewardDayText[3].color = new Color32(255, 255, 255, 50);
            RewardCoinText[3].color = new Color32(255, 255, 255, 50);

            RewardImage[4].color = new Color32(255, 255, 255, 50);
            RewardDayText[4].color = new Color32(255, 255, 255, 50);
            RewardCoinText[4].color = new Color32(255, 255, 255, 50);

            RewardImage[5].color = new Color32(255, 255, 255, 50);
            RewardDayText[5].color = new Color32(255, 255, 255, 50);
            RewardCoinText[5].color = new Color32(255, 255, 255, 50);

            RewardImage[6].color = new Color32(255, 255, 255, 50);
            RewardDayText[6].color = new Color32(255, 255, 255, 50);
            RewardCoinText[6].color = new Color32(255, 255, 255, 50);
        }

        else if (PlayerPrefs.GetInt("Day") == 1 && RewardActive == true)
        {
            Debug.Log("2");
            // Cleared before any UI work, so a scene reload during this launch falls through to
            // the final else branch and hides the panel.
            RewardActive = false;
            DailyRewardsPanel.SetActive(true);
			// "Claim" is set to 1 by Update once 24 hours have passed since the last claim. It may
			// already be 1 from an earlier session, in which case Claim is offered at once.
			// Otherwise only Back is shown and Update turns Claim on later.
			if (PlayerPrefs.GetInt("Claim") == 1)
            {
				ClaimButton.SetActive(true);
			}
			else
			{
				BackButton.SetActive(true);
			}

			// For Day 1, slots 0 and 1 are bright: slot 0 was claimed and slot 1 is the next
			// reward. Slots 2 to 6 stay dimmed.
			RewardImage[0].color = new Color32(255, 255, 255, 255);
            RewardDayText[0].color = new Color32(255, 255, 255, 255);
            RewardCoinText[0].color = new Color32(255, 255, 255, 255);

            RewardImage[1].color = new Color32(255, 255, 255, 255);
            RewardDayText[1].color = new Color32(255, 255, 255, 255);
            RewardCoinText[1].color = new Color32(255, 255, 255, 255);

            RewardImage[2].color = new Color32(255, 255, 255, 50);
            RewardDayText[2].color = new Color32(255, 255, 255, 50);
            RewardCoinText[2].color = new Color32(255, 255, 255, 50);

            RewardImage[3].color = new Color32(255, 255, 255, 50);
            RewardDayText[3].color = new Color32(255, 255, 255, 50);
            RewardCoinText[3].color = new Color32(255, 255, 255, 50);

            RewardImage[4].color = new Color32(255, 255, 255, 50);
            RewardDayText[4].color = new Color32(255, 255, 255, 50);
            RewardCoinText[4].color = new Color32(255, 255, 255, 50);

            RewardImage[5].color = new Color32(255, 255, 255, 50);
            RewardDayText[5].color = new Color32(255, 255, 255, 50);
            RewardCoinText[5].color = new Color32(255, 255, 255, 50);

            RewardImage[6].color = new Color32(255, 255, 255, 50);
            RewardDayText[6].color = new Color32(255, 255, 255, 50);
            RewardCoinText[6].color = new Color32(255, 255, 255, 50);
        }

        else if (PlayerPrefs.GetInt("Day") == 2 && RewardActive == true)
        {
            Debug.Log("3");
            RewardActive = false;
            DailyRewardsPanel.SetActive(true);
            
			if (PlayerPrefs.GetInt("Claim") == 1)
            {
				ClaimButton.SetActive(true);
			}
			else
			{
				BackButton.SetActive(true);
			}

			RewardImage[0].color = new Color32(255, 255, 255, 255);
            RewardDayText[0].color = new Color32(255, 255, 255, 255);
            RewardCoinText[0].color = new Color32(255, 255, 255, 255);

            RewardImage[1].color = new Color32(255, 255, 255, 255);
            RewardDayText[1].color = new Color32(255, 255, 255, 255);
            RewardCoinText[1].color = new Color32(255, 255, 255, 255);

            // For Day 2, slots 0 to 2 are bright, following the same Day+1 rule.
            RewardImage[2].color = new Color32(255, 255, 255, 255);
            RewardDayText[2].color = new Color32(255, 255, 255, 255);
            RewardCoinText[2].color = new Color32(255, 255, 255, 255);

            RewardImage[3].color = new Color32(255, 255, 255, 50);
            RewardDayText[3].color = new Color32(255, 255, 255, 50);
            RewardCoinText[3].color = new Color32(255, 255, 255, 50);

            RewardImage[4].color = new Color32(255, 255, 255, 50);
            RewardDayText[4].color = new Color32(255, 255, 255, 50);
            RewardCoinText[4].color = new Color32(255, 255, 255, 50);

            RewardImage[5].color = new Color32(255, 255, 255, 50);
            RewardDayText[5].color = new Color32(255, 255, 255, 50);
            RewardCoinText[5].color = new Color32(255, 255, 255, 50);

            RewardImage[6].color = new Color32(255, 255, 255, 50);
            RewardDayText[6].color = new Color32(255, 255, 255, 50);
            RewardCoinText[6].color = new Color32(255, 255, 255, 50);
        }

        else if (PlayerPrefs.GetInt("Day") == 3 && RewardActive == true)
        {
            // From here on, each branch differs only in how many leading slots get alpha 255.
            RewardActive = false;
            DailyRewardsPanel.SetActive(true);
			if (PlayerPrefs.GetInt("Claim") == 1)
            {
				ClaimButton.SetActive(true);
			}
			else
			{
				BackButton.SetActive(true);
			}

			RewardImage[0].color = new Color32(255, 255, 255, 255);
            RewardDayText[0].color = new Color32(255, 255, 255, 255);
            RewardCoinText[0].color = new Color32(255, 255, 255, 255);

            RewardImage[1].color = new Color32(255, 255, 255, 255);
            RewardDayText[1].color = new Color32(255, 255, 255, 255);
            RewardCoinText[1].color = new Color32(255, 255, 255, 255);

            RewardImage[2].color = new Color32(255, 255, 255, 255);
            RewardDayText[2].color = new Color32(255, 255, 255, 255);
            RewardCoinText[2].color = new Color32(255, 255, 255, 255);

            RewardImage[3].color = new Color32(255, 255, 255, 255);
            RewardDayText[3].color = new Color32(255, 255, 255, 255);
            RewardCoinText[3].color = new Color32(255, 255, 255, 255);

            RewardImage[4].color = new Color32(255, 255, 255, 50);
            RewardDayText[4].color = new Color32(255, 255, 255, 50);
            RewardCoinText[4].color = new Color32(255, 255, 255, 50);

            RewardImage[5].color = new Color32(255, 255, 255, 50);
            RewardDayText[5].color = new Color32(255, 255, 255, 50);
            RewardCoinText[5].color = new Color32(255, 255, 255, 50);

            RewardImage[6].color = new Color32(255, 255, 255, 50);
            RewardDayText[6].color = new Color32(255, 255, 255, 50);
            RewardCoinText[6].color = new Color32(255, 255, 255, 50);
        }

        else if (PlayerPrefs.GetInt("Day") == 4 && RewardActive == true )
        {
            // Day 4 brightens slots 0 to 4.
            RewardActive = false;
            DailyRewardsPanel.SetActive(true);
			if (PlayerPrefs.GetInt("Claim") == 1)
            {
				ClaimButton.SetActive(true);
			}
			else
			{
				BackButton.SetActive(true);
			}

			RewardImage[0].color = new Color32(255, 255, 255, 255);
            RewardDayText[0].color = new Color32(255, 255, 255, 255);
            RewardCoinText[0].color = new Color32(255, 255, 255, 255);

            RewardImage[1].color = new Color32(255, 255, 255, 255);
            RewardDayText[1].color = new Color32(255, 255, 255, 255);
            RewardCoinText[1].color = new Color32(255, 255, 255, 255);

            RewardImage[2].color = new Color32(255, 255, 255, 255);
            RewardDayText[2].color = new Color32(255, 255, 255, 255);
            RewardCoinText[2].color = new Color32(255, 255, 255, 255);

            RewardImage[3].color = new Color32(255, 255, 255, 255);
            RewardDayText[3].color = new Color32(255, 255, 255, 255);
            RewardCoinText[3].color = new Color32(255, 255, 255, 255);

            RewardImage[4].color = new Color32(255, 255, 255, 255);
            RewardDayText[4].color = new Color32(255, 255, 255, 255);
            RewardCoinText[4].color = new Color32(255, 255, 255, 255);

            RewardImage[5].color = new Color32(255, 255, 255, 50);
            RewardDayText[5].color = new Color32(255, 255, 255, 50);
            RewardCoinText[5].color = new Color32(255, 255, 255, 50);

            RewardImage[6].color = new Color32(255, 255, 255, 50);
            RewardDayText[6].color = new Color32(255, 255, 255, 50);
            RewardCoinText[6].color = new Color32(255, 255, 255, 50);
        }

        else if (PlayerPrefs.GetInt("Day") == 5 && RewardActive == true)
        {
            // Day 5 brightens slots 0 to 5, leaving only the last slot dimmed.
            RewardActive = false;
            DailyRewardsPanel.SetActive(true);
			if (PlayerPrefs.GetInt("Claim") == 1)
            {
				ClaimButton.SetActive(true);
			}
			else
			{
				BackButton.SetActive(true);
			}

			RewardImage[0].color = new Color32(255, 255, 255, 255);
            RewardDayText[0].color = new Color32(255, 255, 255, 255);
            RewardCoinText[0].color = new Color32(255, 255, 255, 255);

            RewardImage[1].color = new Color32(255, 255, 255, 255);
            RewardDayText[1].color = new Color32(255, 255, 255, 255);
            RewardCoinText[1].color = new Color32(255, 255, 255, 255);

            RewardImage[2].color = new Color32(255, 255, 255, 255);
            RewardDayText[2].color = new Color32(255, 255, 255, 255);
            RewardCoinText[2].color = new Color32(255, 255, 255, 255);

            RewardImage[3].color = new Color32(255, 255, 255, 255);
            RewardDayText[3].color = new Color32(255, 255, 255, 255);
            RewardCoinText[3].color = new Color32(255, 255, 255, 255);

            RewardImage[4].color = new Color32(255, 255, 255, 255);
            RewardDayText[4].color = new Color32(255, 255, 255, 255);
            RewardCoinText[4].color = new Color32(255, 255, 255, 255);

            RewardImage[5].color = new Color32(255, 255, 255, 255);
            RewardDayText[5].color = new Color32(255, 255, 255, 255);
            RewardCoinText[5].color = new Color32(255, 255, 255, 255);

            RewardImage[6].color = new Color32(255, 255, 255, 50);
            RewardDayText[6].color = new Color32(255, 255, 255, 50);
            RewardCoinText[6].color = new Color32(255, 255, 255, 50);
        }

        else if (PlayerPrefs.GetInt("Day") == 6 && RewardActive == true)
        {
            // Day 6 is the last state with a claim still to make. All seven slots are bright,
            // because slot 6 is the final reward.
            RewardActive = false;
            DailyRewardsPanel.SetActive(true);
			if (PlayerPrefs.GetInt("Claim") == 1)
            {
				ClaimButton.SetActive(true);
			}
			else
			{
				BackButton.SetActive(true);
			}

			RewardImage[0].color = new Color32(255, 255, 255, 255);
            RewardDayText[0].color = new Color32(255, 255, 255, 255);
            RewardCoinText[0].color = new Color32(255, 255, 255, 255);

            RewardImage[1].color = new Color32(255, 255, 255, 255);
            RewardDayText[1].color = new Color32(255, 255, 255, 255);
            RewardCoinText[1].color = new Color32(255, 255, 255, 255);

            RewardImage[2].color = new Color32(255, 255, 255, 255);
            RewardDayText[2].color = new Color32(255, 255, 255, 255);
            RewardCoinText[2].color = new Color32(255, 255, 255, 255);

            RewardImage[3].color = new Color32(255, 255, 255, 255);
            RewardDayText[3].color = new Color32(255, 255, 255, 255);
            RewardCoinText[3].color = new Color32(255, 255, 255, 255);

            RewardImage[4].color = new Color32(255, 255, 255, 255);
            RewardDayText[4].color = new Color32(255, 255, 255, 255);
            RewardCoinText[4].color = new Color32(255, 255, 255, 255);

            RewardImage[5].color = new Color32(255, 255, 255, 255);
            RewardDayText[5].color = new Color32(255, 255, 255, 255);
            RewardCoinText[5].color = new Color32(255, 255, 255, 255);

            RewardImage[6].color = new Color32(255, 255, 255, 255);
            RewardDayText[6].color = new Color32(255, 255, 255, 255);
            RewardCoinText[6].color = new Color32(255, 255, 255, 255);
        }

        else
        {
            // Reached for "Day" 7 or any other value, or whenever RewardActive is false.
            DailyRewardsPanel.SetActive(false);
        }
    }

	/// <summary>
	/// Polls every frame. Each "Day" value from 1 to 7 reads the timestamp saved by the claim that
	/// set it: "First" keys for Day 1 through "Seventh" keys for Day 7. Day 0 has no timestamp, so
	/// nothing happens then.
	/// </summary>
	void Update()
	{
		if (PlayerPrefs.GetInt("Day") == 1)
		{
			// Local time, matching the local time that CLAIM stored.
			DateTime secondDate = DateTime.Now;
			// The six keys must already exist. A missing key reads as 0, and a zero year, month or
			// day makes the DateTime constructor throw. CLAIM writes these keys before it advances
			// "Day", which keeps this read valid.
			FirstDate = new DateTime(PlayerPrefs.GetInt("FirstDateYear"), PlayerPrefs.GetInt("FirstDateMonth"), PlayerPrefs.GetInt("FirstDateDay"), PlayerPrefs.GetInt("FirstDateHour"), PlayerPrefs.GetInt("FirstDateMinute"), PlayerPrefs.GetInt("FirstDateSecond"));
			// The span is positive once the stored moment is in the past.
			diff = secondDate.Subtract(FirstDate);
            // Counts down to 24 hours from the claim. Example: stored 10:00:00, now 13:20:15,
            // gives diff 3h 20m 15s, so the display reads "20: 39: 44".
            Hour.text = "" + (23 - diff.Hours) + ": ";
            Minute.text = "" + (59 - diff.Minutes) + ": ";
            Second.text = "" + (59 - diff.Seconds);
            // The condition is first met once diff.Days reaches 1, that is, a full 24 hours after
            // the stored claim time.
            if (diff.Hours >= 24 || diff.Days >= 1)
			{
				// Saved so that Start shows the Claim button in later sessions. It is rewritten
				// every frame while the condition holds.
				PlayerPrefs.SetInt("Claim", 1);
				ClaimButton.SetActive(true);
			}
		}

		// Same countdown, measured from the time of the second claim.
		if (PlayerPrefs.GetInt("Day") == 2)
        {
            DateTime secondDate = DateTime.Now;
            SecondDate = new DateTime(PlayerPrefs.GetInt("SecondDateYear"), PlayerPrefs.GetInt("SecondDateMonth"), PlayerPrefs.GetInt("SecondDateDay"), PlayerPrefs.GetInt("SecondDateHour"), PlayerPrefs.GetInt("SecondDateMinute"), PlayerPrefs.GetInt("SecondDateSecond"));
            diff = secondDate.Subtract(SecondDate);
            Hour.text = "" + (23 - diff.Hours) + ": ";
            Minute.text = "" + (59 - diff.Minutes) + ": ";
            Second.text = "" + (59 - diff.Seconds);
			if (diff.Hours >= 24 || diff.Days >= 1)
			{
				PlayerPrefs.SetInt("Claim", 1);
				ClaimButton.SetActive(true);
			}
        }

        // Day 3 measures from the third claim's stored time.
        if (PlayerPrefs.GetInt("Day") == 3)
        {
            DateTime secondDate = DateTime.Now;
            ThirdDate = new DateTime(PlayerPrefs.GetInt("ThirdDateYear"), PlayerPrefs.GetInt("ThirdDateMonth"), PlayerPrefs.GetInt("ThirdDateDay"), PlayerPrefs.GetInt("ThirdDateHour"), PlayerPrefs.GetInt("ThirdDateMinute"), PlayerPrefs.GetInt("ThirdDateSecond"));
            diff = secondDate.Subtract(ThirdDate);
            Hour.text = "" + (23 - diff.Hours) + ": ";
            Minute.text = "" + (59 - diff.Minutes) + ": ";
            Second.text = "" + (59 - diff.Seconds);
			if (diff.Hours >= 24 || diff.Days >= 1)
			{
				PlayerPrefs.SetInt("Claim", 1);
				ClaimButton.SetActive(true);
			}
        }

        // Day 4 measures from the fourth claim's stored time.
        if (PlayerPrefs.GetInt("Day") == 4)
        {
            DateTime secondDate = DateTime.Now;
            FourthDate = new DateTime(PlayerPrefs.GetInt("FourthDateYear"), PlayerPrefs.GetInt("FourthDateMonth"), PlayerPrefs.GetInt("FourthDateDay"), PlayerPrefs.GetInt("FourthDateHour"), PlayerPrefs.GetInt("FourthDateMinute"), PlayerPrefs.GetInt("FourthDateSecond"));
            diff = secondDate.Subtract(FourthDate);
            Hour.text = "" + (23 - diff.Hours) + ": ";
            Minute.text = "" + (59 - diff.Minutes) + ": ";
            Second.text = "" + (59 - diff.Seconds);
			if (diff.Hours >= 24 || diff.Days >= 1)
			{
				PlayerPrefs.SetInt("Claim", 1);
				ClaimButton.SetActive(true);
			}
        }

        // Day 5 measures from the fifth claim's stored time.
        if (PlayerPrefs.GetInt("Day") == 5)
        {
            DateTime secondDate = DateTime.Now;
            FifthDate = new DateTime(PlayerPrefs.GetInt("FifthDateYear"), PlayerPrefs.GetInt("FifthDateMonth"), PlayerPrefs.GetInt("FifthDateDay"), PlayerPrefs.GetInt("FifthDateHour"), PlayerPrefs.GetInt("FifthDateMinute"), PlayerPrefs.GetInt("FifthDateSecond"));
            diff = secondDate.Subtract(FifthDate);
            Hour.text = "" + (23 - diff.Hours) + ": ";
            Minute.text = "" + (59 - diff.Minutes) + ": ";
            Second.text = "" + (59 - diff.Seconds);
			if (diff.Hours >= 24 || diff.Days >= 1)
			{
				PlayerPrefs.SetInt("Claim", 1);
				ClaimButton.SetActive(true);
			}
        }

        // Day 6 measures from the sixth claim, ahead of the final reward.
        if (PlayerPrefs.GetInt("Day") == 6)
        {
            DateTime secondDate = DateTime.Now;
            SixthDate = new DateTime(PlayerPrefs.GetInt("SixthDateYear"), PlayerPrefs.GetInt("SixthDateMonth"), PlayerPrefs.GetInt("SixthDateDay"), PlayerPrefs.GetInt("SixthDateHour"), PlayerPrefs.GetInt("SixthDateMinute"), PlayerPrefs.GetInt("SixthDateSecond"));
            diff = secondDate.Subtract(SixthDate);
            Hour.text = "" + (23 - diff.Hours) + ": ";
            Minute.text = "" + (59 - diff.Minutes) + ": ";
            Second.text = "" + (59 - diff.Seconds);
			if (diff.Hours >= 24 || diff.Days >= 1)
			{
				PlayerPrefs.SetInt("Claim", 1);
				ClaimButton.SetActive(true);
			}
        }

        // Day 7 is reached after all seven claims. The countdown still runs and Claim can still be
        // re-enabled, but CLAIM with "Day" 7 only shows the Back button.
        if (PlayerPrefs.GetInt("Day") == 7)
        {
            DateTime secondDate = DateTime.Now;
            SeventhDate = new DateTime(PlayerPrefs.GetInt("SeventhDateYear"), PlayerPrefs.GetInt("SeventhDateMonth"), PlayerPrefs.GetInt("SeventhDateDay"), PlayerPrefs.GetInt("SeventhDateHour"), PlayerPrefs.GetInt("SeventhDateMinute"), PlayerPrefs.GetInt("SeventhDateSecond"));
            diff = secondDate.Subtract(SeventhDate);
            Hour.text = "" + (23 - diff.Hours) + ": ";
            Minute.text = "" + (59 - diff.Minutes) + ": ";
            Second.text = "" + (59 - diff.Seconds);
			if (diff.Hours >= 24 || diff.Days >= 1)
			{
				PlayerPrefs.SetInt("Claim", 1);
				ClaimButton.SetActive(true);
			}
        }
    }

    /// <summary>
    /// Claim button handler. It does not check "Claim" itself, so the 24-hour gate is enforced only
    /// by when ClaimButton is visible. For "Day" d from 0 to 5 it adds coins to "TotalScore", and
    /// for d = 6 it sets "Gun1". It then saves the time, sets "Day" to d+1 and resets "Claim" to 0.
    /// Any other "Day" value only shows the Back button.
    /// </summary>
    public void CLAIM()
    {
        // Spawns the click-sound prefab and keeps no reference to it.
        Instantiate(ButtonClickAudio, transform.position, transform.rotation);
        // First claim. It runs from the panel that Start opened while "Day" was 0.
        if (PlayerPrefs.GetInt("Day") == 0)
        {
            // Swaps Claim for Back so the reward cannot be taken twice from this panel, and shows
            // the confirmation pop-up.
            BackButton.SetActive(true);
            ClaimButton.SetActive(false);
            DailyRewardsPopUp.SetActive(true);
            GreateButton.SetActive(true);
            // Marks slot 0 as claimed. BACK hides the label again.
            RewardClaimText[0].GetComponent<Text>().enabled = true;

            // Day 1 reward of 500. Across the six coin claims the total added is
            // 500+1000+1500+2500+4000+5000 = 14500.
            PlayerPrefs.SetInt("TotalScore", PlayerPrefs.GetInt("TotalScore") + 500);


            // Saved as separate integer fields, so sub-second precision is dropped.
            FirstDate = DateTime.Now;
            PlayerPrefs.SetInt("FirstDateYear", FirstDate.Year);
            PlayerPrefs.SetInt("FirstDateMonth", FirstDate.Month);
            PlayerPrefs.SetInt("FirstDateDay", FirstDate.Day);
            PlayerPrefs.SetInt("FirstDateHour", FirstDate.Hour);
            PlayerPrefs.SetInt("FirstDateMinute", FirstDate.Minute);
            PlayerPrefs.SetInt("FirstDateSecond", FirstDate.Second);
            // Rebuilt from the saved keys so the field matches exactly what Update will
            // reconstruct.
            FirstDate = new DateTime(PlayerPrefs.GetInt("FirstDateYear"), PlayerPrefs.GetInt("FirstDateMonth"), PlayerPrefs.GetInt("FirstDateDay"), PlayerPrefs.GetInt("FirstDateHour"), PlayerPrefs.GetInt("FirstDateMinute"), PlayerPrefs.GetInt("FirstDateSecond"));
            // Advanced only after the timestamp keys are written, so Update's next read finds
            // them.
            PlayerPrefs.SetInt("Day", 1);
            // Relocks the next reward until Update sees another full day pass.
            PlayerPrefs.SetInt("Claim", 0);
        }

        else if (PlayerPrefs.GetInt("Day") == 1)
        {
            BackButton.SetActive(true);
            ClaimButton.SetActive(false);
            DailyRewardsPopUp.SetActive(true);
            GreateButton.SetActive(true);
            // Marks slot 1 as claimed.
            RewardClaimText[1].GetComponent<Text>().enabled = true;

            // Second reward of 1000 coins, added to the saved total.
            PlayerPrefs.SetInt("TotalScore", PlayerPrefs.GetInt("TotalScore") + 1000);


            SecondDate = DateTime.Now;
            PlayerPrefs.SetInt("SecondDateYear", SecondDate.Year);
            PlayerPrefs.SetInt("SecondDateMonth", SecondDate.Month);
            PlayerPrefs.SetInt("SecondDateDay", SecondDate.Day);
            PlayerPrefs.SetInt("SecondDateHour", SecondDate.Hour);
            PlayerPrefs.SetInt("SecondDateMinute", SecondDate.Minute);
            PlayerPrefs.SetInt("SecondDateSecond", SecondDate.Second);
            // Rebuilt from the saved keys, dropping milliseconds just as the first claim does.
            SecondDate = new DateTime(PlayerPrefs.GetInt("SecondDateYear"), PlayerPrefs.GetInt("SecondDateMonth"), PlayerPrefs.GetInt("SecondDateDay"), PlayerPrefs.GetInt("SecondDateHour"), PlayerPrefs.GetInt("SecondDateMinute"), PlayerPrefs.GetInt("SecondDateSecond"));
            PlayerPrefs.SetInt("Day", 2);
            PlayerPrefs.SetInt("Claim", 0);
        }

        else if (PlayerPrefs.GetInt("Day") == 2)
        {
            BackButton.SetActive(true);
            ClaimButton.SetActive(false);
            DailyRewardsPopUp.SetActive(true);
            GreateButton.SetActive(true);
            RewardClaimText[2].GetComponent<Text>().enabled = true;

            // Third reward of 1500 coins.
            PlayerPrefs.SetInt("TotalScore", PlayerPrefs.GetInt("TotalScore") + 1500);

            ThirdDate = DateTime.Now;
            PlayerPrefs.SetInt("ThirdDateYear", ThirdDate.Year);
            PlayerPrefs.SetInt("ThirdDateMonth", ThirdDate.Month);
            PlayerPrefs.SetInt("ThirdDateDay", ThirdDate.Day);
            PlayerPrefs.SetInt("ThirdDateHour", ThirdDate.Hour);
            PlayerPrefs.SetInt("ThirdDateMinute", ThirdDate.Minute);
            PlayerPrefs.SetInt("ThirdDateSecond", ThirdDate.Second);
            ThirdDate = new DateTime(PlayerPrefs.GetInt("ThirdDateYear"), PlayerPrefs.GetInt("ThirdDateMonth"), PlayerPrefs.GetInt("ThirdDateDay"), PlayerPrefs.GetInt("ThirdDateHour"), PlayerPrefs.GetInt("ThirdDateMinute"), PlayerPrefs.GetInt("ThirdDateSecond"));
            PlayerPrefs.SetInt("Day", 3);
            PlayerPrefs.SetInt("Claim", 0);
        }

        else if (PlayerPrefs.GetInt("Day") == 3)
        {
            BackButton.SetActive(true);
            ClaimButton.SetActive(false);
            DailyRewardsPopUp.SetActive(true);
            GreateButton.SetActive(true);
            RewardClaimText[3].GetComponent<Text>().enabled = true;

            // Fourth reward of 2500 coins.
            PlayerPrefs.SetInt("TotalScore", PlayerPrefs.GetInt("TotalScore") + 2500);


            FourthDate = DateTime.Now;
            PlayerPrefs.SetInt("FourthDateYear", FourthDate.Year);
            PlayerPrefs.SetInt("FourthDateMonth", FourthDate.Month);
            PlayerPrefs.SetInt("FourthDateDay", FourthDate.Day);
            PlayerPrefs.SetInt("FourthDateHour", FourthDate.Hour);
            PlayerPrefs.SetInt("FourthDateMinute", FourthDate.Minute);
            PlayerPrefs.SetInt("FourthDateSecond", FourthDate.Second);
            FourthDate = new DateTime(PlayerPrefs.GetInt("FourthDateYear"), PlayerPrefs.GetInt("FourthDateMonth"), PlayerPrefs.GetInt("FourthDateDay"), PlayerPrefs.GetInt("FourthDateHour"), PlayerPrefs.GetInt("FourthDateMinute"), PlayerPrefs.GetInt("FourthDateSecond"));
            PlayerPrefs.SetInt("Day", 4);
            PlayerPrefs.SetInt("Claim", 0);
        }

        else if (PlayerPrefs.GetInt("Day") == 4)
        {
            BackButton.SetActive(true);
            ClaimButton.SetActive(false);
            DailyRewardsPopUp.SetActive(true);
            GreateButton.SetActive(true);
            RewardClaimText[4].GetComponent<Text>().enabled = true;

            // Fifth reward of 4000 coins.
            PlayerPrefs.SetInt("TotalScore", PlayerPrefs.GetInt("TotalScore") + 4000);


            FifthDate = DateTime.Now;
            PlayerPrefs.SetInt("FifthDateYear", FifthDate.Year);
            PlayerPrefs.SetInt("FifthDateMonth", FifthDate.Month);
            PlayerPrefs.SetInt("FifthDateDay", FifthDate.Day);
            PlayerPrefs.SetInt("FifthDateHour", FifthDate.Hour);
            PlayerPrefs.SetInt("FifthDateMinute", FifthDate.Minute);
            PlayerPrefs.SetInt("FifthDateSecond", FifthDate.Second);
            FifthDate = new DateTime(PlayerPrefs.GetInt("FifthDateYear"), PlayerPrefs.GetInt("FifthDateMonth"), PlayerPrefs.GetInt("FifthDateDay"), PlayerPrefs.GetInt("FifthDateHour"), PlayerPrefs.GetInt("FifthDateMinute"), PlayerPrefs.GetInt("FifthDateSecond"));
            PlayerPrefs.SetInt("Day", 5);
            PlayerPrefs.SetInt("Claim", 0);
        }

        else if (PlayerPrefs.GetInt("Day") == 5)
        {
            BackButton.SetActive(true);
            ClaimButton.SetActive(false);
            DailyRewardsPopUp.SetActive(true);
            GreateButton.SetActive(true);
            RewardClaimText[5].GetComponent<Text>().enabled = true;

            // Sixth reward of 5000, the last coin payout.
            PlayerPrefs.SetInt("TotalScore", PlayerPrefs.GetInt("TotalScore") + 5000);


            SixthDate = DateTime.Now;
            PlayerPrefs.SetInt("SixthDateYear", SixthDate.Year);
            PlayerPrefs.SetInt("SixthDateMonth", SixthDate.Month);
            PlayerPrefs.SetInt("SixthDateDay", SixthDate.Day);
            PlayerPrefs.SetInt("SixthDateHour", SixthDate.Hour);
            PlayerPrefs.SetInt("SixthDateMinute", SixthDate.Minute);
            PlayerPrefs.SetInt("SixthDateSecond", SixthDate.Second);
            SixthDate = new DateTime(PlayerPrefs.GetInt("SixthDateYear"), PlayerPrefs.GetInt("SixthDateMonth"), PlayerPrefs.GetInt("SixthDateDay"), PlayerPrefs.GetInt("SixthDateHour"), PlayerPrefs.GetInt("SixthDateMinute"), PlayerPrefs.GetInt("SixthDateSecond"));
            PlayerPrefs.SetInt("Day", 6);
            PlayerPrefs.SetInt("Claim", 0);
        }

        else if (PlayerPrefs.GetInt("Day") == 6)
        {
            BackButton.SetActive(true);
            ClaimButton.SetActive(false);
            DailyRewardsPopUp.SetActive(true);
            GreateButton.SetActive(true);
            RewardClaimText[6].GetComponent<Text>().enabled = true;

            // The seventh reward sets a flag instead of adding coins.
            PlayerPrefs.SetInt("Gun1", 1);


            SeventhDate = DateTime.Now;
            PlayerPrefs.SetInt("SeventhDateYear", SeventhDate.Year);
            PlayerPrefs.SetInt("SeventhDateMonth", SeventhDate.Month);
            PlayerPrefs.SetInt("SeventhDateDay", SeventhDate.Day);
            PlayerPrefs.SetInt("SeventhDateHour", SeventhDate.Hour);
            PlayerPrefs.SetInt("SeventhDateMinute", SeventhDate.Minute);
            PlayerPrefs.SetInt("SeventhDateSecond", SeventhDate.Second);
            SeventhDate = new DateTime(PlayerPrefs.GetInt("SeventhDateYear"), PlayerPrefs.GetInt("SeventhDateMonth"), PlayerPrefs.GetInt("SeventhDateDay"), PlayerPrefs.GetInt("SeventhDateHour"), PlayerPrefs.GetInt("SeventhDateMinute"), PlayerPrefs.GetInt("SeventhDateSecond"));
            // Final state. Start hides the panel from now on, and CLAIM only shows Back.
            PlayerPrefs.SetInt("Day", 7);
            PlayerPrefs.SetInt("Claim", 0);
        }

        else
            BackButton.SetActive(true);
    }

    /// <summary>
    /// Closes the reward UI. Because RewardActive is cleared, Start will not reopen the panel until
    /// the app is launched again.
    /// </summary>
    public void BACK()
    {
        Instantiate(ButtonClickAudio, transform.position, transform.rotation);
        DailyRewardsPanel.SetActive(false);
        // Static, so it stays false across scene loads during this launch.
        RewardActive = false;

        DailyRewardsPopUp.SetActive(false);
        GreateButton.SetActive(false);

        // Resets all seven claimed labels, so the next opening shows none until CLAIM enables one.
        RewardClaimText[0].GetComponent<Text>().enabled = false;
        RewardClaimText[1].GetComponent<Text>().enabled = false;
        RewardClaimText[2].GetComponent<Text>().enabled = false;
        RewardClaimText[3].GetComponent<Text>().enabled = false;
        RewardClaimText[4].GetComponent<Text>().enabled = false;
        RewardClaimText[5].GetComponent<Text>().enabled = false;
        RewardClaimText[6].GetComponent<Text>().enabled = false;
    }
}
