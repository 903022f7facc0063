/*
 * Tilts the spawned remains to -60 degrees and destroys them once below y -10.
 */
using UnityEngine;

public class chimdead : MonoBehaviour {
	void Start () {
		transform.rotation = Quaternion.Euler (0, 0, -60);
	}
	void Update () {
		if (transform.position.y <= -10) {
			Destroy(gameObject);
		}
	}
}
