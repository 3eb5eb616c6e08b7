/*
 * Works like the left bottle, with the same movement and removal, but tilts the other way and
 * keeps its speed after a bottle is destroyed.
 */
using UnityEngine;

public class MovingBottleRight : MonoBehaviour
{
    public static float bottleMovingSpeed = -10;
    public static bool create = true;
    public static float bottleMovingSpeedController = 0;
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        transform.Translate(Vector3.down * bottleMovingSpeed * bottleMovingSpeedController * Time.deltaTime);

        if (transform.position.x < 0)
        {
            Vector3 m = transform.eulerAngles;
            // Subtracting 0.15 per frame at a controller of 1 tilts opposite to the left bottles;
            // at x exactly 0 there is no tilt, since neither branch matches.
            m.z = m.z - .15f * bottleMovingSpeedController;
            transform.eulerAngles = m;
        }
        if (transform.position.x > 0)
        {
            Vector3 m = transform.eulerAngles;
            m.z = m.z - .15f * bottleMovingSpeedController;
            transform.eulerAngles = m;
        }
        if (transform.position.y < -20)
        {
            Destroy(gameObject);
        }
    }
}
