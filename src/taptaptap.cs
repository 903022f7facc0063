using UnityEngine;

public class taptaptap : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Removes the object as soon as the first point is scored.
		if (score.returnscore () > 0) {
			Destroy (gameObject);
		}
	
	}
}
