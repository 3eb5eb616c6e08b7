using UnityEngine;

/// <summary>
/// Start and Update are empty, so adding this component changes no behaviour.
/// </summary>
public class HangingBottle : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
