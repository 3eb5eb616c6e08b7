/*
 * Spawns a parachute as a child after createTime seconds, then repeats with a new random delay
 * each time.
 */
using UnityEngine;
using System.Collections;

public class CreateParachute : MonoBehaviour {
	public static float createTime = 7;
	public GameObject Parachute;

	// Use this for initialization
	void Start () {
		StartCoroutine ( CreateParachuteTime( createTime ) );
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	IEnumerator CreateParachuteTime( float WaitTime )
	{
		yield return new WaitForSeconds(WaitTime);
		// The integer Random.Range excludes its maximum, so later delays are 7, 8 or 9 seconds,
		// while the first uses the initial 7.
		createTime = Random.Range (7, 10);
		GameObject go = Instantiate (Parachute, this.transform.position, this.transform.rotation);
		go.transform.SetParent(this.transform);
		StartCoroutine ( CreateParachuteTime( createTime ) );
	}
}
