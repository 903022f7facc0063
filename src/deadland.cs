using UnityEngine;

/// <summary>
/// A static flag shared by all instances. It is reset at each scene start and set when a
/// bomroi-tagged collider enters.
/// </summary>
public class deadland : MonoBehaviour {
	public static bool dead;

	// Use this for initialization
	void Start () {
		dead = false;
	}
	
	// Update is called once per frame
	void Update () {
	}

	void OnTriggerEnter2D(Collider2D col){
		if (col.gameObject.tag == "bomroi") {
			dead = true;
		}
	}

	public static bool isDead() {
		return dead;
	}
}
