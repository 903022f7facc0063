using UnityEngine;
using UnityEngine.UI;
public class sumcoin : MonoBehaviour {

	static public Text sum_coin;
	public int your_coin;
	// Use this for initialization
	void Start () {

		if (sum_coin == null) {	
			sum_coin = GameObject.Find ("sumcoin").GetComponent<Text> ();
		}
		
		// Read once in Start; changes to "sumcoin" appear only after a reload.
		your_coin = PlayerPrefs.GetInt ("sumcoin");
	}
	
	// Update is called once per frame
	void Update () {

		// Rewritten every frame with a leading space before the number.
		sum_coin.text = " " + your_coin;

	}
}
