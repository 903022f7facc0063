/*
 * Keeps the match score in static _score. addScore() raises it, truScore() lowers it but never
 * below zero, and returnscore() reads it, so other scripts change it without an instance. Start
 * resets it and Update shows it; once timer.hetGio(), ten.hetTen() or coin.hetbom() is true, the
 * text is cleared and medals are revealed by mode thresholds.
 */
using UnityEngine;
using UnityEngine.UI;

public class score : MonoBehaviour {
	

	static public Text scoreText = null;

	int mode;
	public static int _score;
	// Use this for initialization
	void Start () {

		if(scoreText == null) {
			scoreText = GameObject.Find("ScoreText").GetComponent<Text> ();
		}

		mode = PlayerPrefs.GetInt ("mode");

		_score = 0;

	}
	
	// Update is called once per frame
	void Update () {
	
		scoreText.text = string.Empty + _score;

		if (timer.hetGio () || ten.hetTen () || coin.hetbom()) {
			scoreText.text="";
			// && binds tighter than ||, so each line pairs one mode with its threshold; mode 0,
			// the default for an unset key, shares mode 1's values. For mode 3 with a score of 65,
			// bronze (30) and silver (60) show but gold (100) does not.
			if(PlayerPrefs.GetInt ("mode")<=1 && _score>=100 ||
			   PlayerPrefs.GetInt ("mode")==2 && _score>=100 ||
			   PlayerPrefs.GetInt ("mode")==3 && _score>=30 ||
			   PlayerPrefs.GetInt ("mode")==4 && _score>=50 ||
			   PlayerPrefs.GetInt ("mode")==5 && _score>=50 ||
			   PlayerPrefs.GetInt ("mode")==6 && _score>=10 ){
					GameObject.Find("bronze").transform.localScale = new Vector3 (1, 1, 1);
				}
			if(PlayerPrefs.GetInt ("mode")<=1 && _score>=200 ||
			   PlayerPrefs.GetInt ("mode")==2 && _score>=200 ||
			   PlayerPrefs.GetInt ("mode")==3 && _score>=60 ||
			   PlayerPrefs.GetInt ("mode")==4 && _score>=100 ||
			   PlayerPrefs.GetInt ("mode")==5 && _score>=100 ||
			   PlayerPrefs.GetInt ("mode")==6 && _score>=25 ){
				GameObject.Find("silver").transform.localScale = new Vector3 (1, 1, 1);	
			}
			if(PlayerPrefs.GetInt ("mode")<=1 && _score>=300 ||
			   PlayerPrefs.GetInt ("mode")==2 && _score>=300 ||
			   PlayerPrefs.GetInt ("mode")==3 && _score>=100 ||
			   PlayerPrefs.GetInt ("mode")==4 && _score>=150 ||
			   PlayerPrefs.GetInt ("mode")==5 && _score>=150 ||
			   PlayerPrefs.GetInt ("mode")==6 && _score>=50 ){
				GameObject.Find("gold").transform.localScale = new Vector3 (1, 1, 1);	

			}
			
		}

		
	}


	public static void addScore() {

		_score++;
		

	}
	
	public static int returnscore(){
		return _score;

	}

	public static void truScore() {

		if (_score > 0) {
			_score--;
		}
		
		
	}

	
}
