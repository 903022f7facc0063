using UnityEngine;

public class end_mat : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
		// Removes the object once it falls below y = -6.
		if (gameObject.transform.position.y < -6)
			Destroy(gameObject);
	}
}
