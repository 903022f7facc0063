/*
 * Extra launcher, active only when the saved "gun" is 2 or more. It fires an arrow under the main
 * gun's conditions but plays no sound and calls no truTen.
 */
using UnityEngine;

public class gun2 : MonoBehaviour {
	public GameObject arrow;

	void Start () {
		gameObject.SetActive (false);
		if(PlayerPrefs.GetInt("gun")>= 2){
			gameObject.SetActive(true);
		}
	}

	// Update is called once per frame
	void Update () {
		
		if(Input.GetMouseButtonDown(0) && !timer.hetGio() && !deadland.isDead() && !ten.hetTen() && Time.timeScale == 1){
			Instantiate(arrow, transform.position, Quaternion.identity);
			
		}
	}
}
