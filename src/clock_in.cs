/*
 * Reacts to a trigger tagged "arrowhead": it plays au_time, spawns coidroi in its place, hides
 * itself and calls timer.addTime. It reappears 2 seconds later. The time_noti animator gets
 * "on_noti" at once and "off_noti" 1 second later.
 */
using UnityEngine;

public class clock_in : MonoBehaviour {
	public GameObject coidroi;
	public AudioClip au_time;
	public GameObject time_noti;
	void Start () {
		gameObject.SetActive (true);
		time_noti = GameObject.Find ("time_noti");
	}
	void Update () {
	}
	void OnTriggerEnter2D(Collider2D collider){
		if (collider.gameObject.tag == "arrowhead") {
			AudioSource.PlayClipAtPoint(au_time, Vector3.zero);
			Instantiate(coidroi, gameObject.transform.position, gameObject.transform.localRotation);
			gameObject.SetActive(false);
			timer.addTime();
			Invoke("onActive", 2);
			time_noti.GetComponent<Animator>().SetTrigger("on_noti");
			Invoke("onNoti",1);
		}
	}
	void onActive(){
		gameObject.SetActive(true);
	}
	void onNoti(){
		time_noti.GetComponent<Animator>().SetTrigger("off_noti");
	}
}
