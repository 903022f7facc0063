using UnityEngine;

public class hard_best : MonoBehaviour {

	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		// Polled every frame. "best_easy" values other than 0 or 1 change nothing. It hides by scale,
		// as an inactive object would run no Update to show itself again.
		if(PlayerPrefs.GetInt("best_easy") == 1){
				this.gameObject.transform.localScale = new Vector3(0f, 0f, 0f);
		}
		if(PlayerPrefs.GetInt("best_easy") == 0){
				this.gameObject.transform.localScale = new Vector3(1f, 1f, 1f);
		}
	}
}
