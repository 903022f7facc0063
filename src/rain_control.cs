/*
 * Chooses at start whether rain shows, from the "xmas" and "rain" prefs and random rolls, and
 * pauses its sound with Time.timeScale.
 */
using UnityEngine;

public class rain_control : MonoBehaviour {

	public AudioSource rainsound;
	public int xmas;

	// Use this for initialization
	void Start () {

		xmas=PlayerPrefs.GetInt("xmas");

		if(xmas==0){

			GameObject.Find("snowmod").SetActive(false);
			// Random.Range(0,10) yields 0–9, so rain shows half the time; the heavy-rain roll
			// below yields 1–9 and passes on 5 of 9.
			int count = Random.Range (0, 10);
			if (count >= 5) {
				this.gameObject.SetActive (true);
				if (PlayerPrefs.GetInt ("rain") == 1) {
					int count2 = Random.Range (1, 10);
					if (count2 >= 5) {
						GameObject.Find ("FX_Rain").GetComponent<ParticleEmitter>().minEmission = 3000;
						GameObject.Find ("FX_Rain").GetComponent<ParticleEmitter>().maxEmission = 3000;
					}
				}
				rainsound.Play();
			} else {
				this.gameObject.SetActive (false);
				rainsound.Stop();
			}


			
		}

		if(xmas==1){
			this.gameObject.SetActive(false);
			rainsound.Stop();
			GameObject.Find("sun").transform.localScale=new Vector3(0,0,0);
		}
	}
	
	// Update is called once per frame
	void Update () {
		
		// Update runs only while this object is active, so this applies only when rain was shown.
		if(Time.timeScale==0){
			
			rainsound.Stop();
		}
		if(Time.timeScale==1){
			if(rainsound.isPlaying==false){
				rainsound.Play();
			}
			
		}
	}
}
