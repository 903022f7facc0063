/*
 * Reacts to a trigger tagged "arrowhead": it spawns the chimdead prefab in its place, hides
 * itself, shrinks the arrowhead to zero scale and plays au_bom. It then schedules onActive for 5
 * seconds later and increments the stored "countchim" total.
 */
using UnityEngine;

public class chim_in : MonoBehaviour {
	public GameObject new_achi;
	public GameObject chimdead;
	public int countChim;
	public AudioClip au_bom;
	void Start () {
		gameObject.SetActive (true);
		new_achi = GameObject.Find ("new_achi");
		countChim = PlayerPrefs.GetInt ("countchim");
	}
	void Update () {
	}
	void OnTriggerEnter2D(Collider2D collider){
		if (collider.gameObject.tag == "arrowhead") {
			Instantiate(chimdead, gameObject.transform.position, gameObject.transform.localRotation);
			gameObject.SetActive(false);
            collider.transform.localScale = new Vector3 (0, 0, 0);
			AudioSource.PlayClipAtPoint(au_bom, Vector3.zero);
			Invoke("onActive",5);
			// Adds to the stored value rather than the field, so increments from other instances
			// are kept.
			countChim = PlayerPrefs.GetInt ("countchim") + 1;
			PlayerPrefs.SetInt ("countchim", countChim);
		}
	}
	void onActive(){
		gameObject.SetActive(true);
	}
	void onNew(){
		new_achi.GetComponent<Animator>().SetTrigger("off_noti");
	}
}
