/*
 * Runs the shop scene. Start reads the coin total, shows each upgrade's current value and hides
 * the buy buttons of items that are maxed out or already owned. Each buy handler checks the cached
 * coin total against a price, deducts it, saves the new total and the upgrade pref, and reloads
 * the current scene. buytry instead sets try and mode 1 and starts gameplay1.
 */
using UnityEngine;
using UnityEngine.UI;

public class new_buycontroll : MonoBehaviour {

	public int your_coin;
	public int arrow_in;
	public int clock_in;
	public int bomb_in;
	public int speed_in;
	// Use this for initialization
	void Start () {
		your_coin = PlayerPrefs.GetInt ("sumcoin");
		control_text ();
		hiddencontrol ();
	}
	
	// Update is called once per frame
	void Update () {
		// GetKey is true on every frame the key is held, so holding Escape asks for the load on
		// each frame until the scene changes.
		if (Input.GetKey (KeyCode.Escape)) {
			Application.LoadLevel ("newhome");
		}
	}
	public void back_home(){
		Application.LoadLevel ("newhome");
	}
	public void goto_play(){
		Application.LoadLevel ("gameplay1");
	}
	public void gochallenge(){
		Application.LoadLevel ("selectlevel");
	}
	public void goarcade(){
		Application.LoadLevel ("arcade");
	}
	public void control_text(){
		// Shown values are a base plus bought extras, so tenadd 10 reads x 35. Above 100 the label
		// stays at x 100 and the button is hidden. Each purchase adds 5, so tenadd 75 shows x 100
		// with the button still there, and 80 gives 105, which hides it.
		arrow_in = PlayerPrefs.GetInt ("tenadd") + 25;
		if (arrow_in <= 100) {
			GameObject.Find ("text_arrow").GetComponent<Text> ().text = "x " + arrow_in;
		} else {
			GameObject.Find ("text_arrow").GetComponent<Text> ().text = "x 100";
			GameObject.Find ("buy_arrow").SetActive (false);
		}

		// Clock, bomb and speed are capped at 120 s, 50 and 7. Above a cap only the button is
		// hidden and the label keeps its scene text.
		clock_in = PlayerPrefs.GetInt ("timeadd") + 35;
		if (clock_in <= 120) {
			GameObject.Find ("text_clock").GetComponent<Text> ().text = "" + clock_in + " s";
		} else {
			GameObject.Find ("buy_clock").SetActive (false);
		}

		bomb_in = PlayerPrefs.GetInt ("bom") + 4;
		if (bomb_in <= 50) {
			GameObject.Find ("text_bomb").GetComponent<Text> ().text = "" + bomb_in;
		} else {
			GameObject.Find ("buy_bomb").SetActive (false);
		}

		// speedadd 5 gives 7, which can still be bought; one more purchase makes 8 and hides
		// buy_speed.
		speed_in = PlayerPrefs.GetInt ("speedadd") + 2;
		if (speed_in <= 7) {
			GameObject.Find ("text_speed").GetComponent<Text> ().text = "x " + speed_in;
		} else {
			GameObject.Find ("buy_speed").SetActive (false);
		}
	}
	public void buy_arrow(){
		if (your_coin >= 500) {
			your_coin = your_coin - 500;
			PlayerPrefs.SetInt ("sumcoin", your_coin);
			int countarrow = PlayerPrefs.GetInt ("tenadd");
			countarrow = countarrow + 5;
			PlayerPrefs.SetInt ("tenadd", countarrow);
			// Reloading the scene reruns Start, so the labels, caps and hidden buttons all reflect
			// the new prefs.
			Application.LoadLevel(Application.loadedLevel);
		}
	}
	public void buy_time(){
		if (your_coin >= 500) {
			your_coin = your_coin - 500;
			PlayerPrefs.SetInt ("sumcoin", your_coin);
			int counttime = PlayerPrefs.GetInt ("timeadd");
			counttime = counttime + 5;
			PlayerPrefs.SetInt ("timeadd", counttime);
			Application.LoadLevel(Application.loadedLevel);
		}
	}
	public void buy_bomb(){
		if (your_coin >= 500) {
			your_coin = your_coin - 500;
			PlayerPrefs.SetInt ("sumcoin", your_coin);
			int countbomb = PlayerPrefs.GetInt ("bom");
			countbomb++;
			PlayerPrefs.SetInt ("bom", countbomb);
			Application.LoadLevel(Application.loadedLevel);
		}
	}
	public void buy_speed(){
		if (your_coin >= 1000) {
			your_coin = your_coin - 1000;
			PlayerPrefs.SetInt ("sumcoin", your_coin);
			int spe = PlayerPrefs.GetInt ("speedadd");
			spe++;
			PlayerPrefs.SetInt ("speedadd", spe);
			Application.LoadLevel(Application.loadedLevel);
		}
	}
	public void buy_heavy(){
		if (your_coin >= 500) {
			your_coin = your_coin - 500;
			PlayerPrefs.SetInt ("rain", 1);
			PlayerPrefs.SetInt ("sumcoin", your_coin);
			Application.LoadLevel(Application.loadedLevel);
		}
	}
	public void buy_fruit(){
		if (your_coin >= 5000) {
			your_coin = your_coin - 5000;
			PlayerPrefs.SetInt ("fruit", 1);
			PlayerPrefs.SetInt ("sumcoin", your_coin);
			Application.LoadLevel(Application.loadedLevel);
		}
	}
	public void buytry(){
		if (your_coin >= 100) {
			your_coin = your_coin - 100;
			PlayerPrefs.SetInt ("try", 1);
			PlayerPrefs.SetInt ("mode",1);
			Application.LoadLevel ("gameplay1");
		}
	}
	public void hiddencontrol(){
		// rain and fruit are one-time purchases, so their buttons stay hidden once the flag is 1.
		if (PlayerPrefs.GetInt ("rain") == 1) {
			GameObject.Find ("buy_heavy").SetActive (false);
		}
		if (PlayerPrefs.GetInt ("fruit") == 1) {
			GameObject.Find ("buy_fruit").SetActive (false);
		}
	}
}
