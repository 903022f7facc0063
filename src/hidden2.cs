using UnityEngine;

public class hidden2 : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		// Scaled to zero instead of destroyed, so the object and its scripts stay alive.
		if(timer.hetGio() || ten.hetTen()|| coin.hetbom()){
			gameObject.transform.localScale = new Vector3(0f,0f,0f);
		}
		
	}
}
