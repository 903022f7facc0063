using UnityEngine;

public class easy_best : MonoBehaviour {


	// Use this for initialization
	void Start () {
	
	}

	
	// Update is called once per frame
	void Update () {

		// Checked every frame, so changes to best_easy take effect at once; it hides by scale, since
		// an inactive object runs no Update.
		if (PlayerPrefs.GetInt ("best_easy") == 1) {
					gameObject.transform.localScale = new Vector3 (1f, 1f, 1f);
		}

		if (PlayerPrefs.GetInt ("best_easy") == 0) {
					gameObject.transform.localScale = new Vector3 (0f, 0f, 0f);
		}

	}
}
