/*
 * Handles a falling object that destroys itself once it drops below y = -6. When a collider tagged
 * "arrowhead" enters its trigger, it plays two clips and spawns tenbay at the hit point. It also
 * spawns a random vukhi prefab at the origin, then destroys itself.
 */
using UnityEngine;

public class frantic_roi : MonoBehaviour {
    public GameObject tenbay;
    public AudioClip yoho;
    public AudioClip tung;

    [SerializeField]
    private GameObject[] vukhi;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		if(this.gameObject.transform.position.y < -6f) {
            Destroy(this.gameObject);
        }
	}

    void OnTriggerEnter2D(Collider2D collider) {
        if (collider.gameObject.tag == "arrowhead") {
            AudioSource.PlayClipAtPoint(tung, Vector3.zero);
            AudioSource.PlayClipAtPoint(yoho, Vector3.zero);
            Instantiate(tenbay, collider.gameObject.transform.position, collider.gameObject.transform.localRotation);
            // The integer Random.Range excludes its upper bound, so the index runs from 0 to
            // Length - 1. The array therefore needs at least one element.
            Instantiate(vukhi[Random.Range(0, vukhi.Length)], new Vector3(0, 0, 0), Quaternion.identity);
            Destroy(this.gameObject);
        }
    }
}
