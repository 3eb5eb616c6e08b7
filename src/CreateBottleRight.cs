/*
 * Spawns the first bottle after one second and another every two seconds, parents each one here,
 * and sets a new random MovingBottleLeft speed each time.
 */
using UnityEngine;
using System.Collections;

public class CreateBottleRight : MonoBehaviour {
	public GameObject[] bottle;
	public static bool CreateBottleValue;
	/// <summary>
	/// Starting at -1 makes the first increment pick index 0, so spawns cycle through 0, 1, 2.
	/// </summary>
	private int i = -1;
	private Vector3 tempPos;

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
		MovingBottleLeft.bottleMovingSpeed = Random.Range (-8, -28);
		StartCoroutine ( CreateBottle( 2F ) );
		if(i == 2)
		{
			i = -1;
		}
	}
}
