/*
 * Moves left each frame at thanhv × g, about -2.94 units per second with 0.3 and -9.8. On touching
 * "BGLooper" it spawns a random chim prefab at x 8 and a random y from -4 to -0.5, then destroys
 * itself.
 */
using UnityEngine;

public class chimduoi : MonoBehaviour {
	public GameObject[] chim; 
	private float g = -9.8f;
    public float thanhv = 0.3f;	
	void Start () {

	}
	void Update () {

        transform.position += Vector3.right*thanhv * g * Time.deltaTime;
	}
	void OnTriggerEnter2D(Collider2D collider){
		if(collider.name == "BGLooper"){
			Instantiate (chim [Random.Range (0, chim.Length)], new Vector3 (8, Random.Range (-4, -0.5f), 0), Quaternion.identity);
			Destroy (gameObject);
		}
	}
}
