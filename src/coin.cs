/*
 * Keeps the round's count in the static _coin, which Start sets from 3 plus the stored "bom" and
 * then overrides by scene and mode. Other classes reach it through the static removebom and
 * hetbom. Update draws it into "CoinText" each frame, red at 1 or less and yellow above.
 */
using UnityEngine;
using UnityEngine.UI;
public class coin : MonoBehaviour {
	public static int _coin = 0;
	public static int sum_coin;
	private static int best;
	public static UnityEngine.UI.Text coinText;
	void Start () {
		
		// coinText is static and looked up only when null; a reference to an object destroyed by a
		// scene load compares equal to null, so the text is found again.
		if (coinText == null) {
			coinText = GameObject.Find ("CoinText").GetComponent<UnityEngine.UI.Text> ();
		}
		// Later rules win: mode 6 gives 3 and mode 10 gives 999, while a mode such as 5 gives 1,
		// and mode 2 outside "play" with bom 15 gives 18.
		_coin = 3 + PlayerPrefs.GetInt ("bom");
		if (Application.loadedLevelName == "play" || PlayerPrefs.GetInt ("mode") > 3){
			_coin = 1 ;
		}
		if (PlayerPrefs.GetInt ("mode") == 6) {
			_coin = 3;
		}
		if (PlayerPrefs.GetInt ("mode") == 10) {
			_coin = 999;
		}
		}
	public static void removebom () {
		// Keeps the count from going below zero.
		if (_coin > 0) {
			_coin = _coin - 1;
		}
	}
	public static bool hetbom(){
		if (_coin > 0) {
			return false;
		} else {
			return true;
		}
	}
	void Update () {
		
		coinText.enabled = true;
		coinText.text = " "+_coin;
		// The number is blanked when timer.hetGio, ten.hetTen or hetbom returns true.
		if(timer.hetGio() || ten.hetTen() || coin.hetbom()){
			coinText.text = string.Empty;
		}
		if (_coin <= 1) {
			coinText.color = new Color32 (236, 78, 78, 255);
		}
		if (_coin > 1) {
			coinText.color = new Color32 (255, 238, 8, 255);
		}
	}
}
