/*
 * Runs the home menu. Start converts old speedadd values and hides the new-game promo panel after
 * the first visit. It then restores the mute, weather, Christmas and vibrate switches from
 * PlayerPrefs. Button handlers load other scenes, open store or share pages, or show a panel by
 * scaling it to one while scaling homescene to zero. The isset field records whether a panel is
 * open, so Escape in Update either opens the exit panel or closes the open panel through cont.
 * Each toggle writes its pref at once, so the next Start reads the new value back.
 */
using UnityEngine;
using UnityEngine.UI;

public class loadmenu : MonoBehaviour {

	/// <summary>
	/// Copy of the saved mute pref, 0 for sound on and 1 for off. Only Start sets it and only
	/// checkmute reads it, so mute and onmusic change the pref but not this field.
	/// </summary>
	public int _mute;
	/// <summary>
	/// _weather, _vibrate and _xmas are public static, so their values last past a scene reload and
	/// other scripts can read them through the class; Start reloads them from prefs on each visit.
	/// </summary>
	public static int _weather = 0;
	public static int _vibrate;
	public static int _xmas;
	/// <summary>
	/// 0 while the home scene is shown and 1 while the exit, settings or info panel is open.
	/// </summary>
	public int isset;
	/// <summary>
	/// Static counter of Start calls; it is not reset when the menu scene reloads, so it counts
	/// menu visits in this run.
	/// </summary>
	public static int t;

	void Start () {
		// Rewrites the old speedadd values 1000, 2000 and 3000 as 2, 4 and 6. Each check reads the
		// pref again after the previous write, and a converted value such as 2 cannot match a
		// later branch.
		if(PlayerPrefs.GetInt("speedadd")==1000){
			PlayerPrefs.SetInt("speedadd",2);
		}
		if(PlayerPrefs.GetInt("speedadd")==2000){
			PlayerPrefs.SetInt("speedadd",4);
		}
		if(PlayerPrefs.GetInt("speedadd")==3000){
			PlayerPrefs.SetInt("speedadd",6);
		}
		t++;
		// The promo panel survives only the first menu visit of a run, and only if go_newgame was
		// never pressed. On the second visit t is 2, so the panel is destroyed even with gonew at
		// 0.
		if (PlayerPrefs.GetInt ("gonew") == 1 || t>1) {
			Destroy (GameObject.Find ("new_panel"));
		}
		_mute = PlayerPrefs.GetInt("mute");
		_weather = PlayerPrefs.GetInt ("off_weather");
		_vibrate = PlayerPrefs.GetInt ("vibrate");
		_xmas = PlayerPrefs.GetInt ("xmas");
		// Resets the time scale so animations and Invoke delays such as the one in cont run, even
		// if the previous scene set it to 0.
		Time.timeScale = 1f;
		// The check methods must run after the fields above are loaded, since each one sets switch
		// visibility from those fields.
		checkmute ();
		checkweather ();
		checkxmas ();
		checkvibrate ();
	}

	public void end_newgame(){
		// The panel may already have been destroyed by Start or go_newgame, so it is looked up
		// before Destroy.
		if (GameObject.Find ("new_panel")) {
			Destroy (GameObject.Find ("new_panel"));
		}
	}

	public void go_newgame(){
		Application.OpenURL("https://play.google.com/store/apps/details?id=com.LORRETOR.PlyingBird");
		// With gonew at 1, Start destroys the panel on every later visit.
		PlayerPrefs.SetInt ("gonew", 1);
		Destroy (GameObject.Find ("new_panel"));
	}

