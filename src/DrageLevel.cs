/*
 * Lets one finger drag objects tagged "Draggable". When a touch begins, it casts a ray from the
 * main camera and stores the hit transform, its depth and the offset to the touch point. While the
 * finger moves, it repositions that object with the same offset, but only while touchvalue is true
 * and GameManager.LevelComplete is false. Separately, while GameManager.fire is set, it pulls this
 * component's own object back inside x ±25 and y −10..5. When fire is not set, touchvalue is false
 * and dragging cannot move anything.
 */
using UnityEngine;


public class DrageLevel : MonoBehaviour
{
    private float dist;
    private bool dragging = false;
    private Vector3 offset;
    private Transform toDrag;

    public bool  touchvalue = true;

    void Start()
    {
    }

    void Update()
    {

        // With zero touches or more than one, any drag in progress is dropped.
        if (Input.touchCount != 1)
        {
            dragging = false;
            return;
        }

        Vector3 v3;
       
        Touch touch = Input.touches[0];
        Vector3 pos = touch.position;

        if (touch.phase == TouchPhase.Began)
        {
            RaycastHit hit;
            Ray ray = Camera.main.ScreenPointToRay(pos);
            if (Physics.Raycast(ray, out hit) && hit.collider.tag == "Draggable")
            {
                Debug.Log("Here");
                toDrag = hit.transform;
                // An object at z 10 with the camera at z −10 gives 20. Passed as the screen
                // point's z, this value puts the converted touch point on the object's depth
                // plane.
                dist = hit.transform.position.z - Camera.main.transform.position.z;
                v3 = new Vector3(pos.x, pos.y, dist);
                v3 = Camera.main.ScreenToWorldPoint(v3);
                // The offset keeps the grabbed point under the finger, so the object does not snap
                // its centre to the touch.
                offset = toDrag.position - v3;
                dragging = true;
            }
        }

        if (dragging && touch.phase == TouchPhase.Moved)
        {
            if (touchvalue && !GameManager.LevelComplete )
            {

                v3 = new Vector3(Input.mousePosition.x, Input.mousePosition.y, dist);
                v3 = Camera.main.ScreenToWorldPoint(v3);
                toDrag.position = v3 + offset;

            }
        }

        if (dragging)
        {
            if (touch.phase == TouchPhase.Canceled || touch.phase == TouchPhase.Ended)
            {
                dragging = false;
            }
        }

        // Each out-of-range axis is set 0.5 inside its limit, so an object at x 30 is moved to
        // 24.5.
        if (GameManager.fire)
        {
            

            if (transform.position.x > 25)
            {
                touchvalue = false;
                transform.position = new Vector3(24.5f, transform.position.y, transform.position.z);
            }
            else {

                touchvalue = true;
            }

            if (transform.position.x < -25)
            {
                touchvalue = false;
                transform.position = new Vector3(-24.5f, transform.position.y, transform.position.z);
            }
            else {

                touchvalue = true;
            }

            if (transform.position.y > 5)
            {
                touchvalue = false;
                transform.position = new Vector3(transform.position.x, 4.5f, transform.position.z);
            }
            else {

                touchvalue = true;
            }

            if (transform.position.y < -10)
            {
                touchvalue = false;
                transform.position = new Vector3(transform.position.x,-9.5f, transform.position.z);
            }
            else {

                touchvalue = true;
            }
        }
        else {

            touchvalue = false;
        }
    }

}
