/*
 * Handles a bottle being hit by a collider tagged "Bullet": it spawns the three effect prefabs at
 * the bottle's pose and destroys both objects. It then updates shared GameManager state: one fewer
 * bottle, 50 more coins and fire set.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class DestroyBottle : MonoBehaviour {

    public GameObject particle, particlePlus50, brockenSound;

    /// <summary>
    /// Static, so it is shared by every bottle, and any bottle's Start clears it again.
    /// </summary>
    public static bool collideBottle = false;


	void Start () {
        collideBottle = false;
	}

	void Update () {
        
	}

    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "Bullet")
        {
            Instantiate(particle, transform.position, transform.rotation);
            Instantiate(particlePlus50, transform.position, transform.rotation);
            Instantiate(brockenSound, transform.position, transform.rotation);
            Destroy(gameObject);
            Destroy(other.gameObject);
            collideBottle = true;
            GameManager.fire = true;
            GameManager.BottleValue--;
            GameManager.CoinValue = GameManager.CoinValue + 50;
            // GetInt returns 0 for a missing key, so the first hit stores 50.
            PlayerPrefs.SetInt("TotalScore", PlayerPrefs.GetInt("TotalScore") + 50);
        }
    }


}
