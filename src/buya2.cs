using UnityEngine;

public class buya2 : MonoBehaviour {

	// Use this for initialization
	void Start () {
        // Hides once gun is 2 or more, so it also hides at 3.
        if (PlayerPrefs.GetInt("gun") >= 2)
        {
			this.gameObject.SetActive(false);
        }
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
