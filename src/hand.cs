using UnityEngine;

public class hand : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Hides on the first click or any touch. Once inactive, this Update stops running.
		if(Input.GetMouseButtonDown(0) || Input.touchCount != 0){
			gameObject.SetActive(false);
		}
	}
}
