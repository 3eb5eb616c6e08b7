/*
 * Translates a fixed set of menu, store, daily-reward and help labels into one of ten languages,
 * chosen by an integer stored in PlayerPrefs under "Language". LANG raises a static counter by one
 * and stores it under that key. Update reads the key every frame, sets exactly one of the static
 * language flags and rewrites every referenced Text with that language's strings. Start copies the
 * stored value into the counter, and the Spanish branch resets the counter to 0 so the next press
 * stores 1, which Update shows as English; this closes the cycle 1 to 10. Stored values 0 and 1
 * both select English, and any value outside 0 to 10 matches no branch.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Every public Text field is written in each frame where a branch matches, so each one must be
/// assigned in the Inspector. An unassigned field throws when it is accessed, and the remaining
/// assignments of that branch are skipped for that frame. The counter and the language flags are
/// static, so every instance of this component shares them.
/// </summary>
public class MultiLanguage : MonoBehaviour {

	/// <summary>
	/// LANG copies this prefab with Instantiate at this object's position and rotation. Each press
	/// adds one new object to the scene, and nothing in this class removes it.
	/// </summary>
	public GameObject ButtonClickAudio;			// Audio Components.

	/// <summary>
	/// Set only by Update. In a frame whose stored value is 0 to 10, exactly one of these ten flags
	/// is true and the rest are false. Until such a frame they are all false, and a stored value
	/// outside that range leaves them as they were. Because they are static, other code can read
	/// them as MultiLanguage.English without a reference to an instance.
	/// </summary>
	public static bool English;					// Language properties.
	public static bool Arabic;
	public static bool Chinese;
	public static bool Dutch;
	public static bool French;
	public static bool Germen;
	public static bool Japanese;
	public static bool Portuguese;
	public static bool Russian;
	public static bool Spanish;
	/// <summary>
	/// Holds the value that LANG will increment and store next, so in the normal cycle it equals
	/// the stored language. It runs from 1 to 10 and drops to 0 only while Spanish is shown. Being
	/// static, it is initialized to 1 once per run and is not reset when this component is
	/// recreated. Start overwrites it only when the stored value is above 1.
	/// </summary>
	public static int  counter = 1;				// Language counter.

	/// <summary>
	/// Like every Text field below, this caption is rewritten every frame while the stored value is
	/// 0 to 10. A string set on it from other code therefore lasts only until the next Update.
	/// </summary>
	public Text LangButton;						// Language button UIText component.
	/// <summary>
	/// The sign-in and sign-out captions are both set in every frame, whichever one is on screen.
	/// This class never shows, hides or enables either of them.
	/// </summary>
	public Text SighInButton;					// Login button UIText component.
	public Text SighOutButton;					// Logout button UIText component.

	/// <summary>
	/// The settings panel labels are assigned in the same pass and the same order as every other
	/// field, once per frame, by whichever branch matches the stored value.
	/// </summary>
	public Text Settings;						// Settings Panel UITexts.
	public Text Music;
	public Text MusicOn;
	public Text MusicOff;
	public Text Sound;
	public Text SoundOn;
	public Text SoundOff;
	public Text Help;
	public Text Store;

	/// <summary>
	/// In every branch, each of the three range captions contains a \n, so it always wraps onto a
	/// second line at a fixed point instead of wherever the Text component would break it.
	/// </summary>
	public Text AdsFree;						// Store Panel UI Texts
	public Text UnlockAllWeapons;
	public Text UnlockAllLevels;
	public Text UnlockLevels6to10;
	public Text UnlockLevels11to20;
	public Text UnlockLevels21to30;

	/// <summary>
	/// In every branch except Arabic, Return receives a three-line message built with \n\n, which
	/// leaves its middle line empty.
	/// </summary>
	public Text DailyReward;					// DailyBonus Panel UI Texts
	public Text Claim;
	public Text Return;

	/// <summary>
	/// Every branch writes the day number as a digit after the translated word, with a space
	/// between them.
	/// </summary>
	public Text Day1;							// Daily Bonus List
	public Text Day2;
	public Text Day3;
	public Text Day4;
	public Text Day5;
	public Text Day6;
	public Text Day7;

	/// <summary>
	/// Every branch writes the same amounts here (500, 1000, 1500, 2500, 4000 and 5000) and sets
	/// Day7Coin to an empty string. These are display strings only; no coins are granted anywhere
	/// in this class.
	/// </summary>
	public Text Day1Coin;
	public Text Day2Coin;
	public Text Day3Coin;
	public Text Day4Coin;
	public Text Day5Coin;
	public Text Day6Coin;
	public Text Day7Coin;

	/// <summary>
	/// In every branch this pop-up heading receives the same string as DailyReward.
	/// </summary>
	public Text DailyRewardPopUp;
	public Text Great;

	/// <summary>
	/// In each branch, the messages for days 1 to 6 repeat the amounts from the Day1Coin to
	/// Day6Coin labels. Changing an amount therefore means editing both strings in all ten
	/// branches. The day 7 message names a gun instead of coins.
	/// </summary>
	public Text Day1ClaimCoin;
	public Text Day2ClaimCoin;
	public Text Day3ClaimCoin;
	public Text Day4ClaimCoin;
	public Text Day5ClaimCoin;
	public Text Day6ClaimCoin;
	public Text Day7ClaimCoin;

	/// <summary>
	/// In every branch, HelpTitle receives the same string as the Help caption. HelpContent always
	/// has two parts separated by an empty line made with \n\n.
	/// </summary>
	public Text HelpTitle;						// Help panel UI Texts
	public Text HelpContent;

	// Use this for initialization
	void Start () {
		// The counter follows the saved language, so LANG goes on to the next one after a restart.
		if (PlayerPrefs.GetInt("Language") > 1) {
			// For a stored 0 or 1, or for no stored key, which GetInt reads as 0, counter stays at
			// 1 and the first press stores 2. For a stored 10, counter becomes 10 here; the
			// Spanish branch of Update then zeroes it, and the next press stores 1.
			counter = PlayerPrefs.GetInt("Language");
		}
	}

	// Update is called once per frame
	void Update () {

		// Update reads the stored value fresh each frame, so a value saved by LANG shows on the
		// very next frame. GetInt returns 0 before anything has been stored, and LANG stores 1
		// after the wrap from Spanish. Both values must select English, or either a first launch
		// or the end of the cycle would show no language.
		if (PlayerPrefs.GetInt("Language") == 0 || PlayerPrefs.GetInt("Language") == 1) {
			// Each branch writes all ten flags, so the previous language's flag is cleared in the
			// same frame that the new one is set.
			English = true;
			Arabic  = false;
			Chinese = false;
			Dutch   = false;
			French  = false;
			Germen  = false;
			Japanese= false;
			Portuguese = false;
			Russian = false;
			Spanish = false;

			// Each line fetches a Text from the GameObject of the referenced component and sets
			// its string. This English block is also what a first launch shows, because a missing
			// key reads as 0.
			Settings.GetComponent<Text> ().text 					= "Settings";
			Music.GetComponent<Text> ().text 						= "MUSIC";
			MusicOn.GetComponent<Text> ().text 						= "ON";
			MusicOff.GetComponent<Text> ().text 					= "OFF";
			Sound.GetComponent<Text> ().text 						= "SOUND";
			SoundOn.GetComponent<Text> ().text 						= "ON";
			SoundOff.GetComponent<Text> ().text 					= "OFF";
			Help.GetComponent<Text> ().text 						= "HELP";
			LangButton.GetComponent<Text> ().text 					= "LANGUAGE";
			SighInButton.GetComponent<Text> ().text 				= "Sign In";
			SighOutButton.GetComponent<Text> ().text 				= "Sign Out";
			Store.GetComponent<Text> ().text 						= "Store";
			AdsFree.GetComponent<Text> ().text 						= "Ads Free";
			UnlockAllWeapons.GetComponent<Text> ().text 			= "Unlock All Weapons";
			UnlockAllLevels.GetComponent<Text> ().text 				= "Unlock All Levels";
			// The range bounds here, 6 to 10, 11 to 20 and 21 to 30, match the field names. Every
			// other branch keeps these same bounds in its own wording.
			UnlockLevels6to10.GetComponent<Text> ().text 			= "Unlock Levels\n6 to 10";
			UnlockLevels11to20.GetComponent<Text> ().text 			= "Unlock Levels\n11 to 20";
			UnlockLevels21to30.GetComponent<Text> ().text 			= "Unlock Levels\n21 to 30";
			DailyReward.GetComponent<Text> ().text 					= "DAILY REWARDS";
			Claim.GetComponent<Text> ().text 						= "CLAIM";
			// This message is written as three lines with an empty middle line, and this class
			// never writes anything into that gap.
			Return.GetComponent<Text> ().text 						= "Return in\n\nto claim your Reward";
			Day1.GetComponent<Text> ().text 						= "DAY 1";
			Day2.GetComponent<Text> ().text 						= "DAY 2";
			Day3.GetComponent<Text> ().text 						= "DAY 3";
			Day4.GetComponent<Text> ().text 						= "DAY 4";
			Day5.GetComponent<Text> ().text 						= "DAY 5";
			Day6.GetComponent<Text> ().text 						= "DAY 6";
			Day7.GetComponent<Text> ().text 						= "DAY 7";
			// These amounts are plain strings and are identical in all ten branches, so they do
			// not change with the language.
			Day1Coin.GetComponent<Text> ().text 					= "500";
			Day2Coin.GetComponent<Text> ().text 					= "1000";
			Day3Coin.GetComponent<Text> ().text 					= "1500";
			Day4Coin.GetComponent<Text> ().text 					= "2500";
			Day5Coin.GetComponent<Text> ().text 					= "4000";
			Day6Coin.GetComponent<Text> ().text 					= "5000";
			// This label is cleared rather than given an amount, and the day 7 claim message below
			// names a gun, not coins.
			Day7Coin.GetComponent<Text> ().text 					= "";
			DailyRewardPopUp.GetComponent<Text> ().text 			= "DAILY REWARDS";
			Great.GetComponent<Text> ().text 						= "GREAT";
			// Line for line, these message amounts match the Day1Coin to Day6Coin labels above.
			Day1ClaimCoin.GetComponent<Text> ().text 				= "YOU GOT 500 COINS!";
			Day2ClaimCoin.GetComponent<Text> ().text 				= "YOU GOT 1000 COINS!";
			Day3ClaimCoin.GetComponent<Text> ().text 				= "YOU GOT 1500 COINS!";
			Day4ClaimCoin.GetComponent<Text> ().text 				= "YOU GOT 2500 COINS!";
			Day5ClaimCoin.GetComponent<Text> ().text 				= "YOU GOT 4000 COINS!";
			Day6ClaimCoin.GetComponent<Text> ().text 				= "YOU GOT 5000 COINS!";
			Day7ClaimCoin.GetComponent<Text> ().text 				= "YOU GOT FREE GUN!";
			HelpTitle.GetComponent<Text> ().text 					= "HELP";
			HelpContent.GetComponent<Text> ().text 					= "Use your finger to control the gun\n\nShoot all bottle in time with relevent time";
		}

		else if (PlayerPrefs.GetInt("Language") == 2) {
			// Stored value 2 is reached with one LANG press from English, because counter goes
			// from 1 to 2.
			English = false;
			Arabic  = true;
			Chinese = false;
			Dutch   = false;
			French  = false;
			Germen  = false;
			Japanese= false;
			Portuguese = false;
			Russian = false;
			Spanish = false;

			// Apart from the strings, this block makes the same assignments in the same order as
			// the English block, including the unchanged coin amounts and the empty Day7Coin.
			Settings.GetComponent<Text> ().text 					= "إعدادات";
			Music.GetComponent<Text> ().text 						= "موسيقى";
			MusicOn.GetComponent<Text> ().text 						= "على";
			MusicOff.GetComponent<Text> ().text 					= "إيقاف";
			Sound.GetComponent<Text> ().text 						= "صوت";
			SoundOn.GetComponent<Text> ().text 						= "على";
			SoundOff.GetComponent<Text> ().text 					= "إيقاف";
			Help.GetComponent<Text> ().text 						= "مساعدة";
			LangButton.GetComponent<Text> ().text 					= "لغة";
			SighInButton.GetComponent<Text> ().text 				= "تسجيل الدخول";
			SighOutButton.GetComponent<Text> ().text 				= "خروج";
			Store.GetComponent<Text> ().text 						= "متجر";
			AdsFree.GetComponent<Text> ().text 						= "الإعلانات الحرة";
			UnlockAllWeapons.GetComponent<Text> ().text 			= "فتح جميع الأسلحة";
			UnlockAllLevels.GetComponent<Text> ().text 				= "فتح جميع المستويات";
			UnlockLevels6to10.GetComponent<Text> ().text 			= "فتح مستويات\n6-10";
			UnlockLevels11to20.GetComponent<Text> ().text 			= "فتح مستويات \n11-20";
			UnlockLevels21to30.GetComponent<Text> ().text 			= "فتح مستويات \n21-30";
			DailyReward.GetComponent<Text> ().text 					= "المكافآت اليومية";
			Claim.GetComponent<Text> ().text 						= "يطالب";
			Return.GetComponent<Text> ().text 						= "العودة في: إلى المطالبة بالمكافآت";
			Day1.GetComponent<Text> ().text 						= "يوم 1";
			Day2.GetComponent<Text> ().text 						= "يوم 2";
			Day3.GetComponent<Text> ().text 						= "يوم 3";
			Day4.GetComponent<Text> ().text 						= "يوم 4";
			Day5.GetComponent<Text> ().text 						= "يوم 5";
			Day6.GetComponent<Text> ().text 						= "يوم 6";
			Day7.GetComponent<Text> ().text 						= "يوم 7";
			Day1Coin.GetComponent<Text> ().text 					= "500";
			Day2Coin.GetComponent<Text> ().text 					= "1000";
			Day3Coin.GetComponent<Text> ().text 					= "1500";
			Day4Coin.GetComponent<Text> ().text 					= "2500";
			Day5Coin.GetComponent<Text> ().text 					= "4000";
			Day6Coin.GetComponent<Text> ().text 					= "5000";
			Day7Coin.GetComponent<Text> ().text 					= "";
			DailyRewardPopUp.GetComponent<Text> ().text 			= "المكافآت اليومية";
			Great.GetComponent<Text> ().text 						= "عظيم";
			Day1ClaimCoin.GetComponent<Text> ().text 				= "هل حصلت على 500 قطعة نقدية!";
			Day2ClaimCoin.GetComponent<Text> ().text 				= "هل حصلت على 1000 قطعة نقدية!";
			Day3ClaimCoin.GetComponent<Text> ().text 				= "هل حصلت على 1500 قطعة نقدية!";
			Day4ClaimCoin.GetComponent<Text> ().text 				= "هل حصلت على 2500 قطعة نقدية!";
			Day5ClaimCoin.GetComponent<Text> ().text 				= "هل حصلت على 4000 قطعة نقدية!";
			Day6ClaimCoin.GetComponent<Text> ().text 				= "هل حصلت على 5000 قطعة نقدية!";
			Day7ClaimCoin.GetComponent<Text> ().text 				= "حصلت بندقية مجانا!";
			HelpTitle.GetComponent<Text> ().text 					= "مساعدة";
			HelpContent.GetComponent<Text> ().text 					= "استخدام اصبعك للسيطرة على بندقية \n\n اطلاق النار على كل زجاجة في الوقت المناسب مع الوقت المناسب";
		}

		else if (PlayerPrefs.GetInt("Language") == 3) {
			// Stored value 3 is reached two presses after English.
			English = false;
			Arabic  = false;
			Chinese = true;
			Dutch   = false;
			French  = false;
			Germen  = false;
			Japanese= false;
			Portuguese = false;
			Russian = false;
			Spanish = false;

			Settings.GetComponent<Text> ().text 					= "设置";
			Music.GetComponent<Text> ().text 						= "音乐";
			MusicOn.GetComponent<Text> ().text 						= "上";
			MusicOff.GetComponent<Text> ().text 					= "关闭";
			Sound.GetComponent<Text> ().text 						= "声音";
			SoundOn.GetComponent<Text> ().text 						= "上";
			SoundOff.GetComponent<Text> ().text 					= "关闭";
			Help.GetComponent<Text> ().text 						= "帮帮我";
			LangButton.GetComponent<Text> ().text 					= "语言";
			SighInButton.GetComponent<Text> ().text 				= "签到";
			SighOutButton.GetComponent<Text> ().text 				= "登出";
			Store.GetComponent<Text> ().text 						= "商店";
			AdsFree.GetComponent<Text> ().text 						= "免费广告";
			UnlockAllWeapons.GetComponent<Text> ().text 			= "解锁所有武器";
			UnlockAllLevels.GetComponent<Text> ().text 				= "解锁所有级别";
			UnlockLevels6to10.GetComponent<Text> ().text 			= "解锁级别\n6到10";
			UnlockLevels11to20.GetComponent<Text> ().text 			= "解锁级别\n11到20";
			UnlockLevels21to30.GetComponent<Text> ().text 			= "解锁级别\n21到30";
			DailyReward.GetComponent<Text> ().text 					= "每日奖励";
			Claim.GetComponent<Text> ().text 						= "要求";
			Return.GetComponent<Text> ().text 						= "返回\n\n要领取奖励";
			Day1.GetComponent<Text> ().text 						= "天 1";
			Day2.GetComponent<Text> ().text 						= "天 2";
			Day3.GetComponent<Text> ().text 						= "天 3";
			Day4.GetComponent<Text> ().text 						= "天 4";
			Day5.GetComponent<Text> ().text 						= "天 5";
			Day6.GetComponent<Text> ().text 						= "天 6";
			Day7.GetComponent<Text> ().text 						= "天 7";
			Day1Coin.GetComponent<Text> ().text 					= "500";
			Day2Coin.GetComponent<Text> ().text 					= "1000";
			Day3Coin.GetComponent<Text> ().text 					= "1500";
			Day4Coin.GetComponent<Text> ().text 					= "2500";
			Day5Coin.GetComponent<Text> ().text 					= "4000";
			Day6Coin.GetComponent<Text> ().text 					= "5000";
			Day7Coin.GetComponent<Text> ().text 					= "";
			DailyRewardPopUp.GetComponent<Text> ().text 			= "每日奖励";
			Great.GetComponent<Text> ().text 						= "大";
			Day1ClaimCoin.GetComponent<Text> ().text 				= "你有500枚硬币！";
			Day2ClaimCoin.GetComponent<Text> ().text 				= "你有1000枚硬币！";
			Day3ClaimCoin.GetComponent<Text> ().text 				= "你有1500枚硬币！";
			Day4ClaimCoin.GetComponent<Text> ().text 				= "你有2500枚硬币！";
			Day5ClaimCoin.GetComponent<Text> ().text 				= "你有4000枚硬币！";
			Day6ClaimCoin.GetComponent<Text> ().text 				= "你有5000枚硬币！";
			Day7ClaimCoin.GetComponent<Text> ().text 				= "你有免费枪！";
			HelpTitle.GetComponent<Text> ().text 					= "帮帮我";
			HelpContent.GetComponent<Text> ().text 					= "使用手指控制枪\n\n在相关时间拍摄所有瓶子";
		}

		else if (PlayerPrefs.GetInt("Language") == 4) {
			// Stored value 4 is reached three presses after English.
			English = false;
			Arabic  = false;
			Chinese = false;
			Dutch   = true;
			French  = false;
			Germen  = false;
			Japanese= false;
			Portuguese = false;
			Russian = false;
			Spanish = false;

			// Every branch repeats the full list of assignments. A new Text field must be given a
			// string in all ten branches, or it keeps its previous text whenever a branch that
			// skips it is selected.
			Settings.GetComponent<Text> ().text 					= "instellingen";
			Music.GetComponent<Text> ().text 						= "MUZIEK";
			MusicOn.GetComponent<Text> ().text 						= "OP";
			MusicOff.GetComponent<Text> ().text 					= "UIT";
			Sound.GetComponent<Text> ().text 						= "GELUID";
			SoundOn.GetComponent<Text> ().text 						= "OP";
			SoundOff.GetComponent<Text> ().text 					= "UIT";
			Help.GetComponent<Text> ().text 						= "HELPEN";
			LangButton.GetComponent<Text> ().text 					= "TAAL";
			SighInButton.GetComponent<Text> ().text 				= "Aanmelden";
			SighOutButton.GetComponent<Text> ().text 				= "Afmelden";
			Store.GetComponent<Text> ().text 						= "Op te slaan";
			AdsFree.GetComponent<Text> ().text 						= "advertenties Gratis";
			UnlockAllWeapons.GetComponent<Text> ().text 			= "ontgrendelen alle wapen";
			UnlockAllLevels.GetComponent<Text> ().text 				= "ontgrendelen alle niveaus";
			UnlockLevels6to10.GetComponent<Text> ().text 			= "ontgrendelen niveaus\n6-10";
			UnlockLevels11to20.GetComponent<Text> ().text 			= "ontgrendelen niveaus\n11-20";
			UnlockLevels21to30.GetComponent<Text> ().text 			= "ontgrendelen niveaus\n21-30";
			DailyReward.GetComponent<Text> ().text 					= "DAGELIJKS BELONINGEN";
			Claim.GetComponent<Text> ().text 						= "VORDERING";
			Return.GetComponent<Text> ().text 						= "Terug in\n\nom je beloning claimen";
			Day1.GetComponent<Text> ().text 						= "DAG 1";
			Day2.GetComponent<Text> ().text 						= "DAG 2";
			Day3.GetComponent<Text> ().text 						= "DAG 3";
			Day4.GetComponent<Text> ().text 						= "DAG 4";
			Day5.GetComponent<Text> ().text 						= "DAG 5";
			Day6.GetComponent<Text> ().text 						= "DAG 6";
			Day7.GetComponent<Text> ().text 						= "DAG 7";
			Day1Coin.GetComponent<Text> ().text 					= "500";
			Day2Coin.GetComponent<Text> ().text 					= "1000";
			Day3Coin.GetComponent<Text> ().text 					= "1500";
			Day4Coin.GetComponent<Text> ().text 					= "2500";
			Day5Coin.GetComponent<Text> ().text 					= "4000";
			Day6Coin.GetComponent<Text> ().text 					= "5000";
			Day7Coin.GetComponent<Text> ().text 					= "";
			DailyRewardPopUp.GetComponent<Text> ().text 			= "DAGELIJKS BELONINGEN";
			Great.GetComponent<Text> ().text 						= "GROOT";
			Day1ClaimCoin.GetComponent<Text> ().text 				= "U KREEG 500 munten!";
			Day2ClaimCoin.GetComponent<Text> ().text 				= "U KREEG 1000 munten!";
			Day3ClaimCoin.GetComponent<Text> ().text 				= "U KREEG 1500 munten!";
			Day4ClaimCoin.GetComponent<Text> ().text 				= "U KREEG 2500 munten!";
			Day5ClaimCoin.GetComponent<Text> ().text 				= "U KREEG 4000 munten!";
			Day6ClaimCoin.GetComponent<Text> ().text 				= "U KREEG 5000 munten!";
			Day7ClaimCoin.GetComponent<Text> ().text 				= "je hebt gratis pistool!";
			HelpTitle.GetComponent<Text> ().text 					= "HELPEN";
			HelpContent.GetComponent<Text> ().text 					= "Gebruik uw vinger om het pistool te controleren \n\n Schiet alle fles in de tijd met de relevante tijd";
		}

		else if (PlayerPrefs.GetInt("Language") == 5) {
			// Stored value 5 is reached four presses after English.
			English = false;
			Arabic  = false;
			Chinese = false;
			Dutch   = false;
			French  = true;
			Germen  = false;
			Japanese= false;
			Portuguese = false;
			Russian = false;
			Spanish = false;

			Settings.GetComponent<Text> ().text 					= "Paramètres";
			Music.GetComponent<Text> ().text 						= "LA MUSIQUE";
			MusicOn.GetComponent<Text> ().text 						= "SUR";
			MusicOff.GetComponent<Text> ().text 					= "DE";
			Sound.GetComponent<Text> ().text 						= "DU SON";
			SoundOn.GetComponent<Text> ().text 						= "SUR";
			SoundOff.GetComponent<Text> ().text 					= "DE";
			Help.GetComponent<Text> ().text 						= "AIDEZ-MOI";
			LangButton.GetComponent<Text> ().text 					= "LA LANGUE";
			SighInButton.GetComponent<Text> ().text 				= "Se connecter";
			SighOutButton.GetComponent<Text> ().text 				= "Déconnexion";
			Store.GetComponent<Text> ().text 						= "le magasin";
			AdsFree.GetComponent<Text> ().text 						= "Annonces Gratuites";
			UnlockAllWeapons.GetComponent<Text> ().text 			= "Déverrouiller toutes les armes";
			UnlockAllLevels.GetComponent<Text> ().text 				= "Débloquer tous les niveaux";
			UnlockLevels6to10.GetComponent<Text> ().text 			= "Déverrouille les niveaux\n6 à 10";
			UnlockLevels11to20.GetComponent<Text> ().text 			= "Déverrouiller les niveaux\n11 à 20";
			UnlockLevels21to30.GetComponent<Text> ().text 			= "Déverrouiller les niveaux\n21 à 30";
			DailyReward.GetComponent<Text> ().text 					= "RÉCOMPENSES QUOTIDIENNES";
			Claim.GetComponent<Text> ().text 						= "PRÉTENDRE";
			Return.GetComponent<Text> ().text 						= "Retourner à\n\npour réclamer votre récompense";
			Day1.GetComponent<Text> ().text 						= "JOURNÉE 1";
			Day2.GetComponent<Text> ().text 						= "JOURNÉE 2";
			Day3.GetComponent<Text> ().text 						= "JOURNÉE 3";
			Day4.GetComponent<Text> ().text 						= "JOURNÉE 4";
			Day5.GetComponent<Text> ().text 						= "JOURNÉE 5";
			Day6.GetComponent<Text> ().text 						= "JOURNÉE 6";
			Day7.GetComponent<Text> ().text 						= "JOURNÉE 7";
			Day1Coin.GetComponent<Text> ().text 					= "500";
			Day2Coin.GetComponent<Text> ().text 					= "1000";
			Day3Coin.GetComponent<Text> ().text 					= "1500";
			Day4Coin.GetComponent<Text> ().text 					= "2500";
			Day5Coin.GetComponent<Text> ().text 					= "4000";
			Day6Coin.GetComponent<Text> ().text 					= "5000";
			Day7Coin.GetComponent<Text> ().text 					= "";
			DailyRewardPopUp.GetComponent<Text> ().text 			= "RÉCOMPENSES QUOTIDIENNES";
			Great.GetComponent<Text> ().text 						= "GÉNIAL";
			Day1ClaimCoin.GetComponent<Text> ().text 				= "VOUS AVEZ 500 MONNAIES!";
			Day2ClaimCoin.GetComponent<Text> ().text 				= "VOUS AVEZ 1000 MONNAIES!";
			Day3ClaimCoin.GetComponent<Text> ().text 				= "VOUS AVEZ 1500 MONNAIES!";
			Day4ClaimCoin.GetComponent<Text> ().text 				= "VOUS AVEZ 2500 MONNAIES!";
			Day5ClaimCoin.GetComponent<Text> ().text 				= "VOUS AVEZ 4000 MONNAIES!";
			Day6ClaimCoin.GetComponent<Text> ().text 				= "VOUS AVEZ 5000 MONNAIES!";
			Day7ClaimCoin.GetComponent<Text> ().text 				= "Vous avez obtenu le pistolet libre!";
			HelpTitle.GetComponent<Text> ().text 					= "AIDEZ-MOI";
			HelpContent.GetComponent<Text> ().text 					= "Utilisez votre doigt pour contrôler le pistolet \n\n Tirer tous les flacons à temps avec le temps pertinent";
		}

		else if (PlayerPrefs.GetInt("Language") == 6) {
			// Stored value 6 sets the flag named Germen to true. Other code reads that flag by
			// this exact name.
			English = false;
			Arabic  = false;
			Chinese = false;
			Dutch   = false;
			French  = false;
			Germen  = true;
			Japanese= false;
			Portuguese = false;
			Russian = false;
			Spanish = false;

			Settings.GetComponent<Text> ().text 					= "Einstellungen";
			Music.GetComponent<Text> ().text 						= "MUSIK";
			MusicOn.GetComponent<Text> ().text 						= "AUF";
			MusicOff.GetComponent<Text> ().text 					= "AUS";
			Sound.GetComponent<Text> ().text 						= "SOUND";
			SoundOn.GetComponent<Text> ().text 						= "AUF";
			SoundOff.GetComponent<Text> ().text 					= "AUS";
			Help.GetComponent<Text> ().text 						= "HILFE";
			LangButton.GetComponent<Text> ().text 					= "SPRACHE";
			SighInButton.GetComponent<Text> ().text 				= "Anmelden";
			SighOutButton.GetComponent<Text> ().text 				= "Ausloggen";
			Store.GetComponent<Text> ().text 						= "Geschäft";
			AdsFree.GetComponent<Text> ().text 						= "Anzeigen kostenlos";
			UnlockAllWeapons.GetComponent<Text> ().text 			= "Schalte alle waffe frei";
			UnlockAllLevels.GetComponent<Text> ().text 				= "Alle Ebenen freischalten";
			UnlockLevels6to10.GetComponent<Text> ().text 			= "Entsperrt die Stufen\n6 bis 10";
			UnlockLevels11to20.GetComponent<Text> ().text 			= "Entsperrt die Stufen\n11 bis 20";
			UnlockLevels21to30.GetComponent<Text> ().text 			= "Entsperrt die Stufen\n21 bis 30";
			DailyReward.GetComponent<Text> ().text 					= "TÄGLICHE BELOHNUNGEN";
			Claim.GetComponent<Text> ().text 						= "ANSPRUCH";
			Return.GetComponent<Text> ().text 						= "Rückkehr in\n\num Ihre Belohnung zu beanspruchen";
			Day1.GetComponent<Text> ().text 						= "TAG 1";
			Day2.GetComponent<Text> ().text 						= "TAG 2";
			Day3.GetComponent<Text> ().text 						= "TAG 3";
			Day4.GetComponent<Text> ().text 						= "TAG 4";
			Day5.GetComponent<Text> ().text 						= "TAG 5";
			Day6.GetComponent<Text> ().text 						= "TAG 6";
			Day7.GetComponent<Text> ().text 						= "TAG 7";
			Day1Coin.GetComponent<Text> ().text 					= "500";
			Day2Coin.GetComponent<Text> ().text 					= "1000";
			Day3Coin.GetComponent<Text> ().text 					= "1500";
			Day4Coin.GetComponent<Text> ().text 					= "2500";
			Day5Coin.GetComponent<Text> ().text 					= "4000";
			Day6Coin.GetComponent<Text> ().text 					= "5000";
			Day7Coin.GetComponent<Text> ().text 					= "";
			DailyRewardPopUp.GetComponent<Text> ().text 			= "TÄGLICHE BELOHNUNGEN";
			Great.GetComponent<Text> ().text 						= "GROSS";
			Day1ClaimCoin.GetComponent<Text> ().text 				= "SIE ERHALTEN 500 MÜNZEN!";
			Day2ClaimCoin.GetComponent<Text> ().text 				= "SIE ERHALTEN 1000 MÜNZEN!";
			Day3ClaimCoin.GetComponent<Text> ().text 				= "SIE ERHALTEN 1500 MÜNZEN!";
			Day4ClaimCoin.GetComponent<Text> ().text 				= "SIE ERHALTEN 2500 MÜNZEN!";
			Day5ClaimCoin.GetComponent<Text> ().text 				= "SIE ERHALTEN 4000 MÜNZEN!";
			Day6ClaimCoin.GetComponent<Text> ().text 				= "SIE ERHALTEN 5000 MÜNZEN!";
			Day7ClaimCoin.GetComponent<Text> ().text 				= "Du hast eine freie Pistole!";
			HelpTitle.GetComponent<Text> ().text 					= "HILFE";
			HelpContent.GetComponent<Text> ().text 					= "Verwenden Sie Ihren Finger, um die Waffe zu kontrollieren \n\n Schießen Sie alle Flasche in der Zeit mit relevanter Zeit";
		}

		else if (PlayerPrefs.GetInt("Language") == 7) {
			// Stored value 7 is reached six presses after English.
			English = false;
			Arabic  = false;
			Chinese = false;
			Dutch   = false;
			French  = false;
			Germen  = false;
			Japanese= true;
			Portuguese = false;
			Russian = false;
			Spanish = false;

			Settings.GetComponent<Text> ().text 					= "設定";
			Music.GetComponent<Text> ().text 						= "音楽";
			MusicOn.GetComponent<Text> ().text 						= "に";
			MusicOff.GetComponent<Text> ().text 					= "オフ";
			Sound.GetComponent<Text> ().text 						= "音";
			SoundOn.GetComponent<Text> ().text 						= "に";
			SoundOff.GetComponent<Text> ().text 					= "オフ";
			Help.GetComponent<Text> ().text 						= "助けて";
			LangButton.GetComponent<Text> ().text 					= "言語";
			SighInButton.GetComponent<Text> ().text 				= "サインイン";
			SighOutButton.GetComponent<Text> ().text 				= "サインアウト";
			Store.GetComponent<Text> ().text 						= "格納";
			AdsFree.GetComponent<Text> ().text 						= "無料広告";
			UnlockAllWeapons.GetComponent<Text> ().text 			= "すべての武器を解除する";
			UnlockAllLevels.GetComponent<Text> ().text 				= "すべてのレベルを解除する";
			// In this branch the \n comes after the level range, so the range sits on the first
			// line, while in the other branches it sits on the second.
			UnlockLevels6to10.GetComponent<Text> ().text 			= "レベル6〜10\nをアンロックする";
			UnlockLevels11to20.GetComponent<Text> ().text 			= "レベル11〜20\nをアンロックする";
			UnlockLevels21to30.GetComponent<Text> ().text 			= "レベル21〜30\nをアンロックする";
			DailyReward.GetComponent<Text> ().text 					= "毎日の報酬";
			Claim.GetComponent<Text> ().text 						= "請求";
			Return.GetComponent<Text> ().text 						= "戻る\n\nあなたの報酬を請求する";
			Day1.GetComponent<Text> ().text 						= "日 1";
			Day2.GetComponent<Text> ().text 						= "日 2";
			Day3.GetComponent<Text> ().text 						= "日 3";
			Day4.GetComponent<Text> ().text 						= "日 4";
			Day5.GetComponent<Text> ().text 						= "日 5";
			Day6.GetComponent<Text> ().text 						= "日 6";
			Day7.GetComponent<Text> ().text 						= "日 7";
			Day1Coin.GetComponent<Text> ().text 					= "500";
			Day2Coin.GetComponent<Text> ().text 					= "1000";
			Day3Coin.GetComponent<Text> ().text 					= "1500";
			Day4Coin.GetComponent<Text> ().text 					= "2500";
			Day5Coin.GetComponent<Text> ().text 					= "4000";
			Day6Coin.GetComponent<Text> ().text 					= "5000";
			Day7Coin.GetComponent<Text> ().text 					= "";
			DailyRewardPopUp.GetComponent<Text> ().text 			= "毎日の報酬";
			Great.GetComponent<Text> ().text 						= "すばらしいです";
			Day1ClaimCoin.GetComponent<Text> ().text 				= "あなたは500コインを手に入れました！";
			Day2ClaimCoin.GetComponent<Text> ().text 				= "あなたは1000コインを手に入れました！";
			Day3ClaimCoin.GetComponent<Text> ().text 				= "あなたは1500コインを手に入れました！";
			Day4ClaimCoin.GetComponent<Text> ().text 				= "あなたは2500コインを手に入れました！";
			Day5ClaimCoin.GetComponent<Text> ().text 				= "あなたは4000コインを手に入れました！";
			Day6ClaimCoin.GetComponent<Text> ().text 				= "あなたは5000コインを手に入れました！";
			Day7ClaimCoin.GetComponent<Text> ().text 				= "あなたは自由銃を手に入れました！";
			HelpTitle.GetComponent<Text> ().text 					= "助けて";
			HelpContent.GetComponent<Text> ().text 					= "ガンを制御するためにあなたの指を使用する\n\n関連する時間と時間内にすべてのボトルを撃つ";
		}

		else if(PlayerPrefs.GetInt("Language") == 8) {
			// Stored value 8 is reached seven presses after English.
			English = false;
			Arabic  = false;
			Chinese = false;
			Dutch   = false;
			French  = false;
			Germen  = false;
			Japanese= false;
			Portuguese = true;
			Russian = false;
			Spanish = false;

			Settings.GetComponent<Text> ().text 					= "Configurações";
			Music.GetComponent<Text> ().text 						= "MÚSICA";
			MusicOn.GetComponent<Text> ().text 						= "EM";
			MusicOff.GetComponent<Text> ().text 					= "FORA";
			Sound.GetComponent<Text> ().text 						= "SOM";
			SoundOn.GetComponent<Text> ().text 						= "EM";
			SoundOff.GetComponent<Text> ().text 					= "FORA";
			Help.GetComponent<Text> ().text 						= "SOCORRO";
			LangButton.GetComponent<Text> ().text 					= "LÍNGUA";
			SighInButton.GetComponent<Text> ().text 				= "Assinar em";
			SighOutButton.GetComponent<Text> ().text 				= "Sair";
			Store.GetComponent<Text> ().text 						= "Loja";
			AdsFree.GetComponent<Text> ().text 						= "Anúncios grátis";
			UnlockAllWeapons.GetComponent<Text> ().text 			= "Desbloquear todas as armas";
			UnlockAllLevels.GetComponent<Text> ().text 				= "Desbloquear todos os níveis";
			UnlockLevels6to10.GetComponent<Text> ().text 			= "Desbloqueia Níveis\n6 a 10";
			UnlockLevels11to20.GetComponent<Text> ().text 			= "Desbloqueia Níveis\n11 a 20";
			UnlockLevels21to30.GetComponent<Text> ().text 			= "Desbloqueia Níveis\n21 a 30";
			DailyReward.GetComponent<Text> ().text 					= "Recompensas diárias";
			Claim.GetComponent<Text> ().text 						= "AFIRMAÇÃO";
			Return.GetComponent<Text> ().text 						= "Retorne em\n\npara reivindicar sua recompensa";
			Day1.GetComponent<Text> ().text 						= "DIA 1";
			Day2.GetComponent<Text> ().text 						= "DIA 2";
			Day3.GetComponent<Text> ().text 						= "DIA 3";
			Day4.GetComponent<Text> ().text 						= "DIA 4";
			Day5.GetComponent<Text> ().text 						= "DIA 5";
			Day6.GetComponent<Text> ().text 						= "DIA 6";
			Day7.GetComponent<Text> ().text 						= "DIA 7";
			Day1Coin.GetComponent<Text> ().text 					= "500";
			Day2Coin.GetComponent<Text> ().text 					= "1000";
			Day3Coin.GetComponent<Text> ().text 					= "1500";
			Day4Coin.GetComponent<Text> ().text 					= "2500";
			Day5Coin.GetComponent<Text> ().text 					= "4000";
			Day6Coin.GetComponent<Text> ().text 					= "5000";
			Day7Coin.GetComponent<Text> ().text 					= "";
			DailyRewardPopUp.GetComponent<Text> ().text 			= "Recompensas diárias";
			Great.GetComponent<Text> ().text 						= "ÓTIMO";
			Day1ClaimCoin.GetComponent<Text> ().text 				= "VOCÊ OBTEVE 500 MOEDAS!";
			Day2ClaimCoin.GetComponent<Text> ().text 				= "VOCÊ OBTEVE 1000 MOEDAS!";
			Day3ClaimCoin.GetComponent<Text> ().text 				= "VOCÊ OBTEVE 1500 MOEDAS!";
			Day4ClaimCoin.GetComponent<Text> ().text 				= "VOCÊ OBTEVE 2500 MOEDAS!";
			Day5ClaimCoin.GetComponent<Text> ().text 				= "VOCÊ OBTEVE 4000 MOEDAS!";
			Day6ClaimCoin.GetComponent<Text> ().text 				= "VOCÊ OBTEVE 5000 MOEDAS!";
			Day7ClaimCoin.GetComponent<Text> ().text 				= "Você tem arma grátis!";
			HelpTitle.GetComponent<Text> ().text 					= "SOCORRO";
			HelpContent.GetComponent<Text> ().text 					= "Use o seu dedo para controlar a arma \n\n Shoot all bottle em tempo com o tempo relevante";
		}

		else if(PlayerPrefs.GetInt("Language") == 9) {
			// Stored value 9 is reached eight presses after English. One more press reaches
			// Spanish, the last branch.
			English = false;
			Arabic  = false;
			Chinese = false;
			Dutch   = false;
			French  = false;
			Germen  = false;
			Japanese= false;
			Portuguese = false;
			Russian = true;
			Spanish = false;

			Settings.GetComponent<Text> ().text 					= "настройки";
			Music.GetComponent<Text> ().text 						= "МУЗЫКА";
			MusicOn.GetComponent<Text> ().text 						= "НА";
			MusicOff.GetComponent<Text> ().text 					= "OT";
			Sound.GetComponent<Text> ().text 						= "звук";
			SoundOn.GetComponent<Text> ().text 						= "НА";
			SoundOff.GetComponent<Text> ().text 					= "OT";
			Help.GetComponent<Text> ().text 						= "ПОМОГИТЕ";
			LangButton.GetComponent<Text> ().text 					= "ЯЗЫК";
			SighInButton.GetComponent<Text> ().text 				= "Войти в систему";
			SighOutButton.GetComponent<Text> ().text 				= "Выход";
			Store.GetComponent<Text> ().text 						= "хранить";
			AdsFree.GetComponent<Text> ().text 						= "Объявления Бесплатные";
			UnlockAllWeapons.GetComponent<Text> ().text 			= "разблокировать все оружие";
			UnlockAllLevels.GetComponent<Text> ().text 				= "разблокировать все уровни";
			UnlockLevels6to10.GetComponent<Text> ().text 			= "Разблокирует Уровни от\n6 до 10";
			UnlockLevels11to20.GetComponent<Text> ().text 			= "Разблокирует Уровни от\n11 до 20";
			UnlockLevels21to30.GetComponent<Text> ().text 			= "Разблокирует Уровни от\n21 до 30";
			DailyReward.GetComponent<Text> ().text 					= "ЕЖЕДНЕВНЫЕ НАГРАДЫ";
			Claim.GetComponent<Text> ().text 						= "ЗАПРОС";
			Return.GetComponent<Text> ().text 						= "Возвращение в\n\nчтобы претендовать ваша награда";
			Day1.GetComponent<Text> ().text 						= "ДЕНЬ 1";
			Day2.GetComponent<Text> ().text 						= "ДЕНЬ 2";
			Day3.GetComponent<Text> ().text 						= "ДЕНЬ 3";
			Day4.GetComponent<Text> ().text 						= "ДЕНЬ 4";
			Day5.GetComponent<Text> ().text 						= "ДЕНЬ 5";
			Day6.GetComponent<Text> ().text 						= "ДЕНЬ 6";
			Day7.GetComponent<Text> ().text 						= "ДЕНЬ 7";
			Day1Coin.GetComponent<Text> ().text 					= "500";
			Day2Coin.GetComponent<Text> ().text 					= "1000";
			Day3Coin.GetComponent<Text> ().text 					= "1500";
			Day4Coin.GetComponent<Text> ().text 					= "2500";
			Day5Coin.GetComponent<Text> ().text 					= "4000";
			Day6Coin.GetComponent<Text> ().text 					= "5000";
			Day7Coin.GetComponent<Text> ().text 					= "";
			DailyRewardPopUp.GetComponent<Text> ().text 			= "ЕЖЕДНЕВНЫЕ НАГРАДЫ";
			Great.GetComponent<Text> ().text 						= "ВЕЛИКИЙ";
			Day1ClaimCoin.GetComponent<Text> ().text 				= "Вы получили 500 МОНЕТЫ!";
			Day2ClaimCoin.GetComponent<Text> ().text 				= "Вы получили 1000 МОНЕТЫ!";
			Day3ClaimCoin.GetComponent<Text> ().text 				= "Вы получили 1500 МОНЕТЫ!";
			Day4ClaimCoin.GetComponent<Text> ().text 				= "Вы получили 2500 МОНЕТЫ!";
			Day5ClaimCoin.GetComponent<Text> ().text 				= "Вы получили 4000 МОНЕТЫ!";
			Day6ClaimCoin.GetComponent<Text> ().text 				= "Вы получили 5000 МОНЕТЫ!";
			Day7ClaimCoin.GetComponent<Text> ().text 				= "Вы получили бесплатный пистолет!";
			HelpTitle.GetComponent<Text> ().text 					= "ПОМОГИТЕ";
			HelpContent.GetComponent<Text> ().text					= "Используйте свой палец, чтобы контролировать пистолет \n\n стрелять всю бутылку во времени с соответствующим время";
		}

		else if(PlayerPrefs.GetInt("Language") == 10) {
			// Stored value 10 is the highest value that any branch matches, and this is the only
			// branch that also changes counter.
			English = false;
			Arabic  = false;
			Chinese = false;
			Dutch   = false;
			French  = false;
			Germen  = false;
			Japanese= false;
			Portuguese = false;
			Russian = false;
			Spanish = true;

			Settings.GetComponent<Text> ().text 					= "Ajustes";
			Music.GetComponent<Text> ().text 						= "MÚSICA";
			MusicOn.GetComponent<Text> ().text 						= "EN";
			MusicOff.GetComponent<Text> ().text 					= "APAGADO";
			Sound.GetComponent<Text> ().text 						= "SOUND";
			SoundOn.GetComponent<Text> ().text 						= "ON";
			SoundOff.GetComponent<Text> ().text 					= "APAGADO";
			Help.GetComponent<Text> ().text 						= "AYUDA";
			LangButton.GetComponent<Text> ().text 					= "IDIOMA";
			SighInButton.GetComponent<Text> ().text 				= "Registrarse";
			SighOutButton.GetComponent<Text> ().text 				= "Desconectar";
			Store.GetComponent<Text> ().text 						= "Almacenar";
			AdsFree.GetComponent<Text> ().text 						= "Anuncios Gratis";
			UnlockAllWeapons.GetComponent<Text> ().text 			= "Desbloquear todas las armas";
			UnlockAllLevels.GetComponent<Text> ().text 				= "Desbloquear todos los niveles";
			UnlockLevels6to10.GetComponent<Text> ().text 			= "Desbloquea niveles de\n6 a 10";
			UnlockLevels11to20.GetComponent<Text> ().text 			= "Desbloquea niveles de\n11 a 20";
			UnlockLevels21to30.GetComponent<Text> ().text 			= "Desbloquea niveles de\n21 a 30";
			DailyReward.GetComponent<Text> ().text 					= "RECOMPENSAS DIARIAS";
			Claim.GetComponent<Text> ().text 						= "RECLAMACIÓN";
			Return.GetComponent<Text> ().text 						= "Regrese en\n\npara reclamar su Recompensa";
			Day1.GetComponent<Text> ().text 						= "DÍA 1";
			Day2.GetComponent<Text> ().text 						= "DÍA 2";
			Day3.GetComponent<Text> ().text 						= "DÍA 3";
			Day4.GetComponent<Text> ().text 						= "DÍA 4";
			Day5.GetComponent<Text> ().text 						= "DÍA 5";
			Day6.GetComponent<Text> ().text 						= "DÍA 6";
			Day7.GetComponent<Text> ().text 						= "DÍA 7";
			Day1Coin.GetComponent<Text> ().text 					= "500";
			Day2Coin.GetComponent<Text> ().text 					= "1000";
			Day3Coin.GetComponent<Text> ().text 					= "1500";
			Day4Coin.GetComponent<Text> ().text 					= "2500";
			Day5Coin.GetComponent<Text> ().text 					= "4000";
			Day6Coin.GetComponent<Text> ().text 					= "5000";
			Day7Coin.GetComponent<Text> ().text 					= "";
			DailyRewardPopUp.GetComponent<Text> ().text 			= "RECOMPENSAS DIARIAS";
			Great.GetComponent<Text> ().text 						= "ESTUPENDO";
			Day1ClaimCoin.GetComponent<Text> ().text 				= "USTED CONSIGUIÓ 500 MONEDAS!";
			Day2ClaimCoin.GetComponent<Text> ().text 				= "USTED CONSIGUIÓ 1000 MONEDAS!";
			Day3ClaimCoin.GetComponent<Text> ().text 				= "USTED CONSIGUIÓ 1500 MONEDAS!";
			Day4ClaimCoin.GetComponent<Text> ().text 				= "USTED CONSIGUIÓ 2500 MONEDAS!";
			Day5ClaimCoin.GetComponent<Text> ().text 				= "USTED CONSIGUIÓ 4000 MONEDAS!";
			Day6ClaimCoin.GetComponent<Text> ().text 				= "USTED CONSIGUIÓ 5000 MONEDAS!";
			Day7ClaimCoin.GetComponent<Text> ().text 				= "USTED CONSIGUIÓ EL ARMA LIBRE!";
			HelpTitle.GetComponent<Text> ().text 					= "AYUDA";
			HelpContent.GetComponent<Text> ().text 					= "Utilice su dedo para controlar la pistola \n\n Dispara todas las botellas a tiempo con el tiempo pertinente";
			// Resetting to 0 rather than 1 matters because LANG increments before it stores. On
			// the next press 0 becomes 1, and 1 selects English. This line runs in every frame
			// while Spanish is shown, which also covers the case where Start set counter to 10
			// from a stored 10. Without it, the next press would store 11, which matches no
			// branch, and the Spanish texts and flag would stay in place.
			counter = 0;
		}
	}

	/// <summary>
	/// Advances to the next language by spawning the click prefab, incrementing counter and storing
	/// the result under "Language". It changes no text itself; the next Update picks up the stored
	/// value and rewrites every label.
	/// </summary>
	public void LANG()
	{
		// Spawns a copy of the click audio prefab at this object's position and rotation, once on
		// every press, before the language changes.
		Instantiate (ButtonClickAudio, transform.position, transform.rotation);
		// Trace: starting from English with counter at 1, successive presses store 2, 3 and so on
		// up to 10. Once Update has zeroed counter in the Spanish branch, the next press stores 1
		// and English returns.
		counter++;
		// This is the only write to this key in the class. Update reads the new value on the next
		// frame, and Start reads it on the next launch.
		PlayerPrefs.SetInt("Language", counter);
	}
}
