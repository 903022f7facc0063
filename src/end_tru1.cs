using UnityEngine;

public class end_tru1 : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// Removes the object 0.7 seconds after it appears.
		Invoke("bien",0.7f);
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void bien() {
		Destroy (gameObject);
	}

}
