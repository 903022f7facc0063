/*
 * Keeps the round score and the mode's best in static fields, so other scripts call addScore and
 * truScore without a reference. Start loads best from the mode's PlayerPrefs key. Update shows
 * "new" once the score beats the stored best, and while any end condition holds it saves best and
 * fills both score texts.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class guiScore : MonoBehaviour {

	public static int score=0;
	private static int best;
	GameObject go;
	public static Text bestText;
	public int mode;


	// Use this for initialization
	void Start () {
		// Unity compares a destroyed object as null, so after a scene reload the stale static Text
		// is replaced by the new BestText.
		if (bestText == null){
			bestText = GameObject.Find("BestText").GetComponent<Text>();
		}
		mode= PlayerPrefs.GetInt("mode");
		go = GameObject.Find ("new");
		score=0;
		if(mode <= 1)
		{
			best = PlayerPrefs.GetInt("best");
		}
		if(mode == 2)
		{
			best = PlayerPrefs.GetInt("best_2");
		}
		if(mode == 3)
		{
			best = PlayerPrefs.GetInt("best_3");
		}
		if(mode == 4)
		{
			best = PlayerPrefs.GetInt("best_4");
		}
		if(mode == 5)
		{
			best = PlayerPrefs.GetInt("best_5");
		}
		if(mode == 6)
		{
			best = PlayerPrefs.GetInt("best_6");
		}
	}
	void controlmedal(){
	}
	public static void addScore(){
		score++;
		// best rises with score but is saved only at the end, and truScore never lowers it.
		if(score > best){
			best =score;
		}
	}
	public static void truScore(){
		if(score >0){
			score--;
		}


	}
	// Update is called once per frame
	void Update () {
		// && binds tighter than ||, so each mode pairs only with its own key. The check uses the
		// saved value, not the already-raised best.
		if(mode <= 1 && score > PlayerPrefs.GetInt("best") || mode == 2 && score > PlayerPrefs.GetInt("best_2") || mode == 3 && score > PlayerPrefs.GetInt("best_3") || mode == 4 && score > PlayerPrefs.GetInt("best_4") || mode == 5 && score > PlayerPrefs.GetInt("best_5") || mode == 6 && score > PlayerPrefs.GetInt("best_6")){
			go.transform.localScale = new Vector3(1f,1f,1f);
		}
		if(timer.hetGio() || ten.hetTen()|| coin.hetbom()){
			if(mode <= 1){
				PlayerPrefs.SetInt("best" ,best);
			}
			if(mode == 2){
				PlayerPrefs.SetInt("best_2" ,best);
				
			}
			if(mode == 3){
				PlayerPrefs.SetInt("best_3" ,best);
			}
			if(mode == 4){
				PlayerPrefs.SetInt("best_4" ,best);
			}
			if(mode == 5){
				PlayerPrefs.SetInt("best_5" ,best);
			}
			if(mode == 6){
				PlayerPrefs.SetInt("best_6" ,best);
			}
			bestText.text = ""+best;
		
			GameObject.Find("ScoreText1").GetComponent<Text>().text = ""+score;
		
		
		
		}
	}
}
