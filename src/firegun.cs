using UnityEngine;

public class firegun : MonoBehaviour {
	int i;
	// Use this for initialization
	void Start () {
		// Lives 6 seconds plus the saved firegun value, and is removed early if the round ends
		// first.
		i = 6 + PlayerPrefs.GetInt("firegun");
		Invoke("bien", i);
	}
	
	// Update is called once per frame
	void Update () {
		if (timer.hetGio () || ten.hetTen () || coin.hetbom ()) {
			Destroy(gameObject);
		}
	}

	void bien() {
		Destroy(gameObject);
	}
}
