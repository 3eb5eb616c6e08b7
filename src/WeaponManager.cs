/*
 * Runs a gun selection screen in which seven guns and their frames sit in a row, spaced 7 units
 * apart on x. Start restores the row from the saved ActiveGun and shows a price or an owned label
 * for guns 1 to 6 from PlayerPrefs. NEXT and PREVIOUS play the resize clips, set targets one slot
 * left or right, and block further presses for one second while Update slides every gun and frame
 * toward those targets. CONTINUE then selects or buys the gun in the middle, or opens the store.
 * Ownership, coins and the chosen gun all persist through PlayerPrefs.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class WeaponManager : MonoBehaviour {

    public GameObject MainMenu;
    /// <summary>
    /// Guns indexed 0 to 6. The code reads weapon[0] to weapon[6] directly, so the array needs at
    /// least seven entries, and index i always pairs with Frame[i].
    /// </summary>
    public GameObject[] weapon;
    /// <summary>
    /// Backdrops that move with the gun of the same index; Start enlarges the saved gun's frame,
    /// and Animation plays frame clips alongside the gun clips.
    /// </summary>
    public GameObject[] Frame;

    /// <summary>
    /// Reset to false in Start; CONTINUE sets the flag of the gun it selects just before loading
    /// the next scene, and being static the value outlives that scene change.
    /// </summary>
    public static bool gun0 = false;
    public static bool gun1;
    public static bool gun2;
    public static bool gun3;
    public static bool gun4;
    public static bool gun5;
    public static bool gun6;

    /// <summary>
    /// Starts at 1 so the prevCounter == 0 branch in Update stays idle before the first press,
    /// while pos0 to pos6 are still zero vectors and would pull every gun toward the origin.
    /// </summary>
    int prevCounter = 1;
    /// <summary>
    /// Slot index of the gun being brought to the middle, seeded from ActiveGun on the first press;
    /// Update slides the row only while it lies between 1 and 6 or prevCounter is 0.
    /// </summary>
    int nextCounter;
    /// <summary>
    /// Stays 0 until the first NEXT or PREVIOUS press, which copies ActiveGun into nextCounter
    /// once, so later presses keep their own count.
    /// </summary>
    int counter;

    public GameObject NextButton;
    public GameObject PrevButton;

    /// <summary>
    /// Cleared on each move and set again by WaitAndActive. This stops a second press from
    /// computing new targets, and CONTINUE from acting, while the strip is still sliding.
    /// </summary>
    bool next = true;
    bool prev = true;

    public static bool BannerAdd;

    /// <summary>
    /// Targets for the current slide, one per gun. Frame[i] is pulled toward the same pos i as
    /// weapon[i], so a frame ends where its gun ends.
    /// </summary>
    private Vector3 pos0;
    private Vector3 pos1;
    private Vector3 pos2;
    private Vector3 pos3;
    private Vector3 pos4;
    private Vector3 pos5;
    private Vector3 pos6;

    Vector3 Price_pos0;
    Vector3 Price_pos1;
    Vector3 Price_pos2;
    Vector3 Price_pos3;
    Vector3 Price_pos4;
    Vector3 Price_pos5;
    Vector3 Price_pos6;

    public Text CoinText;

    public GameObject[] Price_Gun;

    public GameObject Gun0_Price;
    public GameObject Gun1_Price;
    public GameObject Gun2_Price;
    public GameObject Gun3_Price;
    public GameObject Gun4_Price;
    public GameObject Gun5_Price;
    public GameObject Gun6_Price;
    public GameObject Gun0_Price_Avail;
    public GameObject Gun1_Price_Avail;
    public GameObject Gun2_Price_Avail;
    public GameObject Gun3_Price_Avail;
    public GameObject Gun4_Price_Avail;
    public GameObject Gun5_Price_Avail;
    public GameObject Gun6_Price_Avail;

    public GameObject GunShootAudio;
    public GameObject GlassBrokenAudio;
    public GameObject BackgroundMusicAudio;
    public GameObject ButtonClickAudio;

    GoogleMobileAdsDemoScript admob = new GoogleMobileAdsDemoScript();

    /// <summary>
    /// Its active state decides what BACK does; CONTINUE opens it when coins fall short of a price.
    /// </summary>
    public GameObject Store_Panel;
    public GameObject NextButtonStore;
    public GameObject PrevButtonStore;
    public GameObject Screen1;
    public GameObject Screen2;

    void Awake()
    {
        
    }

    void Start()  {
        // Written on every start, so LevelComplete0 reads 1 from the first time this scene runs.
        PlayerPrefs.SetInt("LevelComplete0", 1);
        // Cleared on every start so none stays true from an earlier visit; CONTINUE sets one again
        // before leaving.
        gun0 = false;
        gun1 = false;
        gun2 = false;
        gun3 = false;
        gun4 = false;
        gun5 = false;
        gun6 = false;
        // ActiveGun is 0 when never saved, since PlayerPrefs.GetInt returns 0 for a missing key.
        // The saved gun starts rotating, and its frame is drawn at 1.5 scale.
        weapon[PlayerPrefs.GetInt("ActiveGun")].GetComponent<Animation>().Play("GunBigRotation");
        Frame[PlayerPrefs.GetInt("ActiveGun")].transform.localScale = new Vector3(1.5f, 1.5f, 1.5f);

        // An owned gun shows its owned label and hides its price; a key of 0, or a missing key,
        // does the reverse. Gun 0's labels are not touched here.
        if (PlayerPrefs.GetInt("Gun1") == 1)
        {
            Gun1_Price_Avail.SetActive(true);
            Gun1_Price.SetActive(false);
        }
        else
        {
            Gun1_Price.SetActive(true);
            Gun1_Price_Avail.SetActive(false);
        }

        if (PlayerPrefs.GetInt("Gun2") == 1)
        {
            Gun2_Price_Avail.SetActive(true);
            Gun2_Price.SetActive(false);
        }
        else
        {
            Gun2_Price.SetActive(true);
            Gun2_Price_Avail.SetActive(false);
        }

        if (PlayerPrefs.GetInt("Gun3") == 1)
        {
            Gun3_Price_Avail.SetActive(true);
            Gun3_Price.SetActive(false);
        }
        else
        {
            Gun3_Price.SetActive(true);
            Gun3_Price_Avail.SetActive(false);
        }

        if (PlayerPrefs.GetInt("Gun4") == 1)
        {
            Gun4_Price_Avail.SetActive(true);
            Gun4_Price.SetActive(false);
        }
        else
        {
            Gun4_Price.SetActive(true);
            Gun4_Price_Avail.SetActive(false);
        }

        if (PlayerPrefs.GetInt("Gun5") == 1)
        {
            Gun5_Price_Avail.SetActive(true);
            Gun5_Price.SetActive(false);
        }
        else
        {
            Gun5_Price.SetActive(true);
            Gun5_Price_Avail.SetActive(false);
        }

        if (PlayerPrefs.GetInt("Gun6") == 1)
        {
            Gun6_Price_Avail.SetActive(true);
            Gun6_Price.SetActive(false);
        }
        else
        {
            Gun6_Price.SetActive(true);
            Gun6_Price_Avail.SetActive(false);
        }

        // Shifts the whole row one slot, 7 units, left per index of the saved gun, so that gun
        // takes the place where gun 0 started. For ActiveGun 3, every gun and frame moves 21 units
        // left.
        for (int i = 0; i < PlayerPrefs.GetInt("ActiveGun"); i++)
        {
            weapon[0].transform.position = new Vector3(weapon[0].transform.position.x - 7, weapon[0].transform.position.y, weapon[0].transform.position.z);
            weapon[1].transform.position = new Vector3(weapon[1].transform.position.x - 7, weapon[1].transform.position.y, weapon[1].transform.position.z);
            weapon[2].transform.position = new Vector3(weapon[2].transform.position.x - 7, weapon[2].transform.position.y, weapon[2].transform.position.z);
            weapon[3].transform.position = new Vector3(weapon[3].transform.position.x - 7, weapon[3].transform.position.y, weapon[3].transform.position.z);
            weapon[4].transform.position = new Vector3(weapon[4].transform.position.x - 7, weapon[4].transform.position.y, weapon[4].transform.position.z);
            weapon[5].transform.position = new Vector3(weapon[5].transform.position.x - 7, weapon[5].transform.position.y, weapon[5].transform.position.z);
            weapon[6].transform.position = new Vector3(weapon[6].transform.position.x - 7, weapon[6].transform.position.y, weapon[6].transform.position.z);

            Frame[0].transform.position = new Vector3(Frame[0].transform.position.x - 7, Frame[0].transform.position.y, Frame[0].transform.position.z);
            Frame[1].transform.position = new Vector3(Frame[1].transform.position.x - 7, Frame[1].transform.position.y, Frame[1].transform.position.z);
            Frame[2].transform.position = new Vector3(Frame[2].transform.position.x - 7, Frame[2].transform.position.y, Frame[2].transform.position.z);
            Frame[3].transform.position = new Vector3(Frame[3].transform.position.x - 7, Frame[3].transform.position.y, Frame[3].transform.position.z);
            Frame[4].transform.position = new Vector3(Frame[4].transform.position.x - 7, Frame[4].transform.position.y, Frame[4].transform.position.z);
            Frame[5].transform.position = new Vector3(Frame[5].transform.position.x - 7, Frame[5].transform.position.y, Frame[5].transform.position.z);
            Frame[6].transform.position = new Vector3(Frame[6].transform.position.x - 7, Frame[6].transform.position.y, Frame[6].transform.position.z);
        }
        // The buttons follow the saved gun as NEXT and PREVIOUS set them: no Next at slot 6, no
        // Previous at slot 0.
        NextButton.SetActive(PlayerPrefs.GetInt("ActiveGun") < 6);
        PrevButton.SetActive(PlayerPrefs.GetInt("ActiveGun") > 0);
    }

    void Update()
    {
        // Refreshed every frame, so a purchase in CONTINUE that lowers TotalScore shows at once.
        CoinText.text = "  " + PlayerPrefs.GetInt("TotalScore");

        // MoveTowards at 10 units per second covers a 7 unit slot in 0.7 seconds. That is inside
        // the one second WaitAndActive holds presses off, so each slide ends before new targets
        // are taken.
        if (nextCounter >= 1 && nextCounter <= 6)
        {
            weapon[0].transform.position = Vector3.MoveTowards(weapon[0].transform.position, pos0, 10 * Time.deltaTime);
            weapon[1].transform.position = Vector3.MoveTowards(weapon[1].transform.position, pos1, 10 * Time.deltaTime);
            weapon[2].transform.position = Vector3.MoveTowards(weapon[2].transform.position, pos2, 10 * Time.deltaTime);
            weapon[3].transform.position = Vector3.MoveTowards(weapon[3].transform.position, pos3, 10 * Time.deltaTime);
            weapon[4].transform.position = Vector3.MoveTowards(weapon[4].transform.position, pos4, 10 * Time.deltaTime);
            weapon[5].transform.position = Vector3.MoveTowards(weapon[5].transform.position, pos5, 10 * Time.deltaTime);
            weapon[6].transform.position = Vector3.MoveTowards(weapon[6].transform.position, pos6, 10 * Time.deltaTime);

            Frame[0].transform.position = Vector3.MoveTowards(Frame[0].transform.position, pos0, 10 * Time.deltaTime);
            Frame[1].transform.position = Vector3.MoveTowards(Frame[1].transform.position, pos1, 10 * Time.deltaTime);
            Frame[2].transform.position = Vector3.MoveTowards(Frame[2].transform.position, pos2, 10 * Time.deltaTime);
            Frame[3].transform.position = Vector3.MoveTowards(Frame[3].transform.position, pos3, 10 * Time.deltaTime);
            Frame[4].transform.position = Vector3.MoveTowards(Frame[4].transform.position, pos4, 10 * Time.deltaTime);
            Frame[5].transform.position = Vector3.MoveTowards(Frame[5].transform.position, pos5, 10 * Time.deltaTime);
            Frame[6].transform.position = Vector3.MoveTowards(Frame[6].transform.position, pos6, 10 * Time.deltaTime);
        }

        // Needed because returning to slot 0 leaves nextCounter outside the 1 to 6 window above.
        // PREVIOUS copies it into prevCounter so this branch can finish the slide. NEXT leaves
        // prevCounter at 0, so the else keeps the strip from moving twice in one frame.
        else if (prevCounter == 0)
        {
            weapon[0].transform.position = Vector3.MoveTowards(weapon[0].transform.position, pos0, 10 * Time.deltaTime);
            weapon[1].transform.position = Vector3.MoveTowards(weapon[1].transform.position, pos1, 10 * Time.deltaTime);
            weapon[2].transform.position = Vector3.MoveTowards(weapon[2].transform.position, pos2, 10 * Time.deltaTime);
            weapon[3].transform.position = Vector3.MoveTowards(weapon[3].transform.position, pos3, 10 * Time.deltaTime);
            weapon[4].transform.position = Vector3.MoveTowards(weapon[4].transform.position, pos4, 10 * Time.deltaTime);
            weapon[5].transform.position = Vector3.MoveTowards(weapon[5].transform.position, pos5, 10 * Time.deltaTime);
            weapon[6].transform.position = Vector3.MoveTowards(weapon[6].transform.position, pos6, 10 * Time.deltaTime);

            Frame[0].transform.position = Vector3.MoveTowards(Frame[0].transform.position, pos0, 10 * Time.deltaTime);
            Frame[1].transform.position = Vector3.MoveTowards(Frame[1].transform.position, pos1, 10 * Time.deltaTime);
            Frame[2].transform.position = Vector3.MoveTowards(Frame[2].transform.position, pos2, 10 * Time.deltaTime);
            Frame[3].transform.position = Vector3.MoveTowards(Frame[3].transform.position, pos3, 10 * Time.deltaTime);
            Frame[4].transform.position = Vector3.MoveTowards(Frame[4].transform.position, pos4, 10 * Time.deltaTime);
            Frame[5].transform.position = Vector3.MoveTowards(Frame[5].transform.position, pos5, 10 * Time.deltaTime);
            Frame[6].transform.position = Vector3.MoveTowards(Frame[6].transform.position, pos6, 10 * Time.deltaTime);
        }

        // Checked every frame; while UnlockAllWeapon is 1, it writes ownership of guns 1 to 6. The
        // price labels are chosen only in Start, so they change the next time this scene loads.
        if (PlayerPrefs.GetInt("UnlockAllWeapon") == 1)
        {
            PlayerPrefs.SetInt("Gun1", 1);
            PlayerPrefs.SetInt("Gun2", 1);
            PlayerPrefs.SetInt("Gun3", 1);
            PlayerPrefs.SetInt("Gun4", 1);
            PlayerPrefs.SetInt("Gun5", 1);
            PlayerPrefs.SetInt("Gun6", 1);
        }
    }

    public void NEXT()
    {
        // The click sound is spawned on every press, even one ignored because a slide is still
        // running.
        Instantiate(ButtonClickAudio, transform.position, transform.rotation);

        // Start shifts the row but leaves nextCounter at 0, so the first press of either arrow
        // copies the saved slot in. Example: with ActiveGun 2, the first NEXT gives 2, then 3.
        if (counter == 0)
        {
            nextCounter = PlayerPrefs.GetInt("ActiveGun");
            counter++;
        }
        if (next)
        {
            // Runs before the new targets are set and reads the guns' current x, so each gun picks
            // its clip from where it stands before the slide.
            Animation();
            nextCounter++;
            
            // After any forward step the row can go back, so Previous shows; at slot 6 the last
            // gun is in the middle and Next hides.
            if (nextCounter >= 1)
            {
                PrevButton.SetActive(true);
            }
            if (nextCounter >= 6)
            {
                NextButton.SetActive(false);
            }

            // Targets are one slot left of where each gun stands now. Taking them from current
            // positions works because the flags block presses until the previous slide has ended.
            pos0 = new Vector3(weapon[0].transform.position.x - 7, weapon[0].transform.position.y, weapon[0].transform.position.z);
            pos1 = new Vector3(weapon[1].transform.position.x - 7, weapon[1].transform.position.y, weapon[1].transform.position.z);
            pos2 = new Vector3(weapon[2].transform.position.x - 7, weapon[2].transform.position.y, weapon[2].transform.position.z);
            pos3 = new Vector3(weapon[3].transform.position.x - 7, weapon[3].transform.position.y, weapon[3].transform.position.z);
            pos4 = new Vector3(weapon[4].transform.position.x - 7, weapon[4].transform.position.y, weapon[4].transform.position.z);
            pos5 = new Vector3(weapon[5].transform.position.x - 7, weapon[5].transform.position.y, weapon[5].transform.position.z);
            pos6 = new Vector3(weapon[6].transform.position.x - 7, weapon[6].transform.position.y, weapon[6].transform.position.z);
            
            prev = false;
            next = false;
            StartCoroutine(WaitAndActive(1));
        }
    }
    public void PREVIOUS()
    {
        Instantiate(ButtonClickAudio, transform.position, transform.rotation);

        if (counter == 0)
        {
            nextCounter = PlayerPrefs.GetInt("ActiveGun");
            counter++;
        }
        if (prev)
        {
            Animation();
            // Example from slot 1: nextCounter and prevCounter both become 0, Previous hides, and
            // the second branch in Update carries the slide to the right.
            nextCounter--;
            prevCounter = nextCounter;
            if (nextCounter == 0)
            {
                PrevButton.SetActive(false);
            }
            // Reaching 5 means the row just left slot 6, the only slot where Next is hidden, so it
            // shows again.
            if (prevCounter == 5)
            {
                NextButton.SetActive(true);
            }

            // Targets one slot right of the current positions, the mirror of NEXT.
            pos0 = new Vector3(weapon[0].transform.position.x + 7, weapon[0].transform.position.y, weapon[0].transform.position.z);
            pos1 = new Vector3(weapon[1].transform.position.x + 7, weapon[1].transform.position.y, weapon[1].transform.position.z);
            pos2 = new Vector3(weapon[2].transform.position.x + 7, weapon[2].transform.position.y, weapon[2].transform.position.z);
            pos3 = new Vector3(weapon[3].transform.position.x + 7, weapon[3].transform.position.y, weapon[3].transform.position.z);
            pos4 = new Vector3(weapon[4].transform.position.x + 7, weapon[4].transform.position.y, weapon[4].transform.position.z);
            pos5 = new Vector3(weapon[5].transform.position.x + 7, weapon[5].transform.position.y, weapon[5].transform.position.z);
            pos6 = new Vector3(weapon[6].transform.position.x + 7, weapon[6].transform.position.y, weapon[6].transform.position.z);
            prev = false;
            next = false;
            StartCoroutine(WaitAndActive(1));
        }
    }
    /// <summary>
    /// Picks a shrink or grow clip for each gun and its frame from the gun's x before a slide.
    /// Since &amp;&amp; binds tighter than ||, the shrink test reads: x between -2 and 2, or above
    /// 7, or below -7. So the middle gun shrinks, any gun from 2 to 7 away grows, and guns farther
    /// out also take the shrink clip.
    /// </summary>
    public void Animation()
    {
        // Example: guns at x 0, 7 and 14 get shrink, grow and shrink, so the neighbour at 7 grows
        // whichever way the row then moves.
        if (weapon[0].transform.position.x < 2 && weapon[0].transform.position.x > -2 || weapon[0].transform.position.x > 7 || weapon[0].transform.position.x < -7)
        {
            weapon[0].GetComponent<Animation>().Play("GunBigToSmall");
            Frame[0].GetComponent<Animation>().Play("FrameBigToSmall");
        }
        else
        {
            weapon[0].GetComponent<Animation>().Play("GunSmallToBig");
            Frame[0].GetComponent<Animation>().Play("FrameSmallToBig");
        }
        
        if (weapon[1].transform.position.x < 2 && weapon[1].transform.position.x > -2 || weapon[1].transform.position.x > 7 || weapon[1].transform.position.x < -7)
        {
            weapon[1].GetComponent<Animation>().Play("GunBigToSmall");
            Frame[1].GetComponent<Animation>().Play("FrameBigToSmall");
        }
        else
        {
            weapon[1].GetComponent<Animation>().Play("GunSmallToBig");
            Frame[1].GetComponent<Animation>().Play("FrameSmallToBig");
        }
        
        if (weapon[2].transform.position.x < 2 && weapon[2].transform.position.x > -2 || weapon[2].transform.position.x > 7 || weapon[2].transform.position.x < -7)
        {
            weapon[2].GetComponent<Animation>().Play("GunBigToSmall");
            Frame[2].GetComponent<Animation>().Play("FrameBigToSmall");
        }
        else
        {
            weapon[2].GetComponent<Animation>().Play("GunSmallToBig");
            Frame[2].GetComponent<Animation>().Play("FrameSmallToBig");
        }
        
        if (weapon[3].transform.position.x < 2 && weapon[3].transform.position.x > -2 || weapon[3].transform.position.x > 7 || weapon[3].transform.position.x < -7)
        {
            weapon[3].GetComponent<Animation>().Play("GunBigToSmall");
            Frame[3].GetComponent<Animation>().Play("FrameBigToSmall");
        }
        else
        {
            weapon[3].GetComponent<Animation>().Play("GunSmallToBig");
            Frame[3].GetComponent<Animation>().Play("FrameSmallToBig");
        }
        
        if (weapon[4].transform.position.x < 2 && weapon[4].transform.position.x > -2 || weapon[4].transform.position.x > 7 || weapon[4].transform.position.x < -7)
        {
            weapon[4].GetComponent<Animation>().Play("GunBigToSmall");
            Frame[4].GetComponent<Animation>().Play("FrameBigToSmall");
        }
        else
        {
            weapon[4].GetComponent<Animation>().Play("GunSmallToBig");
            Frame[4].GetComponent<Animation>().Play("FrameSmallToBig");
        }
        
        if (weapon[5].transform.position.x < 2 && weapon[5].transform.position.x > -2 || weapon[5].transform.position.x > 7 || weapon[5].transform.position.x < -7)
        {
            weapon[5].GetComponent<Animation>().Play("GunBigToSmall");
            Frame[5].GetComponent<Animation>().Play("FrameBigToSmall");
        }
        else
        {
            weapon[5].GetComponent<Animation>().Play("GunSmallToBig");
            Frame[5].GetComponent<Animation>().Play("FrameSmallToBig");
        }
        if (weapon[6].transform.position.x < 2 && weapon[6].transform.position.x > -2 || weapon[6].transform.position.x > 7 || weapon[6].transform.position.x < -7)
        {
            weapon[6].GetComponent<Animation>().Play("GunBigToSmall");
            Frame[6].GetComponent<Animation>().Play("FrameBigToSmall");
        }
        else
        {
            weapon[6].GetComponent<Animation>().Play("GunSmallToBig");
            Frame[6].GetComponent<Animation>().Play("FrameSmallToBig");
        }
    }

    /// <summary>
    /// Acts on the gun whose x is strictly between -7 and 7, which is the centred one; neighbours
    /// at exactly 7 or -7 are left out. An owned gun is selected and the level screen loads. A
    /// locked gun is bought if TotalScore covers its price; otherwise the store opens. Prices for
    /// guns 1 to 6 are 25000, 50000, 100000, 150000, 200000 and 350000. While the strip still slides,
    /// two guns lie in that window, so a press then does nothing.
    /// </summary>
    public void CONTINUE()
    {
        Instantiate(ButtonClickAudio, transform.position, transform.rotation);
        if (!next) return;

        // Gun 0 has no price check and is selected whenever it lies in the window.
        if (weapon[0].transform.position.x < 7 && weapon[0].transform.position.x > -7)
        {
            gun0 = true;
            // SceneManager.LoadScene finishes its load on a later frame, so the ActiveGun write
            // after it and the rest of this method still run.
            SceneManager.LoadScene("SelectLevel");
            PlayerPrefs.SetInt("ActiveGun", 0);
        }
        // These are separate ifs rather than else-ifs, so each gun inside the window is handled;
        // once the row is at rest only one gun lies there.
        if (weapon[1].transform.position.x < 7 && weapon[1].transform.position.x > -7)
        {
            if (PlayerPrefs.GetInt("Gun1") == 1)
            {
                gun1 = true;
                SceneManager.LoadScene("SelectLevel");
                PlayerPrefs.SetInt("ActiveGun", 1);
            }
            else
            {
                // A purchase only unlocks the gun and swaps its labels; the scene stays, so a
                // second press selects it. Example: 30000 coins buys gun 1 and leaves 5000, while
                // 20000 opens the store.
                if (PlayerPrefs.GetInt("TotalScore") >= 25000)
                {
                    PlayerPrefs.SetInt("Gun1", 1);
                    PlayerPrefs.SetInt("TotalScore", PlayerPrefs.GetInt("TotalScore") - 25000);
                    Gun1_Price_Avail.SetActive(true);
                    Gun1_Price.SetActive(false);
                }
                else
                {
                    Store_Panel.SetActive(true);
                }
            }
        }
        if (weapon[2].transform.position.x < 7 && weapon[2].transform.position.x > -7)
        {
            if (PlayerPrefs.GetInt("Gun2") == 1)
            {
                gun2 = true;
                SceneManager.LoadScene("SelectLevel");
                PlayerPrefs.SetInt("ActiveGun", 2);
            }
            else
            {
                // Example: with 60000 coins, gun 2 is bought and TotalScore drops to 10000.
                if (PlayerPrefs.GetInt("TotalScore") >= 50000)
                {
                    PlayerPrefs.SetInt("Gun2", 1);
                    PlayerPrefs.SetInt("TotalScore", PlayerPrefs.GetInt("TotalScore") - 50000);
                    Gun2_Price_Avail.SetActive(true);
                    Gun2_Price.SetActive(false);
                }
                else
                {
                    Store_Panel.SetActive(true);
                }
            }
        }
        if (weapon[3].transform.position.x < 7 && weapon[3].transform.position.x > -7)
        {
            if (PlayerPrefs.GetInt("Gun3") == 1)
            {
                gun3 = true;
                SceneManager.LoadScene("SelectLevel");
                PlayerPrefs.SetInt("ActiveGun", 3);
            }
            else
            {
                // Each price is both the threshold and the amount taken, so TotalScore can reach 0
                // but never goes below it through these purchases.
                if (PlayerPrefs.GetInt("TotalScore") >= 100000)
                {
                    PlayerPrefs.SetInt("Gun3", 1);
                    PlayerPrefs.SetInt("TotalScore", PlayerPrefs.GetInt("TotalScore") - 100000);
                    Gun3_Price_Avail.SetActive(true);
                    Gun3_Price.SetActive(false);
                }
                else
                {
                    Store_Panel.SetActive(true);
                }
            }
        }
        if (weapon[4].transform.position.x < 7 && weapon[4].transform.position.x > -7)
        {
            if (PlayerPrefs.GetInt("Gun4") == 1)
            {
                gun4 = true;
                SceneManager.LoadScene("SelectLevel");
                PlayerPrefs.SetInt("ActiveGun", 4);
            }
            else
            {
                if (PlayerPrefs.GetInt("TotalScore") >= 150000)
                {
                    PlayerPrefs.SetInt("Gun4", 1);
                    PlayerPrefs.SetInt("TotalScore", PlayerPrefs.GetInt("TotalScore") - 150000);
                    Gun4_Price_Avail.SetActive(true);
                    Gun4_Price.SetActive(false);
                }
                else
                {
                    Store_Panel.SetActive(true);
                }
            }
        }
        if (weapon[5].transform.position.x < 7 && weapon[5].transform.position.x > -7)
        {
            if (PlayerPrefs.GetInt("Gun5") == 1)
            {
                gun5 = true;
                SceneManager.LoadScene("SelectLevel");
                PlayerPrefs.SetInt("ActiveGun", 5);
            }
            else
            {
                if (PlayerPrefs.GetInt("TotalScore") >= 200000)
                {
                    PlayerPrefs.SetInt("Gun5", 1);
                    PlayerPrefs.SetInt("TotalScore", PlayerPrefs.GetInt("TotalScore") - 200000);
                    Gun5_Price_Avail.SetActive(true);
                    Gun5_Price.SetActive(false);
                }
                else
                {
                    Store_Panel.SetActive(true);
                }
            }
        }
        if (weapon[6].transform.position.x < 7 && weapon[6].transform.position.x > -7)
        {
            if (PlayerPrefs.GetInt("Gun6") == 1)
            {
                gun6 = true;
                SceneManager.LoadScene("SelectLevel");
                PlayerPrefs.SetInt("ActiveGun", 6);
            }
            else
            {
                // With exactly 350000 coins the >= test passes and TotalScore falls to 0.
                if (PlayerPrefs.GetInt("TotalScore") >= 350000)
                {
                    PlayerPrefs.SetInt("Gun6", 1);
                    PlayerPrefs.SetInt("TotalScore", PlayerPrefs.GetInt("TotalScore") - 350000);
                    Gun6_Price_Avail.SetActive(true);
                    Gun6_Price.SetActive(false);
                }
                else
                {
                    Store_Panel.SetActive(true);
                }
            }
        }
    }
    public void UnloackAllLevel()
    {
        Instantiate(ButtonClickAudio, transform.position, transform.rotation);
       
    }
    public void BACK()
    {
        Instantiate(ButtonClickAudio, transform.position, transform.rotation);
        // An open store is closed first; only with the store closed does BACK leave for
        // SplashScreen.
        if (Store_Panel.activeInHierarchy)
        {
            Store_Panel.SetActive(false);
        }
        else
        {
            SceneManager.LoadScene("SplashScreen");
            // GameObject.Find looks the music object up by name among active objects, not through
            // the BackgroundMusicAudio field. It is destroyed in this frame, before the pending
            // scene load completes.
            Destroy(GameObject.Find("BackgroundMusicAudio"));
        }
    }
   
    public void STORE()
    {
        Instantiate(ButtonClickAudio, transform.position, transform.rotation);
        
        Store_Panel.SetActive(true);
    }

    public void STORE_NEXT()
    {
        Instantiate(ButtonClickAudio, transform.position, transform.rotation);
        
        // Shows Screen1 and leaves only the store's Previous arrow visible; STORE_PREVIOUS is its
        // exact reverse and shows Screen2.
        PrevButtonStore.SetActive(true);
        NextButtonStore.SetActive(false);
        Screen2.SetActive(false);
        Screen1.SetActive(true);
    }

    public void STORE_PREVIOUS()
    {
        Instantiate(ButtonClickAudio, transform.position, transform.rotation);
        PrevButtonStore.SetActive(false);
        NextButtonStore.SetActive(true);
        Screen2.SetActive(true);
        Screen1.SetActive(false);
    }

    public void STORE_BACK()
    {
        Instantiate(ButtonClickAudio, transform.position, transform.rotation);
        Store_Panel.SetActive(false);
    }

    /// <summary>
    /// Raises both flags after waitTime seconds of scaled time. The 1 second that NEXT and PREVIOUS
    /// pass outlasts the slide, so the row is at rest when presses work again.
    /// </summary>
    IEnumerator WaitAndActive(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
        prev = true;
        next = true;
    }
}
