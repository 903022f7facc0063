/*
 * Two settings toggles are stored in PlayerPrefs, each shown by scaling an indicator.
 * "off_weather" uses 1 for off, so on_weather is visible at 0, while "xmas" uses 1 for on. Start
 * loads both prefs into the statics and syncs the indicators once; the toggle methods write the
 * prefs but not the statics.
 */
using UnityEngine;

public class setting_control : MonoBehaviour {

	public static int _weather = 0;
	public static int _xmas;
	// Use this for initialization
	void Start () {

		_weather = PlayerPrefs.GetInt ("off_weather");
		_xmas = PlayerPrefs.GetInt ("xmas");
		checkweather();
		checkxmas();
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void off_weather(){
		GameObject.Find ("on_weather").transform.localScale = new Vector3 (0, 0, 0);
		PlayerPrefs.SetInt ("off_weather", 1);
	}

	public void on_weather(){
		GameObject.Find ("on_weather").transform.localScale = new Vector3 (1, 1, 1);
		PlayerPrefs.SetInt ("off_weather", 0);
	}

	public void checkweather(){
		// A stored value other than 0 or 1 leaves the indicator at its scene scale.
		if (_weather == 0) {
			GameObject.Find ("on_weather").transform.localScale = new Vector3 (1, 1, 1);
		}
		if (_weather == 1) {
			GameObject.Find ("on_weather").transform.localScale = new Vector3 (0, 0, 0);
		}
	}



	public void off_xmas(){
		GameObject.Find ("on_xmas").transform.localScale = new Vector3 (0, 0, 0);
		PlayerPrefs.SetInt ("xmas", 0);
	}
	
	public void on_xmas(){
		GameObject.Find ("on_xmas").transform.localScale = new Vector3 (1, 1, 1);
		PlayerPrefs.SetInt ("xmas", 1);
	}
	
	public void checkxmas(){
		if (_xmas == 0) {
			GameObject.Find ("on_xmas").transform.localScale = new Vector3 (0, 0, 0);
		}
		if (_xmas == 1) {
			GameObject.Find ("on_xmas").transform.localScale = new Vector3 (1, 1, 1);
		}
	}
}
