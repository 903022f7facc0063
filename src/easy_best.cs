using UnityEngine;

public class easy_best : MonoBehaviour {


	// Use this for initialization
	void Start () {
	
	}

	
	// Update is called once per frame
	void Update () {

		// Checked every frame, so changes to best_easy take effect at once.
		if (PlayerPrefs.GetInt ("best_easy") == 1) {
					gameObject.SetActive(true);
		}

		if (PlayerPrefs.GetInt ("best_easy") == 0) {
					gameObject.SetActive(false);
		}

	}
}
