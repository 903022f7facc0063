using UnityEngine;

/// <summary>
/// Moves the object sideways each frame and jumps it forward when it hits the looper.
/// </summary>
public class maybay : MonoBehaviour {
	private float g = -9.8f;
	public float thanhv = 0.3f;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		// g is negative, so the object moves left; with thanhv 0.3 that is about 2.94 units a
		// second.
		transform.position+= Vector3.right * thanhv * (g * Time.deltaTime);
	}

	void OnTriggerEnter2D(Collider2D collider){
		if (collider.name == "BGLooper") {
			Vector3 vt = transform.position;
			// Jumps 15 units to the right so the object wraps around.
			vt.x += 15f;
			transform.position = vt;
		}
	}
}