	public void policy(){
		Application.OpenURL("https://privacypolicies.com/privacy/view/00000000000000000000000000000000");
	}
	void Update(){
		// isset picks what Escape does: 0 opens the exit panel and 1 closes the open panel. GetKeyDown
		// fires once a press, so a held key neither closes nor opens a panel again.
		if (Input.GetKeyDown (KeyCode.Escape) && isset == 0) {
			exit ();
		}
		else if (Input.GetKeyDown (KeyCode.Escape) && isset == 1) {
			cont ();
		}
	}
	/// <summary>
	/// Each of play_bt, easy_bt and hard_bt must exist in the scene and carry a play_bt component
	/// with its _animator set before these triggers can fire.
	/// </summary>
	public void gotoplay(){
		GameObject playGO= GameObject.Find ("play_bt");
		play_bt playbt = playGO.GetComponent<play_bt>();

		GameObject easyGO= GameObject.Find ("easy_bt");
		play_bt easybt = easyGO.GetComponent<play_bt>();

		GameObject hardGO= GameObject.Find ("hard_bt");
		play_bt hardbt = hardGO.GetComponent<play_bt>();

		easybt._animator.SetTrigger ("oneasy");

		playbt._animator.SetTrigger ("onclick");

		hardbt._animator.SetTrigger ("oneasy");
	}
	public void goshop(){
		// goshop, goai, goachive and the other scene handlers load scenes by name, so each name
		// must match a scene in the build settings.
		Application.LoadLevel ("newshop");
	}
	public void goai(){
		Application.LoadLevel ("tournament");
	}
	public void goachive(){
		Application.LoadLevel ("achievement");
	}
	public void gorate(){
		Application.OpenURL("https://play.google.com/store/apps/details?id=com.lorretor.fruitarchery");
	}
	public void gomore(){
		Application.OpenURL ("https://play.google.com/store/apps/dev?id=0000000000000000000");
	}
	public void sharefacebook(){
		Application.OpenURL ("https://www.facebook.com/sharer/sharer.php?u=https://play.google.com/store/apps/details?id=com.lorretor.christmas.bombshoot");
	}
	public void sharetwitter(){
		Application.OpenURL ("http://twitter.com/home?status=https://play.google.com/store/apps/details?id=com.lorretor.BallonsShooter");
	}
	public void play(){
		// Hides the arcade and challenge choices by zero scale and then fires the to3 trigger on
		// play3.
		GameObject.Find ("play_arcade").transform.localScale = new Vector3 (0f, 0f, 0f);
		GameObject.Find ("play_challenge").transform.localScale = new Vector3 (0f, 0f, 0f);
		GameObject.Find ("play3").GetComponent<Animator> ().SetTrigger ("to3");
	}
	public void play_classic(){
		PlayerPrefs.SetInt ("mode", 1);
		Application.LoadLevel ("gameplay1");
	}
	public void gohome(){
		Application.LoadLevel ("newhome");
	}
	public void gochallenge(){
		Application.LoadLevel ("selectlevel");
	}
	public void goarcade(){
		Application.LoadLevel ("arcade");
	}
	public void load_bird(){
		Application.OpenURL("https://play.google.com/store/apps/details?id=com.LORRETOR.PlyingBird");
	}
	public void load_pop(){
		Application.OpenURL("https://play.google.com/store/apps/details?id=com.lorretor.christmas.balloonpop");
	}
	public void load_bomb(){
		Application.OpenURL("https://play.google.com/store/apps/details?id=com.lorretor.archeryballoonshooting");
	}
	public void load_blast(){
		Application.OpenURL("https://play.google.com/store/apps/details?id=com.lorretor.GS");
	}
	public void load_shooter(){
		Application.OpenURL ("https://play.google.com/store/apps/details?id=com.lorretor.BallonsShooter");
	}
	public void exit(){
		// Panels are shown and hidden by scale, not SetActive, because GameObject.Find skips
		// inactive objects and cont must find all three panels.
		isset = 1;
		GameObject.Find ("homescene").transform.localScale = new Vector3 (0f, 0f, 0f);
		GameObject.Find ("exit_panel").transform.localScale = new Vector3 (1f, 1f, 1f);
	}
	public void setting(){
		isset = 1;
		GameObject.Find ("homescene").transform.localScale = new Vector3 (0f, 0f, 0f);
		GameObject.Find ("setting_panel").transform.localScale = new Vector3 (1f, 1f, 1f);
	}
	public void cont(){
		// isset is cleared after 0.3 s, not at once, so a quick second Escape is not read as a new
		// exit request. It closes whichever panel is open: exit, settings or info.
		Invoke ("setis", 0.3f);
		GameObject.Find ("homescene").transform.localScale = new Vector3 (1f, 1f, 1f);
		GameObject.Find ("exit_panel").transform.localScale = new Vector3 (0f, 0f, 0f);
		GameObject.Find ("setting_panel").transform.localScale = new Vector3 (0f, 0f, 0f);
		GameObject.Find ("info_panel").transform.localScale = new Vector3 (0f, 0f, 0f);
	}
	public void info(){
		
		isset = 1; 
		GameObject.Find ("homescene").transform.localScale = new Vector3 (0f, 0f, 0f);
		GameObject.Find ("info_panel").transform.localScale = new Vector3 (1f, 1f, 1f);
	}
	/// <summary>
	/// Called only by name through Invoke in cont, so renaming it stops isset from being cleared.
	/// </summary>
	void setis(){
		isset = 0;
	}
	public void quit(){
		Application.Quit ();
	}
	//music
	public void mute(){
		// AudioListener.pause pauses every audio source that does not ignore listener pause. The
		// saved pref lets checkmute restore this state on the next Start.
		AudioListener.pause = true;
		GameObject.Find ("on_music").transform.localScale = new Vector3 (0f, 0f, 0f);
		GameObject.Find ("off_music").transform.localScale = new Vector3 (1f, 1f, 1f);
		PlayerPrefs.SetInt ("mute", 1);
	}
	public void onmusic(){
		AudioListener.pause = false;
		GameObject.Find ("on_music").transform.localScale = new Vector3 (1f, 1f, 1f);
		GameObject.Find ("off_music").transform.localScale = new Vector3 (0f, 0f, 0f);
		PlayerPrefs.SetInt ("mute", 0);
	}

