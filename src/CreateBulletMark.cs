using UnityEngine;

public class CreateBulletMark : MonoBehaviour {
	public GameObject bulletMark, AudioSource;
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Clearing the flag after use keeps one hit from leaving several marks.
		if (BulletMove.collideOther == true)
		{
			GameObject go = Instantiate(bulletMark, BulletMove.tempPos , Quaternion.identity);
			go.transform.SetParent(this.transform);
			BulletMove.collideOther = false;
		}
	}

}
