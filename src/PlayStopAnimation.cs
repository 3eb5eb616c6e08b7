/*
 * Each frame, turns the Animator component on or off for a fixed set of scene objects, based on
 * static flags held by GameManager. Update copies every flag's current value into the matching
 * Animator's enabled property. An object's animation therefore runs only while its flag is true,
 * and it stops advancing as soon as the flag goes false. Most objects follow one flag. Some groups
 * of two or three objects follow their flags together: the whole group runs only when every flag
 * in it is true. GameManager alone decides the state, and this component has no state of its own
 * beyond the object references.
 */
using UnityEngine;

public class PlayStopAnimation : MonoBehaviour {
	
	/// <summary>
	/// Every field must be assigned in the inspector to an object that carries an Animator, because
	/// Update dereferences all of them on every frame, whatever level is being played. Names ending
	/// in 2, 3 or _1, _2, _3 belong to the same group as their base name.
	/// </summary>
	public GameObject Level5Anim;
	public GameObject Level6Anim;
	public GameObject Level6Anim2;
	public GameObject Level7Anim;
	public GameObject Level7Anim2;
	public GameObject Level8Anim;
	public GameObject Level8Anim2;
	public GameObject Level8Anim3;
	public GameObject Level9Anim;
	public GameObject Level10Anim;
	public GameObject Level10Anim2;
	public GameObject Level10Anim3;
	public GameObject Level11Anim;
	public GameObject Level12Anim;
	public GameObject Level13Anim;
	public GameObject Level15Anim;
	public GameObject Level17Anim;
	public GameObject Level22Anim;
	public GameObject Level23Anim;
	public GameObject Level24Anim;
	public GameObject Level27Anim;
	public GameObject Level12NewAnim;
	public GameObject Level28Anim;
	public GameObject Level30Anim;
	public GameObject Level31Anim;
	public GameObject Level32Anim;
	public GameObject Level33Anim_1;
	public GameObject Level33Anim_2;
	public GameObject Level34Anim_1;
	public GameObject Level34Anim_2;
	public GameObject Level34Anim_3;
	public GameObject Level35Anim;
	public GameObject Level37Anim_1;
	public GameObject Level37Anim_2;
	public GameObject Level38Anim;
	public GameObject Level40Anim;
	public GameObject Level41Anim;
	public GameObject Level42Anim;
	public GameObject Level46Anim;
	public GameObject Level47Anim;
	public GameObject Level48Anim;
	public GameObject Level49Anim;
	public GameObject Level50Anim;

	/// <summary>
	/// Empty; all work happens in Update, so the first frame already applies the flags.
	/// </summary>
	void Start () {
	}
	
