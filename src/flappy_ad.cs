using System;
using UnityEngine;

public class flappy_ad : MonoBehaviour {

	// Use this for initialization
	void Start () {
	if (PlayerPrefs.GetInt("flappy") == 1) {
			// The integer Random.Range gives 0 to 9, so the object stays active 20% of the time.
			int rand = UnityEngine.Random.Range(0,10);
		
		if (rand >= 2) {
			
			gameObject.SetActive(false);
		}
		}
	}
	
	// Update is called once per frame
	void Update () {
	}
}
