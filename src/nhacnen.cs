/*
 * Keeps one music object alive across scene loads, silenced while gameplay1, play or playai is
 * loaded and at full volume elsewhere.
 */
using UnityEngine;

public class nhacnen : MonoBehaviour {
	void Awake(){
		DontDestroyOnLoad (gameObject);
	}
	void Start(){
		AudioSource au = GetComponent<AudioSource> ();
		au.Play ();
		au.volume = 1f;
	}
	void Update () {
		if(Application.loadedLevelName == "gameplay1" || Application.loadedLevelName == "play" || Application.loadedLevelName == "playai"){
			GetComponent<AudioSource>().volume = 0f;
		}
		else{
			GetComponent<AudioSource>().volume = 1f;
		}
	}
}
