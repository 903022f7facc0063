/*
 * Runs a level's result panel. Start reads the current level from the "levelnow" PlayerPrefs key,
 * hides the panel and the "bomplus" object by scaling them to zero, and fills score_Goal and dokho
 * through set_goal. Each Update rewrites the FruitText status and tests for the end of the round:
 * any of coin.hetbom(), timer.hetGio() or ten.hetTen() takes the fail branch; otherwise reaching
 * score_Goal takes the complete branch. Both branches schedule set_hien to reveal the panel, and
 * set_complete raises the saved "levelfull" key and pays coins through setthuong. load_next_level
 * later reads that progress to choose the scene, and the static _counter spaces out interstitial
 * ads across reloads.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class control_levelpanel : MonoBehaviour {
	/// <summary>
	/// Number of hits score.returnscore() must equal for the level to count as complete; set_goal
	/// sets it from level_now.
	/// </summary>
	public int score_Goal;
	/// <summary>
	/// Label shown after "Difficulty: " in FruitText; it stays empty when set_goal matches no
	/// level.
	/// </summary>
	public string dokho = "";
	public string thongbao;
	public int level_now;
	/// <summary>
	/// Once-only flag for set_complete: it is 0 until the first call computes level_full_tem, then
	/// 1 so that repeated calls don't bump it again.
	/// </summary>
	public int tem;
	/// <summary>
	/// The level number load_next_level saves as "levelnow"; it starts equal to level_now and
	/// becomes level_now + 1 after a completion.
	/// </summary>
	public int level_full_tem;
	/// <summary>
	/// temp marks that the round has ended and temp2 that its sound has already played; together
	/// they make each end sound play once.
	/// </summary>
	public int temp;
	public int temp2;
	public AudioClip au_fail;
	public AudioClip au_com;

	private AudioSource au;

	private AdmobMIRETRA_Interstitial interstitial;
	private AdmobMIRETRA banner;

	/// <summary>
	/// Counts panel instances since the class loaded: Awake adds one, and a shown interstitial
	/// resets it to 0. Starting at 2, the first panel's Awake brings it to 3, so the first finished
	/// level shows an interstitial; after a reset the next one comes on the third panel.
	/// </summary>
	private static int _counter = 2;

	// Use this for initialization
	void Awake() {
		// Awake runs before Start and Update, so the count already includes this panel when Update
		// tests it.
		_counter++;
	}
	
	// Use this for initialization
	void Start () {
	    // Both ad objects are looked up by name, so a scene missing either one fails here with a
	    // null reference; the banner stays hidden until the round ends.
	    banner = GameObject.Find("AdmobMIRETRA").GetComponent("AdmobMIRETRA") as AdmobMIRETRA;
		banner.hideBanner();

		interstitial = GameObject.Find("AdmobMIRETRA_Interstitial").GetComponent("AdmobMIRETRA_Interstitial") as AdmobMIRETRA_Interstitial;

		temp = 0;
		temp2 = 0;
		// GetInt returns 0 when the key is absent, and set_goal has no entry for 0, so score_Goal
		// and dokho are left unchanged.
		level_now = PlayerPrefs.GetInt("levelnow");

		level_full_tem = level_now;

		thongbao = "";
		// Zero scale hides the panel while its Update keeps running, and Update is what detects
		// the end of the round.
		gameObject.transform.localScale = new Vector3(0,0,0);
		GameObject.Find("bomplus").transform.localScale = new Vector3(0,0,0);
		set_goal();

		au = GetComponent<AudioSource>();
	}


	/// <summary>
	/// Saves the level to play next and reloads the scene. Example: with level_now 5 failed and
	/// "levelfull" 8, level_full_tem goes from 5 to 6. After completing level 5, set_complete
	/// already made it 6. When "levelfull" equals level_now, the value stays level_now and the same
	/// level reloads.
	/// </summary>
	public void load_next_level() {
		if (level_full_tem < PlayerPrefs.GetInt("levelfull")) {
			level_full_tem = level_now + 1;
		}

		PlayerPrefs.SetInt ("levelnow", level_full_tem);
		// set_goal defines levels 1 to 145, so 146 sends the player to the "selectlevel" scene
		// instead of reloading this one.
		if (level_full_tem != 146) {
			Application.LoadLevel(Application.loadedLevelName);
		}
		else {
			Application.LoadLevel("selectlevel");
		}
	}

	// Update is called once per frame
	void Update () {

		// Rebuilt every frame. For example, level 5 with 3 hits gives "Level 5\nShoot all fruits:
		// 3/9\nDifficulty: easy".
		GameObject.Find("FruitText").GetComponent<Text>().text = "Level " + level_now + "\nShoot all fruits: " + score.returnscore() + "/" + score_Goal + "\nDifficulty: " + dokho;
		
		// The fail branch takes priority over the goal check. It runs on every frame while its
		// condition holds, so each frame queues another set_hien; set_hien only sets scales and
		// text, so the repeats leave the same result.
		if (coin.hetbom() || timer.hetGio() || ten.hetTen())
		{
			temp = 1;
			
			Invoke("set_hien",0.3f);
			// GameObject.Find returns only active objects, so after the first frame's
			// SetActive(false) it returns null; this check keeps later frames from calling
			// SetActive on null.
			if (GameObject.Find ("Bow"))
			GameObject.Find("Bow").SetActive(false);
			// FruitText is hidden by scale rather than deactivated because Update's first
			// statement keeps finding it by name each frame, and a deactivated object would not be
			// found.
			GameObject.Find("FruitText").transform.localScale = new Vector3(0,0,0);
			
			if (GameObject.Find ("result"))
			GameObject.Find("result").SetActive(false);

			// The next button appears only when a later level is already unlocked, for example
			// level_now 7 with "levelfull" 9.
			if (level_now < PlayerPrefs.GetInt("levelfull"))
			GameObject.Find("next_bt").transform.localScale = new Vector3(1,1,1);
		} else if (score.returnscore() == score_Goal) {
			// Destroy takes effect at the end of the frame, after which Find no longer returns the
			// object, so the guard covers the following frames.
			if (GameObject.Find("pauseButton"))
			Destroy(GameObject.Find("pauseButton"));
			Invoke("set_hien",0.3f);
			if (GameObject.Find ("Bow"))
			GameObject.Find("Bow").SetActive(false);
			GameObject.Find("FruitText").transform.localScale = new Vector3(0,0,0);
			
			if (GameObject.Find ("result"))
			GameObject.Find("result").SetActive(false);

			if (level_now < PlayerPrefs.GetInt("levelfull"))
			GameObject.Find("next_bt").transform.localScale = new Vector3(1,1,1);

			
			// Queued after set_hien's 0.3 s delay, so the panel is visible before the notice,
			// sound and reward. It is queued again on each frame the goal holds, and
			// set_complete's flags limit the progress bump and the reward to one.
			Invoke ("set_complete", 0.5f);
		}

		
		// On the fail path temp was just set, so au_fail plays in this same frame and only once.
		// set_complete sets temp and temp2 together, so a completed level plays au_com instead.
		if (temp == 1 && temp2 == 0) {
			temp2 = 1;
			au.PlayOneShot(au_fail, 1);
		}

		// The banner is shown on every frame after the round ends. The interstitial shows only
		// when _counter has reached 3, and the reset to 0 keeps it from showing again on the
		// following frames.
		if (coin.hetbom() || timer.hetGio() || ten.hetTen() || score.returnscore() == score_Goal) {
			banner.showBanner();
			if (_counter >= 3) {
				interstitial.showInterstitial();
				_counter = 0;
			}
		}
	}
	private void showInter() {
		interstitial.showInterstitial();
	}

	/// <summary>
	/// Called through Invoke from Update. It skips the whole completion if coin.hetbom() or
	/// timer.hetGio() became true during the delay; ten.hetTen() is not rechecked here.
	/// </summary>
	public void set_complete() {
		if (!coin.hetbom() && !timer.hetGio()) {
			// Removes the hetgio_noti and hetten_noti objects if they exist, so that only
			// complete_noti's on_noti animation is shown.
			if (GameObject.Find ("hetgio_noti")) {
				GameObject.Destroy(GameObject.Find ("hetgio_noti"));
			}
			if (GameObject.Find ("hetten_noti")) {
				GameObject.Destroy(GameObject.Find ("hetten_noti"));
			}

			GameObject.Find("complete_noti").GetComponent<Animator>().SetTrigger("on_noti");
			// Computed on the first call only. For example, level_now 12 gives 13, and later calls
			// keep 13.
			if (tem == 0) {
				level_full_tem = level_now;
				level_full_tem++;
				tem = 1;
			}

			// This write only raises the key. Replaying level 3 with "levelfull" 20 computes 4,
			// which is not above 20, so the key stays 20.
			if (level_full_tem > PlayerPrefs.GetInt("levelfull")) {

				PlayerPrefs.SetInt ("levelfull", level_full_tem);
			}

			// temp is set before the test so that Update sees the round as over. The first call
			// passes the test and sets temp2, so later queued calls skip the sound and the reward.
			temp = 1;
			if (temp == 1 && temp2 == 0) {
				temp2 = 1;

				au.PlayOneShot(au_com, 1);
				setthuong();
			}
		}
	}
	/// <summary>
	/// Adds a random coin reward to the saved total.
	/// </summary>
	public void setthuong() {
		// Example: a saved total of 40 and a roll of 7 stores 47 and shows "+ 7 coins".
		int x = PlayerPrefs.GetInt("sumcoin");
		// The int overload excludes the upper bound, so the reward is 3 to 9 coins.
		int rand = UnityEngine.Random.Range(3,10);
		x+= rand;
		PlayerPrefs.SetInt("sumcoin", x);

		// Shows the reward, then reads the total back from PlayerPrefs for sumtien and reveals
		// coin_ko by restoring its scale.
		GameObject.Find("thuong_text").GetComponent<Text>().text = "+ " + rand + " coins";
		GameObject.Find("sumtien").GetComponent<Text>().text = "" + PlayerPrefs.GetInt("sumcoin");
		GameObject.Find("coin_ko").transform.localScale = new Vector3(1,1,1);
	}

	/// <summary>
	/// Reveals the panel by restoring scale 1, then shows the goal in BestText and the current hit
	/// count in ScoreText.
	/// </summary>
	public void set_hien() {
		gameObject.transform.localScale = new Vector3(1,1,1);
		GameObject.Find("BestText").GetComponent<Text>().text = "" + score_Goal;
		GameObject.Find("ScoreText").GetComponent<Text>().text = "" + score.returnscore();
	}

	/// <summary>
	/// Maps level_now to its goal and difficulty label. The checks are independent ifs, and a level
	/// outside 1 to 145 matches none, leaving both fields as they were. Goals don't grow with the
	/// level number: level 15 needs 49 hits while level 16 needs 1.
	/// </summary>
	public void set_goal() {
		if (level_now == 8) {score_Goal = 16;
			dokho = "easy";
		}
		if (level_now == 9) {score_Goal = 25;
			dokho = "normal";
		}
		if (level_now == 10) {score_Goal = 36;
			dokho = "normal";
		}
		if(level_now == 11){score_Goal = 40;
			dokho = "normal";
		}
		if(level_now == 12){score_Goal = 32;
			dokho = "normal";
		}
		if(level_now == 13){score_Goal = 9;
			dokho = "normal";
		}
		if(level_now == 14){score_Goal = 42;
			dokho = "normal";
		}
		if(level_now == 15){score_Goal = 49;
			dokho = "normal";
		}
		if(level_now == 1){score_Goal = 5;
			dokho = "easy";
		}
		if(level_now == 2){score_Goal = 5;
			dokho = "easy";
		}
		if(level_now == 3){score_Goal = 6;
			dokho = "easy";
		}
		if(level_now == 4){score_Goal = 8;
			dokho = "easy";
		}
		if(level_now == 5){score_Goal = 9;
			dokho = "easy";
		}
		if(level_now == 6){score_Goal = 12;
			dokho = "easy";
		}
		if(level_now == 7){score_Goal = 8;
			dokho = "easy";
		}
		if(level_now == 16){score_Goal = 1;
			dokho = "normal";
		}
		if(level_now == 17){score_Goal = 2;
			dokho = "hard";
		}
		if(level_now == 18){score_Goal = 3;
			dokho = "hard";
		}
		if(level_now == 19){score_Goal = 4;
			dokho = "very hard";
		}
		if(level_now == 20){score_Goal = 1;
			dokho = "normal";
		}
		if(level_now == 21){score_Goal = 1;
			dokho = "normal";
		}
		if(level_now == 22){score_Goal = 2;
			dokho = "normal";
		}
		if(level_now == 23){score_Goal = 1;
			dokho = "normal";
		}
		if(level_now == 24){score_Goal = 2;
			dokho = "normal";
		}
		if(level_now == 25){score_Goal = 6;
			dokho = "normal";
		}
		if(level_now == 26){score_Goal = 7;
			dokho = "normal";
		}
		if(level_now == 27){score_Goal = 25;
			dokho = "normal";
		}
		if(level_now == 28){score_Goal = 49;
			dokho = "normal";
		}
		if(level_now == 29){score_Goal = 25;
			dokho = "normal";
		}
		if(level_now == 30){score_Goal = 40;
			dokho = "normal";
		}
		if(level_now == 31){score_Goal = 5;
			dokho = "normal";
		}
		if(level_now == 32){score_Goal = 5;
			dokho = "normal";
		}
		if(level_now == 33){score_Goal = 6;
			dokho = "normal";
		}
		if(level_now == 34){score_Goal = 8;
			dokho = "normal";
		}
		if(level_now == 35){score_Goal = 9;
			dokho = "normal";
		}
		if(level_now == 36){score_Goal = 12;
			dokho = "normal";
		}
		if(level_now == 37){score_Goal = 3;
			dokho = "hard";
		}
		if(level_now == 38){score_Goal = 4;
			dokho = "hard";
		}
		if(level_now == 39){score_Goal = 41;
			dokho = "normal";
		}
		if(level_now == 40){score_Goal = 9;
			dokho = "hard";
		}
		if(level_now == 41){score_Goal = 40;
			dokho = "normal";
		}
		if(level_now == 42){score_Goal = 45;
			dokho = "normal";
		}
		if(level_now == 43){score_Goal = 40;
			dokho = "hard";
		}
		if(level_now == 44){score_Goal = 36;
			dokho = "normal";
		}
		if(level_now == 45){score_Goal = 42;
			dokho = "normal";
		}
		if(level_now == 46){score_Goal = 42;
			dokho = "hard";
		}
		if(level_now == 47){score_Goal = 6;
			dokho = "hard";
		}
		if(level_now == 48){score_Goal = 3;  
			dokho = "hard";
		}
		if(level_now == 49){score_Goal = 4;
			dokho = "very hard";
		}
		if(level_now == 50){score_Goal = 8;
			dokho = "very hard";
		}
		if(level_now == 51){score_Goal = 3;  
			dokho = "very hard";
		}
		if(level_now == 52){score_Goal = 3;  
			dokho = "very hard";
		}
		if(level_now == 53){score_Goal = 3;  
			dokho = "very hard";
		}
		if(level_now == 54){score_Goal = 5;
			dokho = "hard";
		}
		if(level_now == 55){score_Goal = 5;
			dokho = "hard";
		}
		if(level_now == 56){score_Goal = 24;
			dokho = "normal";
		}
		if(level_now == 57){score_Goal = 36;
			dokho = "normal";
		}
		if(level_now == 58){score_Goal = 40;
			dokho = "normal";
		}
		if(level_now == 59){score_Goal = 40;
			dokho = "normal";
		}
		if(level_now == 60){score_Goal = 45;
			dokho = "normal";
		}
		if(level_now == 61){score_Goal = 1;
			dokho = "hard";
		}
		if(level_now == 62){score_Goal = 1;
			dokho = "hard";
		}
		if(level_now == 63){score_Goal = 2;
			dokho = "hard";
		}
		if(level_now == 64){score_Goal = 2;
			dokho = "hard";
		}
		if(level_now == 65){score_Goal = 2;
			dokho = "hard";
		}
		if(level_now == 66){score_Goal = 16;
			dokho = "hard";
		}
		if(level_now == 67){score_Goal = 32;
			dokho = "hard";
		}
		if(level_now == 68){score_Goal = 52;
			dokho = "hard";
		}
		if(level_now == 69){score_Goal = 3;
			dokho = "very hard";
		}
		if(level_now == 70){score_Goal = 4;
			dokho = "very hard";
		}
		if(level_now == 71){score_Goal = 25;  
			dokho = "very hard";
		}
		if(level_now == 72){score_Goal = 5;
			dokho = "very hard";
		}
		if(level_now == 73){score_Goal = 4;
			dokho = "very hard";
		}
		if(level_now == 74){score_Goal = 5;
			dokho = "very hard";
		}
		if(level_now == 75){score_Goal = 52;
			dokho = "very hard";
		}
		if(level_now == 76){score_Goal = 15;
			dokho = "normal";
		}
		if(level_now == 77){score_Goal = 20;
			dokho = "normal";
		}
		if(level_now == 78){score_Goal = 56;
			dokho = "hard";
		}
		if(level_now == 79){score_Goal = 64;
			dokho = "hard";
		}
		if(level_now == 80){score_Goal = 1;
			dokho = "normal";
		}
		if(level_now == 81){score_Goal = 2;
			dokho = "hard";
		}
		if(level_now == 82){score_Goal = 3;
			dokho = "hard";
		}
		if(level_now == 83){score_Goal = 6;
			dokho = "hard";
		}
		if(level_now == 84){score_Goal = 2;
			dokho = "hard";
		}
		if(level_now == 85){score_Goal = 3;
			dokho = "hard";
		}
		if(level_now == 86){score_Goal = 1;
			dokho = "hard";
		}
		if(level_now == 87){score_Goal = 2;
			dokho = "hard";
		}
		if(level_now == 88){score_Goal = 3;
			dokho = "hard";
		}
		if(level_now == 89){score_Goal = 4;
			dokho = "hard";
		}
		if(level_now == 90){score_Goal = 1;
			dokho = "hard";
		}
		if(level_now == 91){score_Goal = 1;
			dokho = "hard";
		}
		if(level_now == 92){score_Goal = 1;
			dokho = "hard";
		}
		if(level_now == 93){score_Goal = 1;
			dokho = "hard";
		}
		if(level_now == 94){score_Goal = 2;
			dokho = "hard";
		}
		if(level_now == 95){score_Goal = 2;
			dokho = "hard";
		}
		if(level_now == 96){score_Goal = 3;
			dokho = "hard";
		}
		if(level_now == 97){score_Goal = 2;
			dokho = "hard";
		}
		if(level_now == 98){score_Goal = 3;
			dokho = "hard";
		}
		if(level_now == 99){score_Goal = 1;
			dokho = "hard";
		}
		if(level_now == 100){score_Goal = 2;
			dokho = "hard";
		}
		if(level_now == 101){score_Goal = 1;
			dokho = "hard";
		}
		if(level_now == 102){score_Goal = 2;
			dokho = "hard";
		}
		if(level_now == 103){score_Goal = 3;
			dokho = "hard";
		}
		if(level_now == 104){score_Goal = 4;
			dokho = "hard";
		}
		if(level_now == 105){score_Goal = 5;
			dokho = "hard";
		}
		if(level_now == 106){score_Goal = 2;
			dokho = "hard";
		}
		if(level_now == 107){score_Goal = 2;
			dokho = "hard";
		}
		if(level_now == 108){score_Goal = 4;
			dokho = "hard";
		}
		if(level_now == 109){score_Goal = 5;
			dokho = "hard";
		}
		if(level_now == 110){score_Goal = 2;
			dokho = "hard";
		}
		if(level_now == 111){score_Goal = 2;
			dokho = "hard";
		}
		if(level_now == 112){score_Goal = 2;
			dokho = "hard";
		}
		if(level_now == 113){score_Goal = 3;
			dokho = "hard";
		}
		if(level_now == 114){score_Goal = 4;
			dokho = "hard";
		}
		if(level_now == 115){score_Goal = 4;
			dokho = "hard";
		}
		if(level_now == 116){score_Goal = 5;
			dokho = "hard";
		}
		if(level_now == 117){score_Goal = 1;
			dokho = "hard";
		}
		if(level_now == 118){score_Goal = 2;
			dokho = "hard";
		}
		if(level_now == 119){score_Goal = 3;
			dokho = "hard";
		}
		if(level_now == 120){score_Goal = 3;
			dokho = "hard";
		}
		if(level_now == 121){score_Goal = 1;
			dokho = "normal";
		}
		if(level_now == 122){score_Goal = 2;
			dokho = "normal";
		}
		if(level_now == 123){score_Goal = 3;
			dokho = "normal";
		}
		if(level_now == 124){score_Goal = 2;
			dokho = "normal";
		}
		if(level_now == 125){score_Goal = 4;
			dokho = "normal";
		}
		if(level_now == 126){score_Goal = 4;
			dokho = "normal";
		}
		if(level_now == 127){score_Goal = 1;
			dokho = "normal";
		}
		if(level_now == 128){score_Goal = 1;
			dokho = "normal";
		}
		if(level_now == 129){score_Goal = 2;
			dokho = "normal";
		}
		if(level_now == 130){score_Goal = 2;
			dokho = "normal";
		}
		if(level_now == 131){score_Goal = 1;
			dokho = "normal";
		}
		if(level_now == 132){score_Goal = 2;
			dokho = "normal";
		}
		if(level_now == 133){score_Goal = 2;
			dokho = "normal";
		}
		if(level_now == 134){score_Goal = 2;
			dokho = "normal";
		}
		if(level_now == 135){score_Goal = 3;
			dokho = "normal";
		}
		if(level_now == 136){score_Goal = 6;
			dokho = "normal";
		}
		if(level_now == 137){score_Goal = 17;
			dokho = "normal";
		}
		if(level_now == 138){score_Goal = 18;
			dokho = "normal";
		}
		if(level_now == 139){score_Goal = 26;
			dokho = "normal";
		}
		if(level_now == 140){score_Goal = 6;
			dokho = "normal";
		}
		if(level_now == 141){score_Goal = 5;
			dokho = "normal";
		}
		if(level_now == 142){score_Goal = 6;
			dokho = "normal";
		}
		if(level_now == 143){score_Goal = 4;
			dokho = "normal";
		}
		if(level_now == 144){score_Goal = 4;
			dokho = "normal";
		}
		if(level_now == 145){score_Goal = 4;
			dokho = "hard";
		}
	}
}
