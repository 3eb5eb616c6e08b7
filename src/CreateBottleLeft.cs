/*
 * Spawns the first bottle after one second and another every two seconds, each parented here, and
 * sets a new random MovingBottleRight speed each time.
 */
using UnityEngine;
using System.Collections;

public class CreateBottleLeft : MonoBehaviour {
	public GameObject[] bottle;
	private int i;
	private Vector3 tempPos;
	private bool create = true;

	// Use this for initialization
	void Start () {
		StartCoroutine ( CreateBottle( 1F ) );
		tempPos = transform.position;
	}
	
	// Update is called once per frame
	void Update () {
	}
	IEnumerator CreateBottle( float WaitTime )
	{
		yield return new WaitForSeconds(WaitTime);
		i++;
		GameObject go = Instantiate (bottle[i], this.transform.position, this.transform.rotation);
		go.transform.SetParent(this.transform);
		MovingBottleRight.bottleMovingSpeed = Random.Range (-12, -30);
		StartCoroutine ( CreateBottle( 2F ) );
		// Because i starts at 0, spawns use index 1, then 2, then 0, 1, 2 repeating.
		if(i == 2)
		{
			i = -1;
		}
	}
}
