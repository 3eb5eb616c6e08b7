using UnityEngine;

public class AudioSourceDestroy : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// The earliest of these repeated calls removes the object about two seconds after it
		// spawns.
		Destroy (this.gameObject, 2);
	}
}
