using UnityEngine;

public class tempspr : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// Sprite color multiplies the texture, so every pixel turns black while its alpha is kept.
		gameObject.GetComponent<SpriteRenderer> ().color = Color.black;
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
