/*
 * Shows a fail panel once any of timer.hetGio(), ten.hetTen() or coin.hetbom() is true. It reveals
 * itself by scale, shows the banner, plays au_fail once and spawns tientung once. An interstitial
 * shows when the static _counter reaches show or when the level has passed a time window, which
 * Start picks from "timeadd" and "bom".
 */
using UnityEngine;
using UnityEngine.UI;

public class controlpanel : MonoBehaviour
{

	private character_move cung;
	
	private AudioSource au;
	public AudioClip au_fail;

	public int temp;
	public int temp2;

	private AdmobMIRETRA_Interstitial interstitial;
	private AdmobMIRETRA banner;

	public int tem;
	public float t;
	public float j;
	public int show;
	public float time1;
	public float time2;
	public int sumcoin;
	public int last_sumcoin;
	public int _tien;
	public GameObject tientung;

	/// <summary>
	/// Awake adds one per panel, so the first panel raises it from 1 to 2, meeting show. After a
	/// reset to 0, the next interstitial comes on the second following panel unless j is set.
	/// </summary>
	private static int _counter = 1;

	// Use this for initialization
	void Awake() {
		_counter++;
	}
	void Start () {
	    banner = GameObject.Find("AdmobMIRETRA").GetComponent("AdmobMIRETRA") as AdmobMIRETRA;
		banner.hideBanner();

		interstitial = GameObject.Find("AdmobMIRETRA_Interstitial").GetComponent("AdmobMIRETRA_Interstitial") as AdmobMIRETRA_Interstitial;

		show = 2;
		time1 = 100f;
		time2 = 100.5f;

		// The window opens at 100 s, at 130 s when "timeadd" is exactly 30, and at 150 s when
		// "timeadd" is at least 60 and "bom" is at least 5.
		if (PlayerPrefs.GetInt("timeadd") == 30) {
			time1 = 130f;
			time2 = 130.5f;
		}
		if (PlayerPrefs.GetInt("timeadd") >= 60 && PlayerPrefs.GetInt("bom") >= 5) {
			time1 = 150f;
			time2 = 150.5f;
		}

		temp = 0;
		temp2 = 0;
		au = GetComponent<AudioSource>();

		

		gameObject.transform.localScale = new Vector3(0,0,0);
	}

	private void showInter() {
		interstitial.showInterstitial();
	}

	// Update is called once per frame
	void Update () {

		t = Time.timeSinceLevelLoad;
		tem = _counter;
		// j becomes 1 only inside the half-second window while _counter is not 0, and it stays 1
		// until an interstitial shows.
		if (t > time1 && t < time2 && _counter != 0) {
			j = 1;

		}


		if (timer.hetGio() || ten.hetTen() || coin.hetbom()) {
				banner.showBanner();
				if (_counter >= show || j == 1)
					{
					interstitial.showInterstitial();
					_counter = 0;
					j = 0;
					t = 0;
				
				}
			temp = 1;

		
			gameObject.transform.localScale = new Vector3(1,1,1);
		}

		
		if (temp == 1 && temp2 == 0) {
			temp2 = 1;
			au.PlayOneShot(au_fail, 1);

			// Spawned once, because temp2 closes this block after the first pass.
			Instantiate(tientung, new Vector3(4,0,0) , Quaternion.identity);
		}
	}

}
