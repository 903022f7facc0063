using UnityEngine;

/// <summary>
/// Hides its object as soon as the scene starts.
/// </summary>
public class new_record : MonoBehaviour {

	// Use this for initialization
	void Start () {
		gameObject.transform.localScale = new Vector3 (0f, 0f, 0f);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
