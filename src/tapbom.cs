/*
 * Tapping this bomb plays a sound, spawns an effect, vibrates when the "vibrate" pref is 1, and
 * deactivates the object; half a second later rebom() calls coin.removebom(). It is destroyed once
 * below y -6.
 */
using UnityEngine;

public class tapbom : MonoBehaviour {

	public GameObject blast;
	public int mode;
	public int vibrate;
	public AudioClip no;

	// Use this for initialization
	void Start () {

		mode = PlayerPrefs.GetInt ("mode");
		vibrate = PlayerPrefs.GetInt ("vibrate");
	
	}
	
	// Update is called once per frame
	void Update () {
	
		if( gameObject.transform.position.y<-6 ){
			Destroy (gameObject);
		}
	}

	void OnMouseDown()
	{
		AudioSource.PlayClipAtPoint( no, Vector3.zero );
		if (blast) {
			Instantiate (blast, gameObject.transform.position, gameObject.transform.localRotation);
		}
		if (vibrate == 1) {
			Handheld.Vibrate();
		}

		Invoke ("rebom", 0.5f);
		gameObject.SetActive (false);

	}

	void rebom(){
		coin.removebom ();

	}
	

}
