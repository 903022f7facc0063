/*
 * This falling target is removed below y -6. When a collider tagged "arrowhead" enters its
 * trigger, it plays a sound, spawns the effect at the arrowhead's position, adds one point through
 * score and guiScore, and destroys itself.
 */
using UnityEngine;

public class pumpkin : MonoBehaviour {

	public GameObject blast;
	public AudioClip no;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
		if( gameObject.transform.position.y<-6 ){
			Destroy (gameObject);
		}
	}

	void OnTriggerEnter2D(Collider2D collider)
	{
		if (collider.gameObject.tag == "arrowhead") {
			AudioSource.PlayClipAtPoint( no, Vector3.zero );
			if (blast) {
				Instantiate( blast, collider.gameObject.transform.position, collider.gameObject.transform.localRotation);

			}
			score.addScore();
			guiScore.addScore();
			Destroy(this.gameObject);

		}


	}

}
