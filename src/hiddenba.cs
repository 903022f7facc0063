using UnityEngine;

public class hiddenba : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		
		// Removed once above y 8. Every spawn starts at y -1 or lower.
		if(gameObject.transform.position.y > 8){
		Destroy(this.gameObject);
		}
		
	}
}
