/*
 * Activates the Google Play Games platform, signs the player in at start unless they signed out
 * before, and reports the saved total score. Each frame it shows or hides the sign-in and sign-out
 * buttons from the static SignIn flag. The public button handlers play a click sound, then sign
 * in, sign out, or open the leaderboard or achievements screen.
 */
using UnityEngine;

public class AchievementLeaderboard : MonoBehaviour {
	public GameObject ButtonClickAudio;
	public static bool SignIn = false, SignOut;
	public GameObject SignInButton;
	public GameObject SignOutButton;

	// Use this for initialization
	void Start () {
		GooglePlayGames.PlayGamesPlatform.DebugLogEnabled = true;
		GooglePlayGames.PlayGamesPlatform.Activate();
		// SignOut is static, so once SIGN_OUT sets it, it stays true across scene loads and stops
		// automatic sign-in here.
		if(SignOut == false)
		{
			Social.localUser.Authenticate ((bool success) => {
				SignIn = success;
			});
		}
		Social.ReportScore(PlayerPrefs.GetInt("TotalScore"),"YOUR_LEADERBOARD_ID",(bool success) => {});
		
	}
	
	// Update is called once per frame
	void Update () {
		if (SignIn) {
			SignInButton.SetActive(false);
			SignOutButton.SetActive(true);		
		} else {
			SignInButton.SetActive(true);
			SignOutButton.SetActive(false);
		}
	}
	public void SIGN_IN()
	{
		Instantiate (ButtonClickAudio, this.transform.position, this.transform.rotation);
		Social.localUser.Authenticate ((bool success) => {
			SignIn = success;
		});
	}
	public void SIGN_OUT()
	{
		Instantiate (ButtonClickAudio, this.transform.position, this.transform.rotation);
		GooglePlayGames.PlayGamesPlatform.Instance.SignOut();
		SignIn = false;
		SignOut = true;
	}
	public void LEADER_BOARD()
	{
		Instantiate (ButtonClickAudio, this.transform.position, this.transform.rotation);
		Social.ShowLeaderboardUI ();
	}
	public void ACHIEVEMENT()
	{
		Instantiate (ButtonClickAudio, this.transform.position, this.transform.rotation);
		Social.ShowAchievementsUI ();
	}
}
