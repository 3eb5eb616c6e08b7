using UnityEngine;

public class DirectionLight : MonoBehaviour {


    public GameObject Direction_Light;

    GameManager GM = new GameManager();
	// Use this for initialization
	void Start () {
        GM = FindObjectOfType<GameManager>();
	}

	// Update is called once per frame
	void Update ()
    {

        if (GM.Levels[6].activeInHierarchy)
        {
            Direction_Light.GetComponent<Light>().intensity = 0;
        }
        else {

            Direction_Light.GetComponent<Light>().intensity = 1;
        }

	}

}
