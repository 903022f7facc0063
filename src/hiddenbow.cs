using UnityEngine;

public class hiddenbow : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Hides the bow once arrows run out. This script never shows it again.
		if(ten.hetTen()){
			gameObject.SetActive(false);
		}
		
	}
}
