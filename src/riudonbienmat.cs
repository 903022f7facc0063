using UnityEngine;

public class riudonbienmat : MonoBehaviour {
	int i;
	// Use this for initialization
	void Start () {
		// Lives 5 seconds plus the stored "singleaxe" value (3 gives 8 s), or until the round
		// ends.
		i = 5 + PlayerPrefs.GetInt ("singleaxe");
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
