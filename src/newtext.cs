/*
 * Shows the running score in ScoreText every frame. addScore is static, so other scripts can raise
 * the shared score and best without a reference.
 */
using UnityEngine;
using UnityEngine.UI;
public class newtext : MonoBehaviour {

	public static Text scoreText = null;
	public static Text coinText;
	public static Text timeText;
	public static Text arrowText;
	public static int _score;
	static int best;
	void Start(){
		if (scoreText == null) {
			scoreText = GameObject.Find ("ScoreText").GetComponent<Text>();
		}
		_score = 0;
	}
	void Update () {
		scoreText.text = "" + _score;
	}
	public static void addScore(){
		_score++;
		if (_score > best) {
			best = _score;
		}
	}
}
