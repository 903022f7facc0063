using UnityEngine;

public class sawninjabienmat : MonoBehaviour {
	int i;
	// Use this for initialization
	void Start () {
		// Lives 5 seconds plus the stored "sawninja" value (2 gives 7 s), or until the round ends.
		i = 5 + PlayerPrefs.GetInt ("sawninja");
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
