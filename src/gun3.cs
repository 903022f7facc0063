using UnityEngine;

public class gun3 : MonoBehaviour {
	public GameObject arrow;
	// Use this for initialization
	void Start () {
		gameObject.SetActive (false);
		// Only a "gun" value of exactly 3 enables this third arrow.
		if(PlayerPrefs.GetInt("gun") == 3){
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
