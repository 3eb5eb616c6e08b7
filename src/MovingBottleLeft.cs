/*
 * Moves and tilts a bottle at rates scaled by the shared controller, and destroys it once it falls
 * below y = -20.
 */
using UnityEngine;

public class MovingBottleLeft : MonoBehaviour
{
    public static float  bottleMovingSpeed=-10;
    public static bool create = true;
    public static float bottleMovingSpeedController=0;

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        // With the default speed of -10 and a controller of 1, down times a negative speed gives
        // 10 units per second along local up.
        transform.Translate(Vector3.down * bottleMovingSpeed * bottleMovingSpeedController * Time.deltaTime);

        if (transform.position.x < 0)
        {
            Vector3 m = transform.eulerAngles;
            m.z = m.z + .15f * bottleMovingSpeedController;
            transform.eulerAngles = m;
        }
        if (transform.position.x > 0)
        {
            Vector3 m = transform.eulerAngles;
            m.z = m.z + .15f * bottleMovingSpeedController;
            transform.eulerAngles = m;
        }
        if(transform.position.y<-20)
        {
            Destroy(gameObject);
            // Rerolls the speed shared by every left bottle, so later bottles move at a new
            // whole-number rate.
            bottleMovingSpeed = Random.Range(-8, -32);
        }

    }
}
