using UnityEngine;

public class MovingWater : MonoBehaviour
{
    public Renderer rend;
    public float scrollSpeed = 0.2f;
    // Use this for initialization
    void Start()
    {
        rend = GetComponent<Renderer>();
    }

    // Update is called once per frame
    void Update()
    {
        // Grows without bound. For example, 0.2 × 10 s gives an offset of 2.
        float offset = Time.time * scrollSpeed;
        rend.material.SetTextureOffset("_MainTex", new Vector3(offset, 0,0));
    }
}
