/*
 * Tapping plays a sound, spawns the optional effect and two pieces, adds a point through score and
 * guiScore, then destroys the object. It is also removed once below y -6, or when coin.hetbom() or
 * timer.hetGio() is true.
 */
using UnityEngine;

public class ontap : MonoBehaviour {

	public GameObject blast;
	public GameObject s1;
	public GameObject s2;
	public AudioClip slash;
	

	// Use this for initialization
	void Start () {

		
	}
	
	// Update is called once per frame
	void Update () {

		if( gameObject.transform.position.y<-6 || coin.hetbom() || timer.hetGio() ){
			Destroy (gameObject);
		}
	}

	void OnMouseDown()
	{
		AudioSource.PlayClipAtPoint( slash, Vector3.zero );
		
		if (blast) {
			Instantiate (blast, gameObject.transform.position, gameObject.transform.localRotation);
		}
		if (s1 && s2) {
			GameObject a = Instantiate (s1, gameObject.transform.position, Quaternion.identity) as GameObject;
			// Random.Range with ints excludes its max, so this piece gets x of -3 or -2 and y of 4
			// or 5; the other piece gets x of 1 or 2.
			a.GetComponent<Rigidbody2D>().AddForce(new Vector2(Random.Range (-3,-1), Random.Range (4,6)), ForceMode2D.Impulse);
				
			GameObject b = Instantiate (s2, gameObject.transform.position, Quaternion.identity) as GameObject;
			b.GetComponent<Rigidbody2D>().AddForce(new Vector2(Random.Range (1,3), Random.Range (4,6)), ForceMode2D.Impulse);

		}
		score.addScore ();
		guiScore.addScore ();
		Destroy (gameObject);
	}
}
