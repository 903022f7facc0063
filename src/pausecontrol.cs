/*
 * Shows this pause panel while Time.timeScale is 0 and hides it by scaling to zero at 1. Escape
 * pauses unless coin.hetbom(), ten.hetTen() or timer.hetGio() is true, and resume() restarts time
 * and hides the banner.
 */
using UnityEngine;

public class pausecontrol : MonoBehaviour {
	AdmobMIRETRA banner;
	// Use this for initialization
	void Start () {

		Time.timeScale = 1;
		gameObject.transform.localScale=new Vector3(0,0,0);
		banner = GameObject.Find ("AdmobMIRETRA").GetComponent ("AdmobMIRETRA") as AdmobMIRETRA;

	}
	
	// Update is called once per frame
	void Update () {
	
		if(Time.timeScale==0){
			gameObject.transform.localScale=new Vector3(1,1,1);
		}
		if(Time.timeScale==1){
			gameObject.transform.localScale=new Vector3(0,0,0);
		}
		if( Input.GetKey(KeyCode.Escape) && !coin.hetbom() && !ten.hetTen() && !timer.hetGio() ){
			Time.timeScale = 0f;
		
		}
	}

	public void resume(){
		Time.timeScale = 1f;
		banner.hideBanner ();
		
	}


}
