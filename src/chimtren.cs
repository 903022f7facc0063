/*
 * Drifts left like chimduoi and is moved to y 20 once past x -10. On touching "BGLooper" it spawns
 * a random chim prefab at x 10 and destroys itself.
 */
using UnityEngine;

public class chimtren : MonoBehaviour {
	public GameObject[] chim; 
	private float g = -9.8f;
    public float thanhv = 0.3f;	
	void Start () {

	}
	void Update () {
        transform.position += Vector3.right*thanhv * g * Time.deltaTime;
		if(gameObject.transform.position.x < -10){
			setY(20);
		}
	}
	void OnTriggerEnter2D(Collider2D collider){
		if(collider.name == "BGLooper"){
			// Integer Random.Range(0,10) gives 0 to 9, so r >= 6 happens 4 times in 10 and spawns
			// at y 1 to 4; the other 6 in 10 spawn at y 20.
			int r = Random.Range(0,10);
			if(r >= 6){
				Instantiate (chim [Random.Range (0, chim.Length)], new Vector3 (10, Random.Range (1f, 4f), 0), Quaternion.identity);
			}else{
				Instantiate (chim [Random.Range (0, chim.Length)], new Vector3 (10, 20, 0), Quaternion.identity);
			}
			Destroy (gameObject);
		}
	}
	void setY(int _y){
		Vector3 pos = transform.position;
		pos.y = _y;
		transform.position = pos;
	}
}
