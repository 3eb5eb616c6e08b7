/*
 * Runs one round of a bottle-shooting level from setup to outcome, with the level's counters and
 * flags kept in static fields so they survive scene reloads. Start turns on the chosen gun and one
 * level root, loads that level's bottle, time and bullet counts, and shows the objective panel.
 * PLAY arms firing and starts a one-second countdown. FIRE spawns bullets and picks a slow camera
 * bullet or a fast plain one from the ray-hit flags. LateUpdate watches the counters and starts
 * delayed coroutines that stop all motion and show the complete or fail panel. Motion in the level
 * scenes is driven by setting static flags and speed controllers on other classes.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class GameManager : MonoBehaviour
{
    /// <summary>
    /// Level roots, index = level number minus one (index 0 is level 1). SelectLevel, LEVEL_CONTENT
    /// and LEVEL_COMPLETE all walk indices 0 to 49, so this array needs at least 50 entries.
    /// </summary>
    public GameObject[] Levels;
    /// <summary>
    /// Gun models, indexed to match the WeaponManager gun0 to gun6 flags; SelectGun shows one of
    /// them.
    /// </summary>
    public GameObject[] Guns;

    /// <summary>
    /// Muzzle points indexed like Guns. FIRE spawns bullets and smoke from the entry whose gun flag
    /// is set, so at least 7 entries are needed.
    /// </summary>
    public GameObject[] BulletFirePoint;
    /// <summary>
    /// Plain bullet, spawned with a speed of 500 when the aimed shot does not hit a cap.
    /// </summary>
    public GameObject Bullet;
    /// <summary>
    /// Camera bullet, spawned with a speed of 10 when the aimed shot hits a cap; the countdown
    /// pauses while it flies.
    /// </summary>
    public GameObject BulletWithCam;

    public GameObject Gun;
    public GameObject FireAimPoint;
    public GameObject SmokeParticle;

    public GameObject pauseButton, pausePanel, LevelObjectivePanel;
    public GameObject LevelCompletePanel, LevelFailPanel;

    public Button FireButton;

    public GameObject GunShootAudio, GlassBrokenAudio, BackgroundMusicAudio, ButtonClickAudio;

    /// <summary>
    /// Per-level motion flags. This class only writes them: true while a round runs, false while a
    /// camera bullet flies and after any round ends. Start clears them because static values
    /// outlive a scene reload.
    /// </summary>
    public static bool Level5Anim = false;
    public static bool Level6Anim, Level6Anim2;
    public static bool Level7Anim, Level7Anim2;
    public static bool Level8Anim, Level8Anim2, Level8Anim3;
    public static bool Level9Anim;
    public static bool Level10Anim, Level10Anim2;
    public static bool Level13Anim;
    public static bool Level11Anim, Level10Anim3;
    public static bool Level12Anim, Level15Anim, Level17Anim, Level22Anim, Level23Anim, Level24Anim, Level27Anim;
    public static bool Level12NewAnim;
    public static bool Level28Anim;
    public static bool Level30Anim;
    public static bool Level31Anim, Level32Anim;
    public static bool Level33Anim_1, Level33Anim_2;
    public static bool Level34Anim_1, Level34Anim_2, Level34Anim_3;
    public static bool Level35Anim;
    public static bool Level37Anim_1, Level37Anim_2, Level38Anim;
    public static bool Level40Anim, Level41Anim, Level42Anim;
    public static bool Level46Anim, Level47Anim, Level48Anim;
    public static bool Level49Anim;
    public static bool Level50Anim;

    /// <summary>
    /// fire is set by PLAY and cleared by FIRE, so FIRE does nothing until PLAY has run.
    /// LevelComplete and LevelFail latch the outcome so that Update stops starting motion.
    /// NextLevel tells SelectLevel to keep LevelNo instead of reading it from the level selector.
    /// </summary>
    public static bool fire, LevelComplete, LevelFail, NextLevel;
    /// <summary>
    /// When true, DECREASE_TIME stops counting down. FIRE sets it for a camera bullet and
    /// LEVEL_FAIL sets it when the round fails. LateUpdate clears it after a bottle hit, and PLAY
    /// clears it when a round starts.
    /// </summary>
    public static bool Timer;
    public static bool DestroyBottleFunction;
    public static bool Continue_Game;

    public Text ObjTargetText, ObjBulletText, ObjTimeText, FailScore, FailTotalScore, CompleteScore, CompleteTotalScore, BottleText, CoinText, TimeText, BulletText;

    WeaponManager WM = new WeaponManager();
    SelectLevelManager SLM = new SelectLevelManager();
    DrawRay drawRay = new DrawRay();
    UnityAdsExample unityAdsExample = new UnityAdsExample();

    /// <summary>
    /// Static, so LevelNo set in NEXT_LEVEL is still there after the GamePlay scene reloads.
    /// BottleValue is the count of bottles left, TimeValue the seconds left, and BulletValue the
    /// shots left. Any one of them can end the round, as LateUpdate checks.
    /// </summary>
    public static int LevelNo, BottleValue, CoinValue, TimeValue, BulletValue;
    public bool[] Levels_Complete;
    public int[] Levels_Complete_No;

    /// <summary>
    /// Statics keep their values across scene loads, so the firing and fail state is reset here
    /// before Start builds the round.
    /// </summary>
    void Awake()
    {
        fire = false;
        Continue_Game = false;
       
        LevelFail = false;
        FireButton.interactable = true;
    }
    #region START 
    /// <summary>
    /// The order matters. SelectLevel must run before LEVEL_CONTENT, because LEVEL_CONTENT picks
    /// the counts from whichever level root is active. LEVEL_OBJECTIVE must come after both so that
    /// the panel shows the loaded counts.
    /// </summary>
    void Start()
    {
        // These replace the instances built at the field declarations with the scene's own
        // components.
        SLM = FindObjectOfType<SelectLevelManager>();
        WM = FindObjectOfType<WeaponManager>();
        drawRay = FindObjectOfType<DrawRay>();

        SelectGun();
       
        SelectLevel();

        LEVEL_CONTENT();
        LEVEL_OBJECTIVE();

       #region  LEVELS CONVEYER ANIMATION BOOLS
        // Clears every motion flag so that nothing from the last round moves before PLAY.
        Level5Anim = false;
        Level6Anim = false; Level6Anim2 = false;
        Level7Anim = false; Level7Anim2 = false;
        Level8Anim = false; Level8Anim2 = false; Level8Anim3 = false;
        Level9Anim = false;
        Level10Anim = false; Level10Anim2 = false; Level10Anim3 = false;
        Level13Anim = false;
        Level11Anim = false;
        Level12Anim = false;
        Level15Anim = false;
        Level17Anim = false;
        Level22Anim = false;
        Level23Anim = false;
        Level24Anim = false;
        Level27Anim = false;
        Level12NewAnim = false;
        Level28Anim = false;
        Level30Anim = false;
        Level31Anim = false;
        Level32Anim = false;
        Level33Anim_1 = false; Level33Anim_2 = false;
        Level34Anim_1 = false; Level34Anim_2 = false; Level34Anim_3 = false;
        Level35Anim = false;
        Level37Anim_1 = false; Level37Anim_2 = false;
        Level38Anim = false;
        Level40Anim = false;
        Level41Anim = false;
        Level42Anim = false;
        Level46Anim = false;
        Level47Anim = false;
        Level48Anim = false;
        Level49Anim = false;
        Level50Anim = false;
       #endregion
       
        // Rotation stays off until PLAY or a bottle hit turns it on.
        RotateObject.RotationSpeedController = 0;
    }
    #endregion

    #region   UPDATE
    /// <summary>
    /// Every frame this refreshes the HUD, restarts level motion after a bottle hit, locks the fire
    /// button when the round can't go on, and handles a finished rewarded ad.
    /// </summary>
    void Update()
    { 
        #region   BOTTLE  CAP TEXT
        // Each HUD value has two trailing spaces, the same for all four fields.
        BottleText.text = "" + BottleValue + "  ";
        CoinText.text = "" + CoinValue + "  ";
        TimeText.text = "" + TimeValue + "  ";
        BulletText.text = "" + BulletValue + "  ";
        #endregion

        #region FIRE AND CONVEYERS CONTROLLER FUNCTION

        // Motion restarts either after a bottle is destroyed (collideBottle) or while a shot is
        // armed. FIRE stops it for camera bullets. The outcome check keeps anything from moving
        // again once the round has ended.
        if (DestroyBottle.collideBottle || fire)
        {
            if (!LevelComplete && !LevelFail)
            {
                FireAimPoint.SetActive(true);

                // Each active level root switches on its own animation flags or shared speed
                // controllers. After SelectLevel only one root is active, so normally only one
                // line matches. The mapping of index to flag is not in level order; for example,
                // Levels[14] drives Level11Anim and Levels[3] drives Level12Anim.
                if (Levels[4].activeInHierarchy) { Level5Anim = true; }

                #region LEVELS CONVEYER ANIMATION FUNCTION
                if (Levels[5].activeInHierarchy) { Level6Anim = true; Level6Anim2 = true; }
                if (Levels[6].activeInHierarchy) { Level7Anim = true; Level7Anim2 = true; }
                if (Levels[7].activeInHierarchy) { Level8Anim = true; Level8Anim2 = true; Level8Anim3 = true; }
                if (Levels[9].activeInHierarchy) { Level9Anim = true; }
                if (Levels[8].activeInHierarchy) { Level10Anim = true; Level10Anim2 = true; Level10Anim3 = true; }                
                if (Levels[14].activeInHierarchy) { Level11Anim = true; }
                if (Levels[3].activeInHierarchy) { Level12Anim = true; }
                if (Levels[12].activeInHierarchy) { Level13Anim = true; }
                
                //Parachute Moving
                if (Levels[13].activeInHierarchy) { MoveParachute.ParachuteController = 1; }

                //Object Rotating
                if (Levels[10].activeInHierarchy) { Level15Anim = true; }

                //Stick Model Rotating
                if (Levels[15].activeInHierarchy) { RotateObject.RotationSpeedController = 1; }

                if (Levels[16].activeInHierarchy) { Level17Anim = true; }

                if (Levels[17].activeInHierarchy) { RotateObject.RotationSpeedController = 1; }

                if (Levels[18].activeInHierarchy) { RotateObject.RotationSpeedController = 1; }

                if (Levels[19].activeInHierarchy) { RotateObject.RotationSpeedController = 1; }

                if (Levels[20].activeInHierarchy) { RotateObject.RotationSpeedController = 1; }

                if (Levels[21].activeInHierarchy) { Level22Anim = true; RotateObject.RotationSpeedController = 1; MovingTyre.TyreMoveSpeedController = 1; }
                if (Levels[22].activeInHierarchy) { Level23Anim = true; RotateObject.RotationSpeedController = 1; }
                if (Levels[23].activeInHierarchy) { Level24Anim = true; RotateObject.RotationSpeedController = 1; }
                if (Levels[24].activeInHierarchy) { RotateObject.RotationSpeedController = 1; }
                
                //Moving Bottle
                if (Levels[25].activeInHierarchy) { RotateObject.RotationSpeedController = 1; MovingBottleLeft.bottleMovingSpeedController = 1; MovingBottleRight.bottleMovingSpeedController = 1; }

                
                if (Levels[26].activeInHierarchy) { Level27Anim = true; RotateObject.RotationSpeedController = 1; }
                if (Levels[11].activeInHierarchy) { Level12NewAnim = true; }
                
                if (Levels[27].activeInHierarchy) { Level28Anim = true; RotateObject.RotationSpeedController = 1; }
                if (Levels[28].activeInHierarchy) { RotateObject.RotationSpeedController = 1; }

                if (Levels[29].activeInHierarchy) { Level30Anim = true; }
                if (Levels[30].activeInHierarchy) { Level31Anim = true; RotateObject.RotationSpeedController = 1; }
                if (Levels[31].activeInHierarchy) { Level32Anim = true; RotateObject.RotationSpeedController = 1; }

                if (Levels[32].activeInHierarchy) { Level33Anim_1 = true; Level33Anim_2 = true; }
                if (Levels[33].activeInHierarchy) { Level34Anim_1 = true; Level34Anim_2 = true; Level34Anim_3 = true; }

                if (Levels[34].activeInHierarchy) { Level35Anim = true; }

                if (Levels[35].activeInHierarchy) { RotateObject.RotationSpeedController = 1; }
                if (Levels[36].activeInHierarchy) { Level37Anim_1 = true; Level37Anim_2 = true; }
                if (Levels[37].activeInHierarchy) { Level38Anim = true; }
                if (Levels[38].activeInHierarchy) { RotateObject.RotationSpeedController = 1; }

                if (Levels[39].activeInHierarchy) { Level40Anim = true; }
                if (Levels[40].activeInHierarchy) { Level41Anim = true; }
                if (Levels[41].activeInHierarchy) { Level42Anim = true; }
                if (Levels[42].activeInHierarchy) { RotateObject.RotationSpeedController = 1; }

                if (Levels[43].activeInHierarchy) { RotateObject.RotationSpeedController = 1; MoveParachute.ParachuteController = 1; MovingBottleLeft.bottleMovingSpeedController = 1; MovingBottleRight.bottleMovingSpeedController = 1; }
                if (Levels[44].activeInHierarchy) { RotateObject.RotationSpeedController = 1; }
                if (Levels[45].activeInHierarchy) { ActiveTeruFalse.Active = true; Level46Anim = true; RotateObject.RotationSpeedController = 1; }
                if (Levels[46].activeInHierarchy) { Level47Anim = true; RotateObject.RotationSpeedController = 1; }
                if (Levels[47].activeInHierarchy) { Level48Anim = true; RotateObject.RotationSpeedController = 1; }

                if (Levels[48].activeInHierarchy) { Level49Anim = true; }
                if (Levels[49].activeInHierarchy) { RotateObject.RotationSpeedController = 1; Level50Anim = true; }
                #endregion
            }
        }
        #endregion

        #region  FIRE BUTTON INTERACTABLE CONTROLLER
        // Locks the button once all bottles are gone. The next check locks it when time or bullets
        // run out. Neither check ever unlocks it; the coroutines, RETRY and the ad continue path
        // do that.
        if (BottleValue == 0)
        {
            FireButton.interactable = false;
        }
        if (TimeValue <= 0 || BulletValue <= 0)
        {
            FireButton.interactable = false;
        }
        #endregion

        #region  CONTINUE GAME CONTROLLER V2.0
            // Consumes the ad-finished flag once and resumes the failed round. Continue_Game makes
            // PLAY skip LEVEL_CONTENT, so the remaining bottles stay.
            if (unityAdsExample.AddFinished == true)
            {
                unityAdsExample.AddFinished = false;
                Continue_Game = true;
                FireButton.interactable = true;
                LevelFailPanel.SetActive(false);
                // One bullet is given per bottle left.
                BulletValue = BottleValue;

                // Five seconds per bottle left, plus five. For example, 3 bottles left gives 3 × 5
                // + 5 = 20 seconds.
                TimeValue = BottleValue * 5 + 5;
                PLAY();
            }
        #endregion
    }
    #endregion

    #region LATE UPDATE
    /// <summary>
    /// Checks the outcome after Update and the other components have run this frame. The panels
    /// appear after a short delay through the coroutines.
    /// </summary>
    void LateUpdate()
    {
        // Zero bottles means a win, even if time or bullets also reached zero, since this check
        // comes first. It sets LevelComplete, and that stops the fail check in Update from
        // restarting motion.
        if (BottleValue == 0)
        {
            LevelComplete = true;
            StartCoroutine(LevelCompleteActive(0.5f));
        }
        if (TimeValue <= 0 || BulletValue <= 0)
        {
            // A fail needs bottles left, an armed shot and no earlier fail. The LevelFail latch is
            // set at once, so only one fail coroutine starts.
            if ((BottleValue > 0) && (fire == true) && (LevelFail == false))
            {
                LevelFail = true;
                StartCoroutine(LevelFailActive(0.5f));
            }
        }
        // After a camera bullet (Timer true) destroys a bottle, the countdown resumes 0.2 s later.
        // If the round has already failed, the timer stays frozen.
        if ((DestroyBottle.collideBottle == true) && (Timer == true ))
        {
            if (LevelFail == false)
            {
                Timer = false;
                StartCoroutine(WaitAndActiveTime(0.2f));
            }
        }
    }
    #endregion

    #region Fire

    /// <summary>
    /// Fires one shot when armed. It plays the shot effects, then uses DrawRay's cap and body flags
    /// to choose the bullet type, and always spends one bullet. Each gun flag is checked on its
    /// own, so every gun flag that is true gets a bullet and smoke.
    /// </summary>
    public void FIRE()
    {
        if (fire)
        {
            // Disarms at once, so a second press does nothing until fire is set again.
            fire = false;

            Instantiate(GunShootAudio, transform.position, transform.rotation);
            Gun.GetComponent<Animation>().Play("GunMoveAnim");

            if (WeaponManager.gun0 == true)
            {
                // Smoke appears 2 units below the muzzle point of the active gun.
                Instantiate(SmokeParticle, new Vector3(BulletFirePoint[0].transform.position.x, BulletFirePoint[0].transform.position.y - 2, BulletFirePoint[0].transform.position.z), Quaternion.identity);
            }
            if (WeaponManager.gun1 == true)
            {
                Instantiate(SmokeParticle, new Vector3(BulletFirePoint[1].transform.position.x, BulletFirePoint[1].transform.position.y - 2, BulletFirePoint[1].transform.position.z), Quaternion.identity);
            }
            if (WeaponManager.gun2 == true)
            {
                Instantiate(SmokeParticle, new Vector3(BulletFirePoint[2].transform.position.x, BulletFirePoint[2].transform.position.y - 2, BulletFirePoint[2].transform.position.z), Quaternion.identity);
            }
            if (WeaponManager.gun3 == true)
            {
                Instantiate(SmokeParticle, new Vector3(BulletFirePoint[3].transform.position.x, BulletFirePoint[3].transform.position.y - 2, BulletFirePoint[3].transform.position.z), Quaternion.identity);
            }
            if (WeaponManager.gun4 == true)
            {
                Instantiate(SmokeParticle, new Vector3(BulletFirePoint[4].transform.position.x, BulletFirePoint[4].transform.position.y - 2, BulletFirePoint[4].transform.position.z), Quaternion.identity);
            }
            if (WeaponManager.gun5 == true)
            {
                Instantiate(SmokeParticle, new Vector3(BulletFirePoint[5].transform.position.x, BulletFirePoint[5].transform.position.y - 2, BulletFirePoint[5].transform.position.z), Quaternion.identity);
            }
            if (WeaponManager.gun6 == true)
            {
                Instantiate(SmokeParticle, new Vector3(BulletFirePoint[6].transform.position.x, BulletFirePoint[6].transform.position.y - 2, BulletFirePoint[6].transform.position.z), Quaternion.identity);
            }
            // A cap hit gets the camera bullet. Motion and the countdown are paused while it
            // flies, and LateUpdate resumes them once collideBottle is set again.
            if (DrawRay.bottleCollideCap == true)
            {
                if (WeaponManager.gun0 == true)
                {
                    Instantiate(BulletWithCam, BulletFirePoint[0].transform.position, BulletFirePoint[0].transform.rotation);
                }
                if (WeaponManager.gun1 == true)
                {
                    Instantiate(BulletWithCam, BulletFirePoint[1].transform.position, BulletFirePoint[1].transform.rotation);
                }
                if (WeaponManager.gun2 == true)
                {
                    Instantiate(BulletWithCam, BulletFirePoint[2].transform.position, BulletFirePoint[2].transform.rotation);
                }
                if (WeaponManager.gun3 == true)
                {
                    Instantiate(BulletWithCam, BulletFirePoint[3].transform.position, BulletFirePoint[3].transform.rotation);
                }
                if (WeaponManager.gun4 == true)
                {
                    Instantiate(BulletWithCam, BulletFirePoint[4].transform.position, BulletFirePoint[4].transform.rotation);
                }
                if (WeaponManager.gun5 == true)
                {
                    Instantiate(BulletWithCam, BulletFirePoint[5].transform.position, BulletFirePoint[5].transform.rotation);
                }
                if (WeaponManager.gun6 == true)
                {
                    Instantiate(BulletWithCam, BulletFirePoint[6].transform.position, BulletFirePoint[6].transform.rotation);
                }
                // Clears the hit flag so that Update does not restart motion before this bullet
                // lands.
                DestroyBottle.collideBottle = false;
                FireAimPoint.SetActive(false);
                // Slow speed, so the camera bullet can be followed on screen.
                BulletMove.bulletfireSpeed = 10;

                if (Levels[4].activeInHierarchy) { Level5Anim = false; }

                #region LEVELS CONVEYER ANIMATION FUNCTION
                if (Levels[5].activeInHierarchy) { Level6Anim = false; Level6Anim2 = false; }
                if (Levels[6].activeInHierarchy) { Level7Anim = false; Level7Anim2 = false; }
                if (Levels[7].activeInHierarchy) { Level8Anim = false; Level8Anim2 = false; Level8Anim3 = false; }
                if (Levels[9].activeInHierarchy) { Level9Anim = false; }
                if (Levels[8].activeInHierarchy) { Level10Anim = false; Level10Anim2 = false; Level10Anim3 = false; }
                if (Levels[12].activeInHierarchy) { Level13Anim = false; }
                if (Levels[14].activeInHierarchy) { Level11Anim = false; }
                if (Levels[3].activeInHierarchy) { Level12Anim = false; }
                // Stops the motion that Update and PLAY started for the active level, root by root
                // with the same mapping.
                if (Levels[13].activeInHierarchy) { MoveParachute.ParachuteController = 0; }
                if (Levels[10].activeInHierarchy) { Level15Anim = false; }
                if (Levels[15].activeInHierarchy) { RotateObject.RotationSpeedController = 0; }
                if (Levels[16].activeInHierarchy) { Level17Anim = false; }
                if (Levels[17].activeInHierarchy) { RotateObject.RotationSpeedController = 0; }
                if (Levels[18].activeInHierarchy) { RotateObject.RotationSpeedController = 0; }
                if (Levels[19].activeInHierarchy) { RotateObject.RotationSpeedController = 0; }
                if (Levels[20].activeInHierarchy) { RotateObject.RotationSpeedController = 0; }
                if (Levels[21].activeInHierarchy) { RotateObject.RotationSpeedController = 0; MovingTyre.TyreMoveSpeedController=0; }
                if (Levels[21].activeInHierarchy) { Level22Anim = false; RotateObject.RotationSpeedController = 0; }
                if (Levels[22].activeInHierarchy) { Level23Anim = false; RotateObject.RotationSpeedController = 0; }
                if (Levels[23].activeInHierarchy) { Level24Anim = false; RotateObject.RotationSpeedController = 0; }
                if (Levels[24].activeInHierarchy) { RotateObject.RotationSpeedController = 0; }
                if (Levels[25].activeInHierarchy) { RotateObject.RotationSpeedController = 0; MovingBottleLeft.bottleMovingSpeedController = 0; MovingBottleRight.bottleMovingSpeedController = 0; }
                if (Levels[26].activeInHierarchy) { Level27Anim = false; RotateObject.RotationSpeedController = 0; }
                if (Levels[11].activeInHierarchy) { Level12NewAnim = false; }
                if (Levels[27].activeInHierarchy) { Level28Anim = false; RotateObject.RotationSpeedController = 0; }
                if (Levels[28].activeInHierarchy) { RotateObject.RotationSpeedController = 0; }
                if (Levels[29].activeInHierarchy) { Level30Anim = false; }
                if (Levels[30].activeInHierarchy) { Level31Anim = false; RotateObject.RotationSpeedController = 0; }
                if (Levels[31].activeInHierarchy) { Level32Anim = false; RotateObject.RotationSpeedController = 0; }
                if (Levels[32].activeInHierarchy) { Level33Anim_1 = false; Level33Anim_2 = false; }
                if (Levels[33].activeInHierarchy) { Level34Anim_1 = false; Level34Anim_2 = false; Level34Anim_3 = false; }
                if (Levels[34].activeInHierarchy) { Level35Anim = false; }
                if (Levels[35].activeInHierarchy) { RotateObject.RotationSpeedController = 0; }
                if (Levels[36].activeInHierarchy) { Level37Anim_1 = false; Level37Anim_2 = false; }
                if (Levels[37].activeInHierarchy) { Level38Anim = false; }
                if (Levels[38].activeInHierarchy) { RotateObject.RotationSpeedController = 0; }
                if (Levels[39].activeInHierarchy) { Level40Anim = false; }
                if (Levels[40].activeInHierarchy) { Level41Anim = false; }
                if (Levels[41].activeInHierarchy) { Level42Anim = false; }
                if (Levels[42].activeInHierarchy) { RotateObject.RotationSpeedController = 0; }
                if (Levels[43].activeInHierarchy) { RotateObject.RotationSpeedController = 0; MoveParachute.ParachuteController = 0; MovingBottleLeft.bottleMovingSpeedController = 0; MovingBottleRight.bottleMovingSpeedController = 0; }
                if (Levels[44].activeInHierarchy) { RotateObject.RotationSpeedController = 0; }
                // Levels[45] is the only level that toggles ActiveTeruFalse.Active. PLAY and the
                // conveyer animation block in Update set it back to true.
                if (Levels[45].activeInHierarchy) { ActiveTeruFalse.Active = false; }
                if (Levels[45].activeInHierarchy) { Level46Anim = false; RotateObject.RotationSpeedController = 0; }
                if (Levels[46].activeInHierarchy) { Level47Anim = false; RotateObject.RotationSpeedController = 0; }
                if (Levels[47].activeInHierarchy) { Level48Anim = false; RotateObject.RotationSpeedController = 0; }
                if (Levels[48].activeInHierarchy) { Level49Anim = false; }
                if (Levels[49].activeInHierarchy) { RotateObject.RotationSpeedController = 0; Level50Anim = false; }

                #endregion

                // Freezes DECREASE_TIME: its chain stops at the next tick because Timer is no
                // longer false.
                Timer = true;

            }	
            else if (DrawRay.bottleCollideBody == true && DrawRay.bottleCollideCap == false)
            {
                if (WeaponManager.gun0 == true)
                {
                    Instantiate(Bullet, BulletFirePoint[0].transform.position, BulletFirePoint[0].transform.rotation);
                }
                if (WeaponManager.gun1 == true)
                {
                    Instantiate(Bullet, BulletFirePoint[1].transform.position, BulletFirePoint[1].transform.rotation);
                }
                if (WeaponManager.gun2 == true)
                {
                    Instantiate(Bullet, BulletFirePoint[2].transform.position, BulletFirePoint[2].transform.rotation);
                }
                if (WeaponManager.gun3 == true)
                {
                    Instantiate(Bullet, BulletFirePoint[3].transform.position, BulletFirePoint[3].transform.rotation);
                }
                if (WeaponManager.gun4 == true)
                {
                    Instantiate(Bullet, BulletFirePoint[4].transform.position, BulletFirePoint[4].transform.rotation);
                }
                if (WeaponManager.gun5 == true)
                {
                    Instantiate(Bullet, BulletFirePoint[5].transform.position, BulletFirePoint[5].transform.rotation);
                }
                if (WeaponManager.gun6 == true)
                {
                    Instantiate(Bullet, BulletFirePoint[6].transform.position, BulletFirePoint[6].transform.rotation);
                }
                // Body hits and misses both get a fast plain bullet. Motion and the countdown keep
                // running.
                BulletMove.bulletfireSpeed = 500;


            }
            else
            {
                if (WeaponManager.gun0 == true)
                {
                    Instantiate(Bullet, BulletFirePoint[0].transform.position, BulletFirePoint[0].transform.rotation);
                }
                if (WeaponManager.gun1 == true)
                {
                    Instantiate(Bullet, BulletFirePoint[1].transform.position, BulletFirePoint[1].transform.rotation);
                }
                if (WeaponManager.gun2 == true)
                {
                    Instantiate(Bullet, BulletFirePoint[2].transform.position, BulletFirePoint[2].transform.rotation);
                }
                if (WeaponManager.gun3 == true)
                {
                    Instantiate(Bullet, BulletFirePoint[3].transform.position, BulletFirePoint[3].transform.rotation);
                }
                if (WeaponManager.gun4 == true)
                {
                    Instantiate(Bullet, BulletFirePoint[4].transform.position, BulletFirePoint[4].transform.rotation);
                }
                if (WeaponManager.gun5 == true)
                {
                    Instantiate(Bullet, BulletFirePoint[5].transform.position, BulletFirePoint[5].transform.rotation);
                }
                if (WeaponManager.gun6 == true)
                {
                    Instantiate(Bullet, BulletFirePoint[6].transform.position, BulletFirePoint[6].transform.rotation);
                }
                BulletMove.bulletfireSpeed = 500;

            }
            // The count never goes below zero, even when a shot is fired with no bullets left.
            if (BulletValue > 0)
            {
                BulletValue--;
            }
        }
    }
    #endregion
    #region COROUTINE Function
    /// <summary>
    /// Restarts the countdown chain after a delay; it is used by LateUpdate once a camera bullet
    /// has landed.
    /// </summary>
    IEnumerator WaitAndActiveTime(float WaitTime)
    {
        yield return new WaitForSeconds(WaitTime);
        DECREASE_TIME();
    }
    /// <summary>
    /// WaitForSeconds uses scaled time, so a pause (timeScale 0) also holds this delay.
    /// </summary>
    IEnumerator LevelFailActive(float WaitTime)
    {
        yield return new WaitForSeconds(WaitTime);

        // Disarms firing and re-enables the button, so a rewarded continue can fire again.
        fire = false;
        FireButton.interactable = true;

        #region Object Rotating .. Parachute .. Stick .. Tyre Controller
        // Stops all shared motion controllers, whatever the level, before the fail panel opens.
        RotateObject.RotationSpeedController = 0;
        MoveParachute.ParachuteController = 0;
        MovingTyre.TyreMoveSpeedController = 0;
        MovingBottleLeft.bottleMovingSpeedController = 0;
        MovingBottleRight.bottleMovingSpeedController = 0;
        #endregion

        #region  LEVELS CONVEYER ANIMATION BOOLS
        Level5Anim = false;
        Level6Anim = false; Level6Anim2 = false;
        Level7Anim = false; Level7Anim2 = false;
        Level8Anim = false; Level8Anim2 = false; Level8Anim3 = false;
        Level9Anim = false;
        Level10Anim = false; Level10Anim2 = false; Level10Anim3 = false;
        Level13Anim = false;
        Level11Anim = false;
        Level12Anim = false;
        Level15Anim = false;
        Level17Anim = false;
        Level22Anim = false;
        Level23Anim = false;
        Level24Anim = false;
        Level27Anim = false;
        Level12NewAnim = false;
        Level28Anim = false;
        Level30Anim = false;
        Level31Anim = false;
        Level32Anim = false;
        Level33Anim_1 = false; Level33Anim_2 = false;
        Level34Anim_1 = false; Level34Anim_2 = false; Level34Anim_3 = false;
        Level35Anim = false;
        Level37Anim_1 = false; Level37Anim_2 = false;
        Level38Anim = false;
        Level40Anim = false;
        Level41Anim = false;
        Level42Anim = false;
        Level46Anim = false;
        Level47Anim = false;
        Level48Anim = false;
        Level49Anim = false;
        Level50Anim = false;
        #endregion
        // Shows the fail panel and sets Timer, which freezes any countdown still pending.
        LEVEL_FAIL();
    }
    /// <summary>
    /// Same shutdown as LevelFailActive, then it records the win and reports an achievement when
    /// the finished level is one of the listed milestone roots.
    /// </summary>
    IEnumerator LevelCompleteActive(float WaitTime)
    {
        yield return new WaitForSeconds(WaitTime);
        fire = false;
        FireButton.interactable = true;

        #region Object Rotating .. Parachute .. Stick .. Tyre Controller
        RotateObject.RotationSpeedController = 0;
        MoveParachute.ParachuteController = 0;
        MovingTyre.TyreMoveSpeedController = 0;
        MovingBottleLeft.bottleMovingSpeedController = 0;
        MovingBottleRight.bottleMovingSpeedController = 0;
        #endregion

        #region  LEVELS CONVEYER ANIMATION BOOLS
        Level5Anim = false;
        Level6Anim = false; Level6Anim2 = false;
        Level7Anim = false; Level7Anim2 = false;
        Level8Anim = false; Level8Anim2 = false; Level8Anim3 = false;
        Level9Anim = false;
        Level10Anim = false; Level10Anim2 = false; Level10Anim3 = false;
        Level13Anim = false;
        Level11Anim = false;
        Level12Anim = false;
        Level15Anim = false;
        Level17Anim = false;
        Level22Anim = false;
        Level23Anim = false;
        Level24Anim = false;
        Level27Anim = false;
        Level12NewAnim = false;
        Level28Anim = false;
        Level30Anim = false;
        Level31Anim = false;
        Level32Anim = false;
        Level33Anim_1 = false; Level33Anim_2 = false;
        Level34Anim_1 = false; Level34Anim_2 = false; Level34Anim_3 = false;
        Level35Anim = false;
        Level37Anim_1 = false; Level37Anim_2 = false;
        Level38Anim = false;
        Level40Anim = false;
        Level41Anim = false;
        Level42Anim = false;
        Level46Anim = false;
        Level47Anim = false;
        Level48Anim = false;
        Level49Anim = false;
        Level50Anim = false;
        #endregion
        LEVEL_COMPLETE();

        // Each report is sent with 100 percent progress, and the callback result is ignored.
        if (Levels[4].activeInHierarchy) {  Debug.Log(""); Social.ReportProgress("ACHIEVEMENT_ID_LEVEL_5", 100.0f, (bool success) => {});}
        if (Levels[9].activeInHierarchy) { Social.ReportProgress("ACHIEVEMENT_ID_LEVEL_10", 100.0f, (bool success) => { });}
        if (Levels[14].activeInHierarchy) { Social.ReportProgress("ACHIEVEMENT_ID_LEVEL_15", 100.0f, (bool success) => { });}
        if (Levels[19].activeInHierarchy) { Social.ReportProgress("ACHIEVEMENT_ID_LEVEL_20", 100.0f, (bool success) => { });}
        if (Levels[24].activeInHierarchy) { Social.ReportProgress("ACHIEVEMENT_ID_LEVEL_25", 100.0f, (bool success) => { });}
        if (Levels[29].activeInHierarchy) { Social.ReportProgress("ACHIEVEMENT_ID_LEVEL_30", 100.0f, (bool success) => { });}
        if (Levels[34].activeInHierarchy) { Social.ReportProgress("ACHIEVEMENT_ID_LEVEL_35", 100.0f, (bool success) => { });}
        if (Levels[39].activeInHierarchy) { Social.ReportProgress("ACHIEVEMENT_ID_LEVEL_40", 100.0f, (bool success) => { });}
        if (Levels[49].activeInHierarchy) { Social.ReportProgress("ACHIEVEMENT_ID_LEVEL_50", 100.0f, (bool success) => { });}
        
    }
    #endregion


    #region SELECT GUN FUNCTION
    /// <summary>
    /// Shows one gun and its muzzle point. The else-if chain means that only the first true gun
    /// flag, from gun0 up, is shown. If no flag is set, no gun is activated.
    /// </summary>
    public void SelectGun()
    {
        if (WeaponManager.gun0 == true)
        {
            Guns[0].SetActive(true);
            BulletFirePoint[0].SetActive(true);
        }
        else if (WeaponManager.gun1 == true)
        {
            Guns[1].SetActive(true);
            BulletFirePoint[1].SetActive(true);
        }
        else if (WeaponManager.gun2 == true)
        {
            Guns[2].SetActive(true);
            BulletFirePoint[2].SetActive(true);
        }
        else if (WeaponManager.gun3 == true)
        {
            Guns[3].SetActive(true);
            BulletFirePoint[3].SetActive(true);
        }
        else if (WeaponManager.gun4 == true)
        {
            Guns[4].SetActive(true);
            BulletFirePoint[4].SetActive(true);
        }
        else if (WeaponManager.gun5 == true)
        {
            Guns[5].SetActive(true);
            BulletFirePoint[5].SetActive(true);
        }
        else if (WeaponManager.gun6 == true)
        {
            Guns[6].SetActive(true);
            BulletFirePoint[6].SetActive(true);
        }
    }
    #endregion
    #region   SELECT LEVEL FUNVTION
    /// <summary>
    /// Picks the level to play and makes its root the only active one.
    /// </summary>
    public void SelectLevel()
    {

        // On a fresh entry LevelNo comes from the selector. The loop keeps the last true index, so
        // if several entries are true, the highest one wins. If none is true, LevelNo keeps its
        // earlier static value.
        if (NextLevel == false)
        {
            for (int i = 0; i < 50; i++)
            {
                if (SLM.Level[i] == true)
                {
                    LevelNo = i;
                }
            }
        }

        // Exactly one root is active afterwards. LEVEL_CONTENT, the motion blocks and
        // LEVEL_COMPLETE all rely on that.
        for (int i = 0; i < 50; i++)
        {
            if (i == LevelNo)
            {
                Levels[i].SetActive(true);
            }
            else
            {
                Levels[i].SetActive(false);
            }
        }
    }
    #endregion
    #region PAUSE,RESUME,RETRY,CONTINUE AND HOME ALL BUTTONS FUNCTIONS
    
    /// <summary>
    /// timeScale 0 also freezes the WaitForSeconds countdown and outcome coroutines, so time stops
    /// draining while paused.
    /// </summary>
    public void PAUSE()
    {
        Instantiate(ButtonClickAudio, transform.position, transform.rotation);
        Time.timeScale = 0;
        AudioListener.pause = true;
        pauseButton.SetActive(false);
        pausePanel.SetActive(true);
        // The interstitial is shown after the pause panel is up.
        unityAdsExample.ShowAd();
    }
    public void RESUME()
    {
        Instantiate(ButtonClickAudio, transform.position, transform.rotation);
        Time.timeScale = 1;
        AudioListener.pause = false;
        pauseButton.SetActive(true);
        pausePanel.SetActive(false);
    }
    //---------------RETRY FUNCTION------------------//
    public void RETRY()
    {
        Instantiate(ButtonClickAudio, transform.position, transform.rotation);

        // timeScale is reset first, since a scene loaded while it is 0 would start frozen.
        Time.timeScale = 1;
        AudioListener.pause = false;
        SceneManager.LoadScene("GamePlay");
       
        // LoadScene finishes on a later frame, so these lines still run on the current scene's
        // objects. The static LevelFail reset carries over to the new scene.
        if (LevelFailPanel.activeInHierarchy == true)
        {
            FireButton.interactable = true;
            LevelFailPanel.SetActive(false);
            LevelFail = false;
        }
        StartApp.StartAppWrapper.loadAd();
        StartApp.StartAppWrapper.showAd();
    }

    //---CONTINUE GAME FUNCTION---//
    public void CONTINUE_GAME()
    {
        Instantiate(ButtonClickAudio, transform.position, transform.rotation);
        unityAdsExample.ShowRewardedAd();
    }
   
    //-------------HOME FUNCTION---------------//
    public void HOME()
    {
        Instantiate(ButtonClickAudio, transform.position, transform.rotation);

        // The objects are found by name. If no object has that name, Find returns null and nothing
        // is destroyed.
        Destroy(GameObject.Find("BackgroundMusicAudio"));
        Time.timeScale = 1;
        AudioListener.pause = false;
        NextLevel = false;
        SceneManager.LoadScene("SplashScreen");
        Destroy(GameObject.Find("SelectLevelManager"));

        if (LevelFailPanel.activeInHierarchy == true)
        {
            LevelFailPanel.SetActive(false);
            LevelFail = false;
        }
    }
    //---------------PLAY FUNCTION-----------------//
    public void PLAY()
    {

        Instantiate(ButtonClickAudio, transform.position, transform.rotation);
        // Timer must be false before DECREASE_TIME, or the countdown would not start.
        Timer = false;
        fire = true;
        LevelObjectivePanel.SetActive(false);
        LevelComplete = false;
        LevelFail = false;
        // A continued round keeps the bottle, time and bullet counts set in Update. A fresh round
        // reloads them from the level table.
        if (Continue_Game == false)
        {
           
            LEVEL_CONTENT();
        }
        // The first second is taken at once: for example, 60 becomes 59 here, then drops by one
        // each second.
        DECREASE_TIME();
        #region  LEVELS CONVEYER ANIMATION ...... PRE FUNCTION
        // Same root-to-motion mapping as in Update, applied at once so the level moves before the
        // first shot.
        if (Levels[4].activeInHierarchy) { Level5Anim = true; }

        if (Levels[5].activeInHierarchy) { Level6Anim = true; Level6Anim2 = true; }
        if (Levels[6].activeInHierarchy) { Level7Anim = true; Level7Anim2 = true; }
        if (Levels[7].activeInHierarchy) { Level8Anim = true; Level8Anim2 = true; Level8Anim3 = true; }
        if (Levels[9].activeInHierarchy) { Level9Anim = true; }
        if (Levels[8].activeInHierarchy) { Level10Anim = true; Level10Anim2 = true; Level10Anim3 = true; }
        if (Levels[14].activeInHierarchy) { Level11Anim = true; }
        if (Levels[3].activeInHierarchy) { Level12Anim = true; }
        if (Levels[12].activeInHierarchy) { Level13Anim = true; }
        if (Levels[13].activeInHierarchy) { MoveParachute.ParachuteController = 1; }
        if (Levels[10].activeInHierarchy) { Level15Anim = true; }
        if (Levels[15].activeInHierarchy) { RotateObject.RotationSpeedController = 1; }
        if (Levels[16].activeInHierarchy) { Level17Anim = true; }
        if (Levels[17].activeInHierarchy) { RotateObject.RotationSpeedController = 1; }
        if (Levels[18].activeInHierarchy) { RotateObject.RotationSpeedController = 1; }
        if (Levels[19].activeInHierarchy) { RotateObject.RotationSpeedController = 1; }
        if (Levels[20].activeInHierarchy) { RotateObject.RotationSpeedController = 1; }
        if (Levels[21].activeInHierarchy) { Level22Anim = false; RotateObject.RotationSpeedController = 1; MovingTyre.TyreMoveSpeedController = 1; }
        if (Levels[22].activeInHierarchy) { Level23Anim = true; RotateObject.RotationSpeedController = 1; }
        if (Levels[23].activeInHierarchy) { Level24Anim = true; RotateObject.RotationSpeedController = 1; }
        if (Levels[24].activeInHierarchy) { RotateObject.RotationSpeedController = 1; }
        if (Levels[25].activeInHierarchy) { RotateObject.RotationSpeedController = 1; MovingBottleLeft.bottleMovingSpeedController = 1; MovingBottleRight.bottleMovingSpeedController = 1; }
        if (Levels[26].activeInHierarchy) { Level27Anim = true; RotateObject.RotationSpeedController = 1; }
        if (Levels[11].activeInHierarchy) { Level12NewAnim = true; }
        if (Levels[27].activeInHierarchy) { Level28Anim = true; RotateObject.RotationSpeedController = 1; }
        if (Levels[28].activeInHierarchy) { RotateObject.RotationSpeedController = 1; }
        if (Levels[29].activeInHierarchy) { Level30Anim = true; }
        if (Levels[30].activeInHierarchy) { Level31Anim = true; RotateObject.RotationSpeedController = 1; }
        if (Levels[31].activeInHierarchy) { Level32Anim = true; RotateObject.RotationSpeedController = 1; }
        if (Levels[32].activeInHierarchy) { Level33Anim_1 = true; Level33Anim_2 = true; }
        if (Levels[33].activeInHierarchy) { Level34Anim_1 = true; Level34Anim_2 = true; Level34Anim_3 = true; }
        if (Levels[34].activeInHierarchy) { Level35Anim = true; }

        if (Levels[35].activeInHierarchy) { RotateObject.RotationSpeedController = 1;  }
        if (Levels[36].activeInHierarchy) { Level37Anim_1 = true; Level37Anim_2 = true; }
        if (Levels[37].activeInHierarchy) { Level38Anim = true; }
        if (Levels[38].activeInHierarchy) { RotateObject.RotationSpeedController = 1; }
        if (Levels[39].activeInHierarchy) { Level40Anim = true; }
        if (Levels[40].activeInHierarchy) { Level41Anim = true; }
        if (Levels[41].activeInHierarchy) { Level42Anim = true; }
        if (Levels[42].activeInHierarchy) { RotateObject.RotationSpeedController = 1; }

        if (Levels[43].activeInHierarchy) { RotateObject.RotationSpeedController = 1; MoveParachute.ParachuteController = 1; MovingBottleLeft.bottleMovingSpeedController = 1; MovingBottleRight.bottleMovingSpeedController = 1; }
        if (Levels[44].activeInHierarchy) { RotateObject.RotationSpeedController = 1; }
        if (Levels[45].activeInHierarchy) { ActiveTeruFalse.Active = true; }
        if (Levels[45].activeInHierarchy) { Level46Anim = true; RotateObject.RotationSpeedController = 1; }
        if (Levels[46].activeInHierarchy) { Level47Anim = true; RotateObject.RotationSpeedController = 1; }
        if (Levels[47].activeInHierarchy) { Level48Anim = true; RotateObject.RotationSpeedController = 1; }

        if (Levels[48].activeInHierarchy) { Level49Anim = true; }
        if (Levels[49].activeInHierarchy) { RotateObject.RotationSpeedController = 1; Level50Anim = true; }

        #endregion
    }
    #region  NEXT BUTTON FUNCTION
    /// <summary>
    /// Advances LevelNo and reloads the scene. NextLevel makes SelectLevel use this value instead
    /// of the selector. From the last root (index 49), 49 − 49 wraps back to index 0.
    /// </summary>
    public void NEXT_LEVEL()
    {
        Instantiate(ButtonClickAudio, transform.position, transform.rotation);
        NextLevel = true;

        if (Levels[49].activeInHierarchy)
        {
            LevelNo -= 49;
        }
        else
        {
            LevelNo++;
        }
        LevelCompletePanel.SetActive(false);
        SceneManager.LoadScene("GamePlay");
    }
    #endregion
    /// <summary>
    /// Opens an external store page through the system browser.
    /// </summary>
    public void MORE_GAMES()
    {
        Instantiate(ButtonClickAudio, transform.position, transform.rotation);
     
        Application.OpenURL("https://play.google.com/store/apps/developer?id=Sample%20Studio&hl=en");
    }
    #endregion
    #region  LEVEL CONTROLLER FUNCTION
    /// <summary>
    /// Shows the counts that LEVEL_CONTENT loaded, so it must be called after LEVEL_CONTENT.
    /// </summary>
    public void LEVEL_OBJECTIVE()
    {
        LevelObjectivePanel.SetActive(true);
        ObjTargetText.text = "" + BottleValue;
        ObjBulletText.text = "" + BulletValue;
        ObjTimeText.text = "" + TimeValue;
    }
    /// <summary>
    /// Shows the coins from this round and the saved total. GetInt returns 0 if "TotalScore" was
    /// never saved.
    /// </summary>
    public void LEVEL_COMPLETE()
    {
        LevelCompletePanel.SetActive(true);
        CompleteScore.text = "" + CoinValue;
        CompleteTotalScore.text = "" + PlayerPrefs.GetInt("TotalScore");

        // Marks the active root as done under a 1-based key: index 0 is saved as "LevelComplete1".
        for (int i = 0; i < 50; i++)
        {
            if (Levels[i].activeInHierarchy)
            {
                PlayerPrefs.SetInt("LevelComplete" + (i + 1), 1);
            }
        }
    }
    public void LEVEL_FAIL()
    {
        LevelFailPanel.SetActive(true);
        FailScore.text = "" + CoinValue;
        FailTotalScore.text = "" + PlayerPrefs.GetInt("TotalScore");
        // Setting Timer stops the countdown chain at its next tick.
        Timer = true;
    }
    /// <summary>
    /// Counts down one second per call and schedules itself one second later. The chain stops when
    /// time reaches 0, the level is complete or Timer is true. Each call that passes the checks
    /// starts its own chain.
    /// </summary>
    public void DECREASE_TIME()
    {
        if (TimeValue > 0)
        {
            if (LevelComplete == false)
            {
                if (Timer == false)
                {
                    TimeValue--;
                    StartCoroutine(DecreaseTime(1.0f));
                }
            }
        }
    }
    /// <summary>
    /// Runs on scaled time, so a pause stops the countdown.
    /// </summary>
    IEnumerator DecreaseTime(float WaitTime)
    {
        yield return new WaitForSeconds(WaitTime);
        DECREASE_TIME();
    }

    /// <summary>
    /// Resets the coins and loads the bottle, time and bullet counts of the active root. If no root
    /// is active, the counts keep their old values. Each level has more bullets than bottles; for
    /// example, level 1 has 4 bottles, 8 bullets and 60 seconds.
    /// </summary>
    public void LEVEL_CONTENT()
    {
        CoinValue = 0;

        if (Levels[0].activeInHierarchy)// LEVEL 1
        {
            BottleValue = 4; TimeValue = 60; BulletValue = 8;
        }
        if (Levels[1].activeInHierarchy)// LEVEL 2
        {
            BottleValue = 7; TimeValue = 60; BulletValue = 12;
        }
        if (Levels[2].activeInHierarchy)// LEVEL 3
        {
            BottleValue = 6; TimeValue = 50; BulletValue = 10;
        }
        if (Levels[3].activeInHierarchy)// LEVEL 4
        {
            BottleValue = 6; TimeValue = 50; BulletValue = 10;
        }
        if (Levels[4].activeInHierarchy)// LEVEL 5
        {
            BottleValue = 5; TimeValue = 50; BulletValue = 8;
        }
        if (Levels[5].activeInHierarchy)// LEVEL 6
        {
            BottleValue = 10; TimeValue = 60; BulletValue = 14;
        }
        if (Levels[6].activeInHierarchy)// LEVEL 7
        {
            BottleValue = 8; TimeValue = 60; BulletValue = 12;
        }
        if (Levels[7].activeInHierarchy)// LEVEL 8
        {
            BottleValue = 12; TimeValue = 60; BulletValue = 15;
        }
        if (Levels[8].activeInHierarchy)// LEVEL 9
        {
            BottleValue = 10; TimeValue =60; BulletValue = 12;
        }
        if (Levels[9].activeInHierarchy)// LEVEL 10
        {
            BottleValue = 9; TimeValue = 90; BulletValue = 12;
        }
        if (Levels[10].activeInHierarchy)// LEVEL 11
        {
            BottleValue = 7; TimeValue = 60; BulletValue = 10;
        }
        if (Levels[11].activeInHierarchy)// LEVEL 12
        {
            BottleValue = 13; TimeValue = 90; BulletValue = 16;
        }
        if (Levels[12].activeInHierarchy)// LEVEL 13
        {
            BottleValue = 9; TimeValue = 40; BulletValue = 12;
        }
        if (Levels[13].activeInHierarchy)// LEVEL 14
        {
            BottleValue = 8; TimeValue = 90; BulletValue = 18;
        }
        if (Levels[14].activeInHierarchy)// LEVEL 15
        {
            BottleValue = 10; TimeValue = 90; BulletValue = 14;
        }
        if (Levels[15].activeInHierarchy)// LEVEL 16
        {
            BottleValue = 14; TimeValue = 60; BulletValue = 18;
        }
        if (Levels[16].activeInHierarchy)// LEVEL 17
        {
            BottleValue = 7; TimeValue = 90; BulletValue = 12; 
        }
        if (Levels[17].activeInHierarchy)// LEVEL 18
        {
            BottleValue = 8; TimeValue = 60; BulletValue = 12;
        }
        if (Levels[18].activeInHierarchy)// LEVEL 19
        {
            BottleValue = 12; TimeValue = 60; BulletValue = 18;
        }
        if (Levels[19].activeInHierarchy)// LEVEL 20
        {
            BottleValue = 14; TimeValue = 60; BulletValue = 18;
        }
        if (Levels[20].activeInHierarchy)// LEVEL 21
        {
            BottleValue = 14; TimeValue = 90; BulletValue = 18;
        }
        if (Levels[21].activeInHierarchy)// LEVEL 22
        {
            BottleValue = 9; TimeValue = 60; BulletValue = 12;
        }
        if (Levels[22].activeInHierarchy)// LEVEL 23
        {
            BottleValue = 12; TimeValue = 60; BulletValue = 15;
        }
        if (Levels[23].activeInHierarchy)// LEVEL 24
        {
            BottleValue = 18; TimeValue = 90; BulletValue = 22;
        }
        if (Levels[24].activeInHierarchy)// LEVEL 25
        {
            BottleValue = 18; TimeValue = 60; BulletValue = 22;
        }
        if (Levels[25].activeInHierarchy)// LEVEL 26
        {
            BottleValue = 8; TimeValue = 120; BulletValue = 16;
        }
        if (Levels[26].activeInHierarchy)// LEVEL 27
        {
            BottleValue = 18; TimeValue = 90; BulletValue = 20;
        }
        if (Levels[27].activeInHierarchy)// LEVEL 28
        {
            BottleValue = 16; TimeValue = 90; BulletValue = 18;
        }
        if (Levels[28].activeInHierarchy)// LEVEL 29
        {
            BottleValue = 16; TimeValue = 120; BulletValue = 20;
        }
        if (Levels[29].activeInHierarchy)// LEVEL 30
        {
            BottleValue = 16; TimeValue = 120; BulletValue = 18;
        }
        if (Levels[30].activeInHierarchy)// LEVEL 31
        {
            BottleValue = 12; TimeValue = 120; BulletValue = 15;
        }
        if (Levels[31].activeInHierarchy)// LEVEL 32
        {
            BottleValue = 12; TimeValue = 120; BulletValue = 15;
        }
        if (Levels[32].activeInHierarchy)// LEVEL 33
        {
            BottleValue = 14; TimeValue = 120; BulletValue = 17;
        }
        if (Levels[33].activeInHierarchy)// LEVEL 34
        {
            BottleValue = 17; TimeValue = 120; BulletValue = 20;
        }
        if (Levels[34].activeInHierarchy)// LEVEL 35
        {
            BottleValue = 9; TimeValue = 120; BulletValue = 12;
        }
        if (Levels[35].activeInHierarchy)// LEVEL 36
        {
            BottleValue = 10; TimeValue = 120; BulletValue = 13;
        }
        if (Levels[36].activeInHierarchy)// LEVEL 37
        {
            BottleValue = 18; TimeValue = 120; BulletValue = 21;
        }
        if (Levels[37].activeInHierarchy)// LEVEL 38
        {
            BottleValue = 16; TimeValue = 120; BulletValue = 19;
        }
        if (Levels[38].activeInHierarchy)// LEVEL 39
        {
            BottleValue = 12; TimeValue = 120; BulletValue = 15;
        }
        if (Levels[39].activeInHierarchy)// LEVEL 40
        {
            BottleValue = 9; TimeValue = 120; BulletValue = 12;
        }
        if (Levels[40].activeInHierarchy)// LEVEL 41
        {
            BottleValue = 12; TimeValue = 180; BulletValue = 15;
        }
        if (Levels[41].activeInHierarchy)// LEVEL 42
        {
            BottleValue = 15; TimeValue = 180; BulletValue = 18;
        }
        if (Levels[42].activeInHierarchy)// LEVEL 43
        {
            BottleValue = 14; TimeValue = 180; BulletValue = 17;
        }
        if (Levels[43].activeInHierarchy)// LEVEL 44
        {
            BottleValue = 10; TimeValue = 180; BulletValue = 15;
        }
        if (Levels[44].activeInHierarchy)// LEVEL 45
        {
            BottleValue = 12; TimeValue = 180; BulletValue = 15;
        }
        if (Levels[45].activeInHierarchy)// LEVEL 46
        {
            BottleValue = 18; TimeValue = 180; BulletValue = 21;
        }
        if (Levels[46].activeInHierarchy)// LEVEL 47
        {
            BottleValue = 16; TimeValue = 180; BulletValue = 19;
        }
        if (Levels[47].activeInHierarchy)// LEVEL 48
        {
            BottleValue = 16; TimeValue = 180; BulletValue = 19;
        }
        if (Levels[48].activeInHierarchy)// LEVEL 49
        {
            BottleValue = 15; TimeValue = 180; BulletValue = 18;
        }
        if (Levels[49].activeInHierarchy)// LEVEL 50
        {
            BottleValue = 18; TimeValue = 180; BulletValue = 21;
        }
    }
    #endregion
}
