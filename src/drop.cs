/*
 * Handles a falling target. When a collider tagged arrowhead or saw enters its trigger, it plays
 * slash, spawns blast and two pieces pushed apart, adds a point through score.addScore and
 * guiScore.addScore, and destroys itself. Below y -6 it is removed, except when the saved mode is
 * 6.
 */
using UnityEngine;

public class drop : MonoBehaviour {

	public GameObject blast;
	public GameObject blast_no;
	public GameObject s1;
	public GameObject s2;
	public AudioClip slash;
	int mode;

	// Use this for initialization
	void Start () {
		mode = PlayerPrefs.GetInt("mode");
	}
	
	// Update is called once per frame
	void Update () {
		if (gameObject.transform.position.y < -6 && mode != 6)
			Destroy(gameObject);
	}


	void OnTriggerEnter2D(Collider2D collider) {

				
		if (collider.gameObject.tag.Equals("arrowhead") || collider.gameObject.tag.Equals("saw")) {

			AudioSource.PlayClipAtPoint(slash, Vector3.zero);

			if (blast)
				Instantiate(blast,collider.gameObject.transform.position, collider.gameObject.transform.localRotation);
			if (s1 && s2) {
			GameObject s1n = Instantiate(s1,gameObject.transform.position, Quaternion.identity) as GameObject;
			// The int Random.Range excludes the maximum, so s1 gets x of -3 or -2 and y of 4 or 5,
			// while s2 gets x of 1 or 2, sending the halves left and right.
			s1n.GetComponent<Rigidbody2D>().AddForce(new Vector2(Random.Range(-3, -1), Random.Range(4,6)),ForceMode2D.Impulse);
				
			GameObject s2n = Instantiate(s2,gameObject.transform.position, Quaternion.identity) as GameObject;
			s2n.GetComponent<Rigidbody2D>().AddForce(new Vector2(Random.Range(1, 3), Random.Range(4, 6)),ForceMode2D.Impulse);
			}
			
			// Score
			score.addScore();
			guiScore.addScore ();
			Destroy(gameObject);
		}
		// Matched by the clone's name rather than a tag; it spawns blast_no but leaves this object
		// in place.
		if (collider.gameObject.name == "tenlua_roi(Clone)"	) {
			Instantiate(blast_no ,collider.gameObject.transform.position, collider.gameObject.transform.localRotation);
		}
		
	}
}
