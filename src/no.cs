/*
 * When an arrowhead-tagged object enters the trigger, this spawns the _no prefab, hides the parent
 * for 2 seconds and plays a sound. It also shows a notice for 1 second and saves an incremented
 * countper.
 */
using UnityEngine;

public class no : MonoBehaviour {
	public GameObject _no;
	public GameObject no_noti;
	public int countPer;
	public GameObject new_achi;
	public AudioClip no_sound;
	// Use this for initialization
	void Start () {
		no_noti = GameObject.Find ("no_noti");
		new_achi = GameObject.Find ("new_achi");
		// Starts from the saved countper, so the count carries across scenes and sessions.
		countPer = PlayerPrefs.GetInt ("countper");
	}

	// Update is called once per frame
	void Update () {
	}
	void OnTriggerEnter2D(Collider2D collider){
		if (collider.gameObject.tag == "arrowhead") {
			Instantiate(_no,gameObject.transform.position,gameObject.transform.localRotation);
			gameObject.transform.parent.gameObject.SetActive(false);
			Invoke ("onActive", 2f);
			AudioSource.PlayClipAtPoint (no_sound, Vector3.zero);
			no_noti.GetComponent<Animator> ().SetTrigger ("on_noti");
			Invoke ("onNoti", 1f);
			countPer++;
			PlayerPrefs.SetInt ("countper", countPer);
		}
	}
	void onNoti(){
		no_noti.GetComponent<Animator> ().SetTrigger ("off_noti"); 
	}
	void onNew(){
		new_achi.GetComponent<Animator> ().SetTrigger ("off_noti"); 
	}
	void onActive(){
		gameObject.transform.parent.gameObject.SetActive(true);
	}
}
