/*
 * Drives the level-select screen. Start reads the LevelComplete0 to LevelComplete49 keys from
 * PlayerPrefs to unlock levels and show or hide their images and locks. It counts the unlocked
 * levels into Active_Level and uses that count to slide to one of five ten-level pages, then
 * highlights the matching level image. Next and Previous move between pages by changing next_count
 * and playing the slide animations. OnClickedButton selects a level by its button name; Continue
 * then loads GamePlay for that level if it is unlocked. The object survives scene loads until BACK
 * destroys it, so its Level selection stays alive after GamePlay loads.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine.Advertisements;

public class SelectLevelManager : MonoBehaviour {

	/// <summary>
	/// Starts at -1 and goes up once for each unlocked level, so it ends as the count minus one,
	/// not the highest index. For example, if levels 0, 1 and 5 are unlocked, it ends at 2.
	/// </summary>
	int Active_Level=-1;
	public GameObject MainMenu;
	public GameObject LevelNoScreen1,LevelNoScreen2,LevelNoScreen3,LevelNoScreen4,LevelNoScreen5;
	public GameObject LoadingPanel;
	public GameObject Continue_Button;
	public GameObject StorePanel;
	public GameObject Screen1,Screen2;
	public GameObject NextButtonStore,PrevButtonStore;

	/// <summary>
	/// Each of these arrays is indexed by level 0 to 49 and needs at least 50 entries, or Start
	/// goes out of range.
	/// </summary>
	public GameObject[] Level_Image;
	public GameObject[] Level_Lock_Image;
	public GameObject[] Button_Lock_Image;
	public GameObject[] ImageGlow;
	public Button[] LevelNoButton;
	int indexNo;
	/// <summary>
	/// Holds the selected level: at most one entry is true after OnClickedButton.
	/// </summary>
	public bool[] Level;

	/// <summary>
	/// Animators for the five pages, each holding ten level buttons.
	/// </summary>
	Animator LevelNo1, LevelNo2, LevelNo3, LevelNo4, LevelNo5;

	public Button nextButton;
	public Button prevButton;
	/// <summary>
	/// next_count is the page currently shown, from 0 to 4.
	/// </summary>
	float next_count,prev_count;

	public Text CoinText;

	public GameObject GunShootAudio;
	public GameObject GlassBrokenAudio;
	public GameObject BackgroundMusicAudio;
	public GameObject ButtonClickAudio;


	void Awake () {

	}

	// Use this for initialization
	void Start () {

		// PlayerPrefs.GetInt returns 0 when TotalScore has never been saved.
		CoinText.text = "  " + PlayerPrefs.GetInt ("TotalScore");

		LevelNo1 = LevelNoScreen1.GetComponent<Animator> ();
		LevelNo2 = LevelNoScreen2.GetComponent<Animator> ();
		LevelNo3 = LevelNoScreen3.GetComponent<Animator> ();
		LevelNo4 = LevelNoScreen4.GetComponent<Animator> ();
		LevelNo5 = LevelNoScreen5.GetComponent<Animator> ();

		// Level 0 is always unlocked, so Active_Level ends at least at 0 and the first page is
		// always chosen when nothing else is complete.
		PlayerPrefs.SetInt ("LevelComplete0",1);

		for(int i=0;i<50;i++){
			if(PlayerPrefs.GetInt("LevelComplete"+i)==1){
				Active_Level++;
				Level [i] = true;
				Level_Image[i].SetActive (true);
				Debug.Log (" = " + PlayerPrefs.GetInt ("LevelComplete" + i));
			}
			else{
				Level[i]=false;
				Level_Image[i].SetActive (false);
			}
		}

		for (int i = 0; i < 50; i++) {
			if (PlayerPrefs.GetInt ("LevelComplete" + i) == 1) {
				Level_Lock_Image [i].SetActive (false);
				Button_Lock_Image [i].SetActive (false);
			} else {
				Level_Lock_Image [i].SetActive (true);
				Button_Lock_Image [i].SetActive (true);
			}
		}

		indexNo = 0;

		// Keeps this object, and its Level array, alive when GamePlay is loaded.
		DontDestroyOnLoad (this.gameObject);

		// The page is Active_Level divided by ten. For example, Active_Level 25 sets next_count to
		// 2, plays L2_0_Min1 to slide page 2 out and L3_1_0 to slide page 3 in, and makes the
		// previous button usable.
		if (Active_Level <= 9) {
			Debug.Log ("Active level < 9 = " + Active_Level);
			LevelNo1.GetComponent<Animator> ().Play ("L1_Min1_0");
		}

		if (Active_Level > 9 && Active_Level < 20) {
			next_count = 1;
			LevelNo1.GetComponent<Animator> ().Play ("L1_0_Min1");
			LevelNo2.GetComponent<Animator> ().Play ("L2_1_0");
			prevButton.GetComponent<Image> ().color = new Color32 (255, 255, 255, 255);
			prevButton.interactable = true;
		}

		if (Active_Level > 19 && Active_Level < 30) {
			next_count = 2;
			LevelNo2.GetComponent<Animator> ().Play ("L2_0_Min1");
			LevelNo3.GetComponent<Animator> ().Play ("L3_1_0");
			prevButton.GetComponent<Image> ().color = new Color32 (255, 255, 255, 255);
			prevButton.interactable = true;
		}

		if (Active_Level > 29 && Active_Level < 40) {
			next_count = 3;
			LevelNo3.GetComponent<Animator> ().Play ("L3_0_Min1");
			LevelNo4.GetComponent<Animator> ().Play ("L4_1_0");
			prevButton.GetComponent<Image> ().color = new Color32 (255, 255, 255, 255);
			prevButton.interactable = true;
		}

		// The last page also hides the next button and makes it unusable, as Next does when it
		// reaches 4.
		if (Active_Level > 39 && Active_Level < 50) {
			next_count = 4;
			LevelNo4.GetComponent<Animator> ().Play ("L4_0_Min1");
			LevelNo5.GetComponent<Animator> ().Play ("L5_1_0");
			prevButton.GetComponent<Image> ().color = new Color32 (255, 255, 255, 255);
			prevButton.interactable = true;
			nextButton.GetComponent<Image> ().color = new Color32 (0, 0, 0, 0);
			nextButton.interactable = false;
		}

		// Only the image at index Active_Level glows.
		for (int i = 0; i < 50; i++) {
			if (i == Active_Level) {
				ImageGlow [i].SetActive (true);
			} else {
				ImageGlow [i].SetActive (false);
			}
		}
	}
	
	// Update is called once per frame
	void Update () {
		// While UnlockAllLevels is 1, this writes LevelComplete1 to LevelComplete50 on every
		// frame. The images and locks were set up in Start, so the screen shows the change only
		// the next time Start runs.
		if(PlayerPrefs.GetInt("UnlockAllLevels")==1){
			for(int i=0;i<50;i++){
				PlayerPrefs.SetInt ("LevelComplete" + (i + 1), 1);
			}
		}
	}

	public void Next () {
		Instantiate (ButtonClickAudio, this.transform.position, this.transform.rotation);
		// The page moves forward by one. Only next_count 4 disables the button; values 1 to 3 just
		// slide the next pair of pages.
		next_count++;
		if (next_count == 1) {
			LevelNo1.GetComponent<Animator> ().Play ("L1_0_Min1");
			LevelNo2.GetComponent<Animator> ().Play ("L2_1_0");
			prevButton.GetComponent<Image> ().color = new Color32 (255, 255, 255, 255);
			prevButton.interactable = true;
		}

		if (next_count == 2) {
			LevelNo2.GetComponent<Animator> ().Play ("L2_0_Min1");
			LevelNo3.GetComponent<Animator> ().Play ("L3_1_0");
		}

		if (next_count == 3) {
			LevelNo3.GetComponent<Animator> ().Play ("L3_0_Min1");
			LevelNo4.GetComponent<Animator> ().Play ("L4_1_0");
		}	

		if (next_count == 4) {
			LevelNo4.GetComponent<Animator> ().Play ("L4_0_Min1");
			LevelNo5.GetComponent<Animator> ().Play ("L5_1_0");
			prevButton.GetComponent<Image> ().color = new Color32 (255, 255, 255, 255);
			prevButton.interactable = true;
			nextButton.GetComponent<Image> ().color = new Color32 (0, 0, 0, 0);
			nextButton.interactable = false;
		}
	}

	public void Previous () {
		Instantiate (ButtonClickAudio, this.transform.position, this.transform.rotation);
		// Moving back to 0 hides the previous button, and moving back to 3 shows the next button
		// again.
		next_count--;
		if (next_count == 0) {
			LevelNo1.GetComponent<Animator> ().Play ("L1_Min1_0");
			LevelNo2.GetComponent<Animator> ().Play ("L2_0_1");
			nextButton.GetComponent<Image> ().color = new Color32 (255, 255, 255, 255);
			nextButton.interactable = true;
			prevButton.GetComponent<Image> ().color = new Color32 (0, 0, 0, 0);
			prevButton.interactable = false;
		}

		if (next_count == 1) {
			LevelNo3.GetComponent<Animator> ().Play ("L3_0_1");
			LevelNo2.GetComponent<Animator> ().Play ("L2_Min1_0");
		}

		if (next_count == 2) {
			LevelNo4.GetComponent<Animator> ().Play ("L4_0_1");
			LevelNo3.GetComponent<Animator> ().Play ("L3_Min1_0");
		}	

		if (next_count == 3) {
			LevelNo5.GetComponent<Animator> ().Play ("L5_0_1");
			LevelNo4.GetComponent<Animator> ().Play ("L4_Min1_0");
			nextButton.GetComponent<Image> ().color = new Color32 (255, 255, 255, 255);
			nextButton.interactable = true;
		}
	}

	public void OnClickedButton () {
		Instantiate (ButtonClickAudio, this.transform.position, this.transform.rotation);

		// Button names are compared exactly: Button_Level1 gives index 0 and Button_Level50 gives
		// index 49. If no name matches, indexNo keeps its last value. An object must be currently
		// selected in the EventSystem.
		for (int i = 0; i < 51; i++) {
			if (EventSystem.current.currentSelectedGameObject.name == "Button_Level" + i) {
				indexNo = i - 1;
			}
		}

		// Shows and animates only the chosen level's image and marks it alone as selected in
		// Level.
		for (int i = 0; i < 50; i++) {
			if (i == indexNo) {
				Debug.Log ("Index No = " + indexNo);
				Level_Image [i].SetActive (true);
				Level_Image [i].GetComponent<Animation> ().Play ("LevelImage");
				Level[i]=true;
			}
			else {
				Level_Image [i].SetActive (false);
				Level[i]=false;
			}
		}
		
		// The Continue button appears only when the chosen level's LevelComplete key is 1.
		for (int i = 0; i < 50; i++) {
			if (PlayerPrefs.GetInt ("LevelComplete" + indexNo) == 1) {
				Continue_Button.SetActive (true);
			} else {
				Continue_Button.SetActive (false);
			}
		}
	}
	
	public void Continue () {
		Instantiate (ButtonClickAudio, this.transform.position, this.transform.rotation);

			// Level 0 is loaded without a key check because Start always saves it as complete. Any
			// other selected level also needs its LevelComplete key to be 1.
			if (Level [0]) {
				LoadingPanel.SetActive (true);
				SceneManager.LoadScene ("GamePlay");
			} else {
				for (int i = 1; i < 50; i++) {
					if (Level [i] && PlayerPrefs.GetInt ("LevelComplete" + i) == 1) {
						LoadingPanel.SetActive (true);
						SceneManager.LoadScene ("GamePlay");
					} else {

					}
				}
			}
	}

	public void UnloackAllLevel () {
		Instantiate (ButtonClickAudio, this.transform.position, this.transform.rotation);
	}

	/// <summary>
	/// Destroys this object because DontDestroyOnLoad would otherwise keep it alive in the
	/// SelectWeapon scene.
	/// </summary>
	public void BACK () {
		Instantiate (ButtonClickAudio, this.transform.position, this.transform.rotation);
		SceneManager.LoadScene ("SelectWeapon");
		Destroy (this.gameObject);
	}

	public void STORE () {
		Instantiate (ButtonClickAudio, this.transform.position, this.transform.rotation);
		StorePanel.SetActive (true);
	}

	public void STORE_BACK () {
		Instantiate (ButtonClickAudio, this.transform.position, this.transform.rotation);
		StorePanel.SetActive (false);
	}

	/// <summary>
	/// STORE_NEXT and STORE_PREVIOUS swap which store screen is shown and which page button is
	/// visible.
	/// </summary>
	public void STORE_NEXT () {
		Instantiate (ButtonClickAudio, this.transform.position, this.transform.rotation);
		Screen1.SetActive (true);
		Screen2.SetActive (false);
		NextButtonStore.SetActive (false);
		PrevButtonStore.SetActive (true);
	}

	public void STORE_PREVIOUS () {
		Instantiate (ButtonClickAudio, this.transform.position, this.transform.rotation);
		Screen1.SetActive (false);
		Screen2.SetActive (true);
		NextButtonStore.SetActive (true);
		PrevButtonStore.SetActive (false);
	}
}
