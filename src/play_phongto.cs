using UnityEngine;

public class play_phongto : MonoBehaviour {

	// Use this for initialization
	void Start () {

		// Fires the "phongto" animator trigger once; the object needs an Animator.
		gameObject.GetComponent<Animator>().SetTrigger ("phongto");
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
