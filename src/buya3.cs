using UnityEngine;

public class buya3 : MonoBehaviour {

	// Use this for initialization
	void Start () {
        // Exact match, so this hides only when gun is 3 and not above.
        if (PlayerPrefs.GetInt("gun") == 3)
        {
			this.gameObject.SetActive(false);
        }
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
