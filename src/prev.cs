/*
 * Switches a panel between two tabs by scale: onthemes() shows themes1 and themes2 and hides
 * items1 and items2, and onitems() does the reverse.
 */
using UnityEngine;

public class prev : MonoBehaviour {

	// Use this for initialization
	void Start () {

		// Only the theme pair is hidden at start, so the items pair keeps its scene scale until a
		// tab method runs.
		GameObject.Find ("themes1").transform.localScale = new Vector3 (0, 0, 0);
		GameObject.Find ("themes2").transform.localScale = new Vector3 (0, 0, 0);
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void onthemes(){
		GameObject.Find ("themes1").transform.localScale = new Vector3 (1, 1, 1);
		GameObject.Find ("themes2").transform.localScale = new Vector3 (1, 1, 1);
		GameObject.Find ("items1").transform.localScale = new Vector3 (0, 0, 0);
		GameObject.Find ("items2").transform.localScale = new Vector3 (0, 0, 0);

	}

	public void onitems(){
		GameObject.Find ("themes1").transform.localScale = new Vector3 (0, 0, 0);
		GameObject.Find ("themes2").transform.localScale = new Vector3 (0, 0, 0);
		GameObject.Find ("items1").transform.localScale = new Vector3 (1, 1, 1);
		GameObject.Find ("items2").transform.localScale = new Vector3 (1, 1, 1);

	}


}
