using UnityEngine;

public class BulletRotation : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Spins 500 degrees per second about the local z axis, whatever the frame rate.
		transform.Rotate (Vector3.forward * 500 * Time.deltaTime);
	}
}
