/*
 * Sinks and spins the parachute at rates scaled by the shared ParachuteController, so every
 * parachute freezes while it is 0, and removes it below y = -40.
 */
using UnityEngine;

public class MoveParachute : MonoBehaviour
{
    public float MoveSpeed = 5;

    public static float ParachuteController=0;
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        transform.Translate(Vector3.down * MoveSpeed * ParachuteController * Time.deltaTime);
        transform.Rotate(Vector3.up* MoveSpeed*10 * ParachuteController * Time.deltaTime);

        if (transform.position.y < -40)
        {
            Destroy(gameObject);

        }

    }
}
