/*
 * Spins the object each frame about its local forward, right and up axes at per-axis speeds. All
 * three are scaled by the shared static RotationSpeedController, which starts at 0, so nothing
 * turns until it is raised.
 */
using UnityEngine;

public class RotateObject : MonoBehaviour {

	public float RotationSpeed;
	public float RotationSpeed_X;
	public float RotationSpeed_Y;

	public static float RotationSpeedController = 0;

	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

		// Rotates the GameObject
		transform.Rotate(Vector3.forward * RotationSpeed * RotationSpeedController * Time.deltaTime); 
		transform.Rotate(Vector3.right * RotationSpeed_X * RotationSpeedController * Time.deltaTime); 
		transform.Rotate(Vector3.up * RotationSpeed_Y * RotationSpeedController * Time.deltaTime); 
	}
}
