using UnityEngine;
using System;

/// <summary>
/// Randomly shows either this object or "dua_hidden" when the scene starts.
/// </summary>
public class nui_scene : MonoBehaviour {

	// Use this for initialization
	public int i;
	void Start () {
		// The int Range leaves out 11, so i is 0 to 10: this object hides 5 times in 11 and
		// dua_hidden 6 times in 11.
		i = UnityEngine.Random.Range (0, 11);
		if (i <= 4) {
			gameObject.transform.localScale = new Vector3 (0f, 0f, 0f);
		}
		if (i > 4) {
			GameObject dua= GameObject.Find ("dua_hidden");
			dua.transform.localScale= new Vector3 (0f, 0f, 0f);
		}
	}

	// Update is called once per frame
	void Update () {

	}
}
