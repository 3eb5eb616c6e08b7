/*
 * Destroys the attached effect object two seconds later, scheduled from Update.
 */
using UnityEngine;

public class DestroyParticle : MonoBehaviour {


	void Start () {
	
	}

	void Update () {
        Destroy(gameObject, 2);
	}
}
