/*
 * Reads shop-related PlayerPrefs values and the coin total once at Start. On every frame after the
 * round ends it calls check_text, which sets the shared over_text Text to a shop prompt when the
 * cached values meet a threshold.
 */
using UnityEngine;
using UnityEngine.UI ;

public class cover_text : MonoBehaviour
{
	public static Text overText;
	public int tenadd;
	public int timeadd;
	public int speedadd;
	public int bomadd;
	public int fruit;
	public int heavy;
	public int sumcoin;
	// Use this for initialization
	void Start ()
	{
		tenadd = PlayerPrefs.GetInt ("tenadd");
		timeadd = PlayerPrefs.GetInt ("timeadd");
		speedadd = PlayerPrefs.GetInt ("speedadd");
		bomadd = PlayerPrefs.GetInt ("bom");
		fruit = PlayerPrefs.GetInt ("fruit");
		heavy = PlayerPrefs.GetInt ("rain");
		sumcoin = PlayerPrefs.GetInt ("sumcoin");

		// Static and shared by every instance. Unity's null check also treats a destroyed Text as
		// null, so a new scene finds its own.
		if (overText == null) {
			overText = GameObject.Find ("over_text").GetComponent<Text> ();
		}

	}
	
	// Update is called once per frame
	void Update ()
	{
		if (timer.hetGio () || ten.hetTen () || coin.hetbom ()) {
			check_text ();
		}
	}

	public void check_text ()
	{
	// Uses the values cached in Start. For example, 300 coins with "bom" 0 shows the prompt, and
	// 2000 coins or more shows it whatever the items. The single & on bools evaluates both sides
	// but gives the same result as &&.
	if (sumcoin >= 250 && bomadd == 0 || (sumcoin >= 250 && heavy == 0) || (sumcoin >= 500 & bomadd <= 5 || sumcoin >= 1000 & tenadd == 0 || (sumcoin >= 1000 && timeadd == 0 || (sumcoin >= 1000 && speedadd == 0 || sumcoin >= 2000)))) {
			overText.text = "Go shop to unlock \nmore items !";
		}
			
	}

	/// <summary>
	/// Reads the live coin total into buckets: under 50 gives 0, 50 to 99 gives 1, and 100 or more
	/// gives 2.
	/// </summary>
	public int checkcoin() {
		if (PlayerPrefs.GetInt("sumcoin") < 50) {
			return 0;
		}

		if (PlayerPrefs.GetInt("sumcoin") >=50 && PlayerPrefs.GetInt("sumcoin") < 100) {
			return 1;
		}

		if (PlayerPrefs.GetInt("sumcoin") >= 100) {
			return 2;
		}

		return -1;
	}

	public bool themeunlock() {
		if (PlayerPrefs.GetInt("theme2") == 1 || PlayerPrefs.GetInt("theme3") == 1 || PlayerPrefs.GetInt("theme4") == 1) {
			return true;
		}

		return false;
	}
}
