/*
 * Runs the arcade menu. Start loads the coin total and six best scores from PlayerPrefs, then
 * control_medal reveals the bronze, silver and gold medals each best has earned. The play handlers
 * write a mode number to the mode pref and then load gameplay1, so the choice is saved before that
 * scene starts. The buy handlers set an unlock flag and reload the arcade scene.
 */
using UnityEngine;
using UnityEngine.UI;

public class menuarcade : MonoBehaviour {

	/// <summary>
	/// Best scores cached from the keys best and best_2 to best_6; a missing key reads as 0, which
	/// earns no medal.
	/// </summary>
	int best;
	int best2;
	int best3;
	int best4;
	int best5;
	int best6;
	int sumcoin;
	// Use this for initialization
	void Start () {
		Time.timeScale = 1f;
		sumcoin = PlayerPrefs.GetInt ("sumcoin");
		best = PlayerPrefs.GetInt ("best");
		best2 = PlayerPrefs.GetInt ("best_2");
		best3 = PlayerPrefs.GetInt ("best_3");
		best4 = PlayerPrefs.GetInt ("best_4");
		best5 = PlayerPrefs.GetInt ("best_5");
		best6 = PlayerPrefs.GetInt ("best_6");
		control_medal ();
	}
	
	// Update is called once per frame
	void Update () {
	}
	/// <summary>
	/// Each mode has its own thresholds: 100, 200 and 300 for best and best2, 30, 60 and 100 for
	/// best3, 50, 100 and 150 for best4 and best5, and 10, 25 and 50 for best6. The checks are
	/// independent, so best2 = 250 shows bronze2 and silver2 but not gold2. Medals are only ever
	/// scaled up here, so their hidden state must come from the scene.
	/// </summary>
	public void control_medal(){
		if (best >= 100) {
			GameObject.Find ("bronze1").transform.localScale=new Vector3(1f,1f,1f);
		}
		if (best >= 200) {
			GameObject.Find ("silver1").transform.localScale=new Vector3(1f,1f,1f);
		}
		if (best >= 300) {
			GameObject.Find ("gold1").transform.localScale=new Vector3(1f,1f,1f);
		}
		if (best2 >= 100) {
			GameObject.Find ("bronze2").transform.localScale=new Vector3(1f,1f,1f);
		}
		if (best2 >= 200) {
			GameObject.Find ("silver2").transform.localScale=new Vector3(1f,1f,1f);
		}
		if (best2 >= 300) {
			GameObject.Find ("gold2").transform.localScale=new Vector3(1f,1f,1f);
		}
		if (best3 >= 30) {
			GameObject.Find ("bronze3").transform.localScale=new Vector3(1f,1f,1f);
		}
		if (best3 >= 60) {
			GameObject.Find ("silver3").transform.localScale=new Vector3(1f,1f,1f);
		}
		if (best3 >= 100) {
			GameObject.Find ("gold3").transform.localScale=new Vector3(1f,1f,1f);
		}
		if (best4 >= 50) {
			GameObject.Find ("bronze4").transform.localScale=new Vector3(1f,1f,1f);
		}
		if (best4 >= 100) {
			GameObject.Find ("silver4").transform.localScale=new Vector3(1f,1f,1f);
		}
		if (best4 >= 150) {
			GameObject.Find ("gold4").transform.localScale=new Vector3(1f,1f,1f);
		}
		if (best5 >= 50) {
			GameObject.Find ("bronze5").transform.localScale=new Vector3(1f,1f,1f);
		}
		if (best5 >= 100) {
			GameObject.Find ("silver5").transform.localScale=new Vector3(1f,1f,1f);
		}
		if (best5 >= 150) {
			GameObject.Find ("gold5").transform.localScale=new Vector3(1f,1f,1f);
		}	
		if (best6 >= 10) {
			GameObject.Find ("bronze6").transform.localScale=new Vector3(1f,1f,1f);
		}
		if (best6 >= 25) {
			GameObject.Find ("silver6").transform.localScale=new Vector3(1f,1f,1f);
		}
		if (best6 >= 50) {
			GameObject.Find ("gold6").transform.localScale=new Vector3(1f,1f,1f);
		}
	}
	/// <summary>
	/// Writes each mode's best into its label as Best: followed by the number, reading the prefs
	/// directly rather than the cached fields.
	/// </summary>
	private void control_buycheck(){
		GameObject.Find ("best4").GetComponent<Text>().text = "Best: " + PlayerPrefs.GetInt("best_4");
		GameObject.Find ("best2").GetComponent<Text>().text = "Best: " + PlayerPrefs.GetInt("best_2");
		GameObject.Find ("best3").GetComponent<Text>().text = "Best: " + PlayerPrefs.GetInt("best_3");
		GameObject.Find ("best5").GetComponent<Text>().text = "Best: " + PlayerPrefs.GetInt("best_5");
		GameObject.Find ("best6").GetComponent<Text>().text = "Best: " + PlayerPrefs.GetInt("best_6");
	}
	/// <summary>
	/// The mode values used here are 1 classic, 6 challen, 2 bomb, 3 bubble, 4 tapfruit and 5
	/// tapbubble; each handler writes the pref before LoadLevel.
	/// </summary>
	public void play_classic(){
		PlayerPrefs.SetInt ("mode", 1);
		Application.LoadLevel ("gameplay1");
	}
	public void play_challen(){
		PlayerPrefs.SetInt ("mode", 6);
		Application.LoadLevel ("gameplay1");
	}
	public void gotoplay_bomb(){
		PlayerPrefs.SetInt ("mode", 2);
		Application.LoadLevel ("gameplay1");
	}
	public void gotoplay_bubble(){
		PlayerPrefs.SetInt ("mode", 3);
		Application.LoadLevel ("gameplay1");
	}
	public void gotapfruit(){
		PlayerPrefs.SetInt ("mode", 4);
		Application.LoadLevel ("gameplay1");
	}
	public void buy_tapfruit(){
		// The four buy handlers differ only in the unlock key they set to 1 before reloading
		// arcade.
		PlayerPrefs.SetInt ("sumcoin", sumcoin);
		PlayerPrefs.SetInt ("play_tapfruit", 1);
		Application.LoadLevel ("arcade");
	}
	public void buy_shootbomb(){
		PlayerPrefs.SetInt ("sumcoin", sumcoin);
		PlayerPrefs.SetInt ("play_shootbomb", 1);
		Application.LoadLevel ("arcade");
	}
	public void buy_shootbubble(){
		PlayerPrefs.SetInt ("sumcoin", sumcoin);
		PlayerPrefs.SetInt ("play_shootbubble", 1);
		Application.LoadLevel ("arcade");
	}
	public void buy_tapbubble(){
		PlayerPrefs.SetInt ("sumcoin", sumcoin);
		PlayerPrefs.SetInt ("play_tapbubble", 1);
		Application.LoadLevel ("arcade");
	}
	public void gotapbubble(){
		PlayerPrefs.SetInt ("mode", 5);
		Application.LoadLevel ("gameplay1");
	}
	public void gohome(){
		Application.LoadLevel ("newhome");
	}
	public void gochallenge(){
		Application.LoadLevel ("selectlevel");
	}
	public void goshop(){
		Application.LoadLevel ("newshop");
	}
	public void gofrantic(){
		Application.LoadLevel ("frantic");
	}
}
