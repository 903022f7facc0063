using UnityEngine;

public class sawlistbienmat : MonoBehaviour {
	int i;
	// Use this for initialization
	void Start () {
		// Lives 5 seconds plus the stored "saws" value (4 gives 9 s), or until the round ends.
		i = 5 + PlayerPrefs.GetInt ("saws");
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
