using UnityEngine;

public class hidden : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Removed for good once time, arrows or bombs run out.
		if(timer.hetGio() || ten.hetTen() || coin.hetbom()){
			Destroy(this.gameObject);
		}
		
	}
}
