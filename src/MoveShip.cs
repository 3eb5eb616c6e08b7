using UnityEngine;

public class MoveShip : MonoBehaviour
{
    public float moveSpeed;
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        // Moves left in local space at moveSpeed units per second.
        transform.Translate(Vector3.left * Time.deltaTime * moveSpeed);
    }
}