	/// <summary>
	/// This runs every frame, so any enabled value set on these Animators from elsewhere is
	/// overwritten on the next frame. A flag change in GameManager takes effect within one frame.
	/// </summary>
	void Update () {

		if (GameManager.Level5Anim) {
			Level5Anim.GetComponent<Animator> ().enabled = true;
		} else {
			Level5Anim.GetComponent<Animator> ().enabled = false;
		}

		// One flag drives both level 6 objects, so they always start and stop together.
		if (GameManager.Level6Anim) {
			Level6Anim.GetComponent<Animator> ().enabled = true;
			Level6Anim2.GetComponent<Animator>().enabled = true;
		} else {
			Level6Anim.GetComponent<Animator> ().enabled = false;
			Level6Anim2.GetComponent<Animator>().enabled = false;
		}

		// Both flags must be true. For example, if Level7Anim is true and Level7Anim2 is false,
		// both animators are disabled, not just the second one.
		if (GameManager.Level7Anim && GameManager.Level7Anim2) {
			Level7Anim.GetComponent<Animator> ().enabled = true;
			Level7Anim2.GetComponent<Animator>().enabled = true;
		} else {
			Level7Anim.GetComponent<Animator> ().enabled = false;
			Level7Anim2.GetComponent<Animator>().enabled = false;
		}

		// A three-way AND: if any one of the three level 8 flags is false, all three animators
		// stop.
		if (GameManager.Level8Anim && GameManager.Level8Anim2 && GameManager.Level8Anim3) {
			Level8Anim.GetComponent<Animator> ().enabled = true;
			Level8Anim2.GetComponent<Animator>().enabled = true;
			Level8Anim3.GetComponent<Animator>().enabled = true;
		} else {
			Level8Anim.GetComponent<Animator> ().enabled = false;
			Level8Anim2.GetComponent<Animator>().enabled = false;
			Level8Anim3.GetComponent<Animator>().enabled = false;
		}

		if (GameManager.Level9Anim) {
			Level9Anim.GetComponent<Animator> ().enabled = true;
		} else {
			Level9Anim.GetComponent<Animator> ().enabled = false;
		}

		// Same three-flag rule as level 8, applied to the level 10 objects.
		if (GameManager.Level10Anim && GameManager.Level10Anim2 && GameManager.Level10Anim3) {
			Level10Anim.GetComponent<Animator> ().enabled = true;
			Level10Anim2.GetComponent<Animator>().enabled = true;
			Level10Anim3.GetComponent<Animator>().enabled = true;
		} else {
			Level10Anim.GetComponent<Animator> ().enabled = false;
			Level10Anim2.GetComponent<Animator>().enabled = false;
			Level10Anim3.GetComponent<Animator>().enabled = false;
		}

		if (GameManager.Level11Anim) {
			Level11Anim.GetComponent<Animator> ().enabled = true;
		} else {
			Level11Anim.GetComponent<Animator> ().enabled = false;
		}

		if (GameManager.Level12Anim) {
			Level12Anim.GetComponent<Animator> ().enabled = true;
		} else {
			Level12Anim.GetComponent<Animator> ().enabled = false;
		}

		if (GameManager.Level13Anim) {
			Level13Anim.GetComponent<Animator> ().enabled = true;
		} else {
			Level13Anim.GetComponent<Animator> ().enabled = false;
		}

		if (GameManager.Level15Anim) {
			Level15Anim.GetComponent<Animator> ().enabled = true;
		} else {
			Level15Anim.GetComponent<Animator> ().enabled = false;
		}

		if (GameManager.Level17Anim) {
			Level17Anim.GetComponent<Animator> ().enabled = true;
		} else {
			Level17Anim.GetComponent<Animator> ().enabled = false;
		}

		if (GameManager.Level22Anim) {
			Level22Anim.GetComponent<Animator> ().enabled = true;
		} else {
			Level22Anim.GetComponent<Animator> ().enabled = false;
		}

		if (GameManager.Level23Anim) {
			Level23Anim.GetComponent<Animator> ().enabled = true;
		} else {
			Level23Anim.GetComponent<Animator> ().enabled = false;
		}

		if (GameManager.Level24Anim) {
			Level24Anim.GetComponent<Animator> ().enabled = true;
		} else {
			Level24Anim.GetComponent<Animator> ().enabled = false;
		}

		if (GameManager.Level27Anim) {
			Level27Anim.GetComponent<Animator> ().enabled = true;
		} else {
			Level27Anim.GetComponent<Animator> ().enabled = false;
		}
		
		// Level12NewAnim is separate from Level12Anim and has its own flag. Every block touches
		// only its own objects, so the order of the blocks has no effect.
		if (GameManager.Level12NewAnim) {
			Level12NewAnim.GetComponent<Animator> ().enabled = true;
		} else {
			Level12NewAnim.GetComponent<Animator> ().enabled = false;
		}

		if (GameManager.Level28Anim) {
			Level28Anim.GetComponent<Animator> ().enabled = true;
		} else {
			Level28Anim.GetComponent<Animator> ().enabled = false;
		}

		if (GameManager.Level30Anim) {
			Level30Anim.GetComponent<Animator> ().enabled = true;
		} else {
			Level30Anim.GetComponent<Animator> ().enabled = false;
		}

		if (GameManager.Level31Anim) {
			Level31Anim.GetComponent<Animator> ().enabled = true;
		} else {
			Level31Anim.GetComponent<Animator> ().enabled = false;
		}

		if (GameManager.Level32Anim) {
			Level32Anim.GetComponent<Animator> ().enabled = true;
		} else {
			Level32Anim.GetComponent<Animator> ().enabled = false;
		}

		// Both level 33 flags must be true before either animator runs.
		if (GameManager.Level33Anim_1 && GameManager.Level33Anim_2) {
			Level33Anim_1.GetComponent<Animator> ().enabled = true;
			Level33Anim_2.GetComponent<Animator>().enabled = true;
		} else {
			Level33Anim_1.GetComponent<Animator> ().enabled = false;
			Level33Anim_2.GetComponent<Animator>().enabled = false;
		}

		// All three level 34 flags must be true, or all three animators stop.
		if (GameManager.Level34Anim_1 && GameManager.Level34Anim_2 && GameManager.Level34Anim_3) {
			Level34Anim_1.GetComponent<Animator> ().enabled = true;
			Level34Anim_2.GetComponent<Animator>().enabled = true;
			Level34Anim_3.GetComponent<Animator>().enabled = true;
		} else {
			Level34Anim_1.GetComponent<Animator> ().enabled = false;
			Level34Anim_2.GetComponent<Animator>().enabled = false;
			Level34Anim_3.GetComponent<Animator>().enabled = false;
		}

		if (GameManager.Level35Anim) {
			Level35Anim.GetComponent<Animator> ().enabled = true;
		} else {
			Level35Anim.GetComponent<Animator> ().enabled = false;
		}

		// Same two-flag AND as level 33, applied to the level 37 pair.
		if (GameManager.Level37Anim_1 && GameManager.Level37Anim_2) {
			Level37Anim_1.GetComponent<Animator> ().enabled = true;
			Level37Anim_2.GetComponent<Animator>().enabled = true;
		} else {
			Level37Anim_1.GetComponent<Animator> ().enabled = false;
			Level37Anim_2.GetComponent<Animator>().enabled = false;
		}

		if (GameManager.Level38Anim) {
			Level38Anim.GetComponent<Animator> ().enabled = true;
		} else {
			Level38Anim.GetComponent<Animator> ().enabled = false;
		}

		if (GameManager.Level40Anim) {
			Level40Anim.GetComponent<Animator> ().enabled = true;
		} else {
			Level40Anim.GetComponent<Animator> ().enabled = false;
		}

		if (GameManager.Level41Anim) {
			Level41Anim.GetComponent<Animator> ().enabled = true;
		} else {
			Level41Anim.GetComponent<Animator> ().enabled = false;
		}

		if (GameManager.Level42Anim) {
			Level42Anim.GetComponent<Animator> ().enabled = true;
		} else {
			Level42Anim.GetComponent<Animator> ().enabled = false;
		}

		if (GameManager.Level46Anim) {
			Level46Anim.GetComponent<Animator> ().enabled = true;
		} else {
			Level46Anim.GetComponent<Animator> ().enabled = false;
		}

		if (GameManager.Level47Anim) {
			Level47Anim.GetComponent<Animator> ().enabled = true;
		} else {
			Level47Anim.GetComponent<Animator> ().enabled = false;
		}

		if (GameManager.Level48Anim) {
			Level48Anim.GetComponent<Animator> ().enabled = true;
		} else {
			Level48Anim.GetComponent<Animator> ().enabled = false;
		}

		if (GameManager.Level49Anim) {
			Level49Anim.GetComponent<Animator> ().enabled = true;
		} else {
			Level49Anim.GetComponent<Animator> ().enabled = false;
		}

		// Last block; a new level needs a field, a GameManager flag and a block like this one.
		if (GameManager.Level50Anim) {
			Level50Anim.GetComponent<Animator> ().enabled = true;
		} else {
			Level50Anim.GetComponent<Animator> ().enabled = false;
		}
	}
}
