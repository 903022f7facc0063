/*
 * Public actions for UI buttons: each one loads a named scene or opens a store page through
 * Application.OpenURL.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class loadlevel : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	public void load_level()
	{
		// Reset first: a reload at time scale 0 would start frozen, and the guns fire only at
		// exactly 1. The other scene loads here keep whatever scale is set.
		Time.timeScale = 1;
		SceneManager.LoadScene(SceneManager.GetActiveScene().name);
	}
	public void back_home()
	{
		// Each named scene must be in the build's scene list, or LoadScene fails.
		SceneManager.LoadScene("newhome");
		
	}
	public void back_arcade()
	{
			SceneManager.LoadScene("arcade");
		
	}
	public void load_shop()
	{
		SceneManager.LoadScene("newshop");
		
	}
	public void load_select()
	{
		SceneManager.LoadScene("selectlevel");
	}
	public void load_tour()
	{
		SceneManager.LoadScene("tournament");
	}
	public void load_fran()
	{
		SceneManager.LoadScene("frantic");
	}
	public void load_bird() {
		
		Application.OpenURL("https://play.google.com/store/apps/details?id=com.LORRETOR.PlyingBird");
	}
	public void load_pop() {
		Application.OpenURL("https://play.google.com/store/apps/details?id=com.lorretor.christmas.balloonpop");
	}
	public void load_bomb() {
		Application.OpenURL("https://play.google.com/store/apps/details?id=com.lorretor.archeryballoonshooting");
	}
	public void load_blast() {
		Application.OpenURL("https://play.google.com/store/apps/details?id=com.lorretor.GS");
	}
	public void load_shooter() {
		
		Application.OpenURL("https://play.google.com/store/apps/details?id=com.lorretor.BallonsShooter");
	}
}
