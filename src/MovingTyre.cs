using UnityEngine;

public class MovingTyre : MonoBehaviour
{
    public float TryeMoveSpeed;
    public float TryeRotateSpeed;

    /// <summary>
    /// Shared by all tyres. GameManager sets it to 1 while level 22's scenery runs and to 0 when it stops.
    /// </summary>
    public static float TyreMoveSpeedController=0;
    RotateObject RO= new RotateObject();
    // Use this for initialization
    void Start()
    {
        RO = FindObjectOfType<RotateObject>();
        Debug.Log(transform.position.x);
    }

    // Update is called once per frame
    void Update()
    {
        transform.Translate(Vector3.right * TryeMoveSpeed *TyreMoveSpeedController* Time.deltaTime);
        transform.Rotate(Vector3.forward * TryeRotateSpeed * TyreMoveSpeedController* Time.deltaTime);

        // Both speeds negate on any frame spent outside x ±20. A tyre still outside after one step
        // back flips again.
        if (transform.position.x > 20||transform.position.x<-20)
        {
            TryeMoveSpeed = -(TryeMoveSpeed);
            TryeRotateSpeed = -(TryeRotateSpeed);
        }
    }
}
