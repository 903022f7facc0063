using UnityEngine;

public class pause_bt : MonoBehaviour {
	AdmobMIRETRA banner;
	// Use this for initialization
	void Start () {
		// Needs a scene object named AdmobMIRETRA, or later calls fail.
		banner = GameObject.Find ("AdmobMIRETRA").GetComponent ("AdmobMIRETRA") as AdmobMIRETRA;
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// Freezing time to zero also makes pausecontrol show its overlay.
	/// </summary>
	public void pause_click(){

		Time.timeScale = 0f;
		banner.showBanner ();

		}

}
