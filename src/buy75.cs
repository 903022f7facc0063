using UnityEngine;

public class buy75 : MonoBehaviour {

	// Use this for initialization
	void Start () {
        // A missing key reads as 0, so this shows until tenadd reaches 400.
        if (PlayerPrefs.GetInt ("tenadd") >= 400) {
			this.gameObject.SetActive(false);
		}
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
