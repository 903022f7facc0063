/*
 * Moves the player sideways by device tilt and arrow keys and wraps it between x -4.5 and 3. It
 * reloads the scene when the player falls below y -10. Hitting anything other than "chantren" or
 * "chanduoi" sets dead, raises gravity and makes the chanduoi collider a trigger so the body drops
 * through.
 */
using UnityEngine;

public class character_move : MonoBehaviour {
	public bool dead = false;
	public bool blood = false;
	public int easy = 0;
	Vector3 dir = Vector3.zero;
    float movespeed = 0.8f;
	void Start(){
		easy = PlayerPrefs.GetInt ("easy");
	}
	void Update () {
		// blood becomes true when timer.hetGio or deadland.isDead returns true.
		if (timer.hetGio () || deadland.isDead ()) {
			blood = true;
		}
        dir.x = Input.acceleration.x * movespeed;
		// Tilt moves the player only while PlayerPrefs "easy" is 0; the arrow keys below work
		// either way.
		if (easy == 0) {
			transform.Translate (dir.x , 0, 0);
		}
		Vector3 pos= transform.position;
		if (pos.y<-10f) {
			Destroy (gameObject);
			Application.LoadLevel(Application.loadedLevel);
		}
		// Leaving past -4.5 puts the player at 3, and leaving past 3 puts it at -4.5.
		if (pos.x < -4.5f) {
			pos.x = 3;
		}
		if (pos.x >3) {
			pos.x = -4.5f;
		}
		transform.position = pos;
		if(Input.GetKey(KeyCode.LeftArrow)){
			transform.Translate(Vector3.left*3*Time.deltaTime);
		}
		if(Input.GetKey(KeyCode.RightArrow)){
			transform.Translate(Vector3.right*3*Time.deltaTime);
		}
	}
	void OnCollisionEnter2D(Collision2D col) {
		if ((col.gameObject.name != "chantren") && (col.gameObject.name != "chanduoi")) {
			dead=true;
			gameObject.GetComponent<Rigidbody2D>().gravityScale = 2;
			GameObject chanmuon = GameObject.Find("chanduoi");
			chanmuon.GetComponent<Collider2D>().isTrigger = true;
		}
	}
}
