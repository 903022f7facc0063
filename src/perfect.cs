using UnityEngine;

public class perfect : MonoBehaviour {
	public GameObject _no;
	public GameObject per_noti;

	// Use this for initialization
	void Start () {
		// Overwrites any value set in the inspector with the scene object named per_noti.
		per_noti = GameObject.Find("per_noti");
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// Each arrowhead hit shows the notice. Invoke uses scaled time, so the hide one second later
	/// waits while the game is paused.
	/// </summary>
	void OnTriggerEnter2D(Collider2D collider)
	{
		if (collider.gameObject.tag == "arrowhead") {
			per_noti.GetComponent<Animator>().SetTrigger("on_noti");
			Invoke ("onNoti", 1f);
		}
	}

	void onNoti(){
		per_noti.GetComponent<Animator>().SetTrigger("off_noti");
	}

}
