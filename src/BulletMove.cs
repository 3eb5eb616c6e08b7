/*
 * Moves a bullet forward. When it passes z 50 or hits a scene object, it destroys the bullet and
 * sets GameManager.fire back to true.
 */
using UnityEngine;

public class BulletMove : MonoBehaviour {

	public static float bulletfireSpeed = 5;

	public static Vector3 tempPos;
	public static bool collideOther;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		transform.Translate (Vector3.forward * bulletfireSpeed * Time.deltaTime);
		if(transform.position.z > 50)
		{
			Destroy (this.gameObject);
			GameManager.fire = true;
		}
	}
	
	void OnTriggerEnter(Collider other)
	{
		if(other.gameObject.layer == LayerMask.NameToLayer("SceneObject"))
		{
			Destroy(this.gameObject);
			collideOther = true;
			// Stores the closest point on the hit object's bounds in a shared static field, which
			// other code reads while collideOther is set.
			tempPos = other.gameObject.GetComponent<Collider>().ClosestPointOnBounds(transform.position);
			GameManager.fire = true;
		}
	}
}