	public void checkmute(){
		// A value other than 0 or 1 matches neither branch, which leaves the switches as placed in
		// the scene and the audio pause unchanged.
		if (_mute == 0) {
			GameObject.Find ("on_music").transform.localScale = new Vector3 (1f, 1f, 1f);
			GameObject.Find ("off_music").transform.localScale = new Vector3 (0f, 0f, 0f);
			AudioListener.pause = false;
		}
		if (_mute == 1) {
			GameObject.Find ("on_music").transform.localScale = new Vector3 (0f, 0f, 0f);
			GameObject.Find ("off_music").transform.localScale = new Vector3 (1f, 1f, 1f);
			AudioListener.pause = true;
		}
	}
	public void off_weather(){
		GameObject.Find ("on_weather").transform.localScale = new Vector3 (0f, 0f, 0f);
		GameObject.Find ("off_weather").transform.localScale = new Vector3 (1f, 1f, 1f);
		// The off_weather pref stores 1 when weather is off, the reverse of the xmas and vibrate
		// prefs, where 1 means on.
		PlayerPrefs.SetInt ("off_weather", 1);
	}
	public void on_weather(){
		GameObject.Find ("on_weather").transform.localScale = new Vector3 (1f, 1f, 1f);
		GameObject.Find ("off_weather").transform.localScale = new Vector3 (0f, 0f, 0f);
		PlayerPrefs.SetInt ("off_weather", 0);
	}
	public void checkweather(){
		if (_weather == 0) {
			GameObject.Find ("on_weather").transform.localScale = new Vector3 (1f, 1f, 1f);
			GameObject.Find ("off_weather").transform.localScale = new Vector3 (0f, 0f, 0f);
		}
		if (_weather == 1) {
			GameObject.Find ("on_weather").transform.localScale = new Vector3 (0f, 0f, 0f);
			GameObject.Find ("off_weather").transform.localScale = new Vector3 (1f, 1f, 1f);

		}
	}
	/// <summary>
	/// Vibrate has a single on_vibrate object that is hidden when off, not an on and off pair like
	/// the other switches.
	/// </summary>
	public void off_vibrate(){
		GameObject.Find ("on_vibrate").transform.localScale = new Vector3 (0f, 0f, 0f);
		PlayerPrefs.SetInt ("vibrate", 0);
	}
	public void on_vibrate(){
		GameObject.Find ("on_vibrate").transform.localScale = new Vector3 (1f, 1f, 1f);
		PlayerPrefs.SetInt ("vibrate", 1);
	}
	public void checkvibrate(){
		if (_vibrate == 0) {
			GameObject.Find ("on_vibrate").transform.localScale = new Vector3 (0f, 0f, 0f);
		}
		if (_vibrate == 1) {
			GameObject.Find ("on_vibrate").transform.localScale = new Vector3 (1f, 1f, 1f);
		}
	}
	public void off_xmas(){
		GameObject.Find ("on_xmas").transform.localScale = new Vector3 (0f, 0f, 0f);
		GameObject.Find ("off_xmas").transform.localScale = new Vector3 (1f, 1f, 1f);
		PlayerPrefs.SetInt ("xmas", 0);
	}
	public void on_xmas(){
		GameObject.Find ("on_xmas").transform.localScale = new Vector3 (1f, 1f, 1f);
		GameObject.Find ("off_xmas").transform.localScale = new Vector3 (0f, 0f, 0f);
		PlayerPrefs.SetInt ("xmas", 1);
	}
	public void checkxmas(){
		if (_xmas == 0) {
			GameObject.Find ("on_xmas").transform.localScale = new Vector3 (0f, 0f, 0f);
			GameObject.Find ("off_xmas").transform.localScale = new Vector3 (1f, 1f, 1f);
		}
		if (_xmas == 1) {
			GameObject.Find ("on_xmas").transform.localScale = new Vector3 (1f, 1f, 1f);
			GameObject.Find ("off_xmas").transform.localScale = new Vector3 (0f, 0f, 0f);
		}
	}
}
