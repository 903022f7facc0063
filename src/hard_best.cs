using UnityEngine;

public class hard_best : MonoBehaviour {

	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		// Polled every frame. "best_easy" values other than 0 or 1 change nothing.
		if(PlayerPrefs.GetInt("best_easy") == 1){
				this.gameObject.SetActive(false);
		}
		if(PlayerPrefs.GetInt("best_easy") == 0){
				this.gameObject.SetActive(true);
		}
	}
}
