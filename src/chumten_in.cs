/*
 * Reacts to a trigger tagged "arrowhead": it plays au_ten, spawns chumten_roi in its place, hides
 * itself and calls ten.addTen. It reappears 2 seconds later. The arrow_noti animator gets
 * "on_noti" at once and "off_noti" 1 second later.
 */
using UnityEngine;

public class chumten_in : MonoBehaviour {
	public GameObject chumten_roi; 
	public AudioClip au_ten;
	public GameObject arrow_noti;
	void Start () {
		arrow_noti = GameObject.Find ("arrow_noti");
	}
	void Update () {
	}
	void OnTriggerEnter2D(Collider2D collider){
		if (collider.gameObject.tag == "arrowhead") {
			AudioSource.PlayClipAtPoint(au_ten, Vector3.zero);
			Instantiate(chumten_roi, gameObject.transform.position, gameObject.transform.localRotation);
			gameObject.SetActive(false);
			ten.addTen();
			Invoke("onActive",2);
			arrow_noti.GetComponent<Animator>().SetTrigger("on_noti");
			Invoke("onNoti",1);
		}
	}
	void onActive(){
		gameObject.SetActive(true);
	}
	void onNoti(){
		arrow_noti.GetComponent<Animator>().SetTrigger("off_noti");
	}
}
