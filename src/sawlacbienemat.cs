using UnityEngine;

public class sawlacbienemat : MonoBehaviour {
	int i;
	// Use this for initialization
	void Start () {
		// Lives 5 seconds plus the stored "sawlac" value (1 gives 6 s), or until the round ends.
		i = 5 + PlayerPrefs.GetInt ("sawlac");
		Invoke ("bien", i);
	}
	
	// Update is called once per frame
	void Update () {
		if(timer.hetGio() || ten.hetTen() || coin.hetbom()){
			Destroy(this.gameObject);
		}
	}
	
	void bien(){
		Destroy(this.gameObject);
	}
}
