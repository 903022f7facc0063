using UnityEngine;

/// <summary>
/// Empty behaviour with no logic in it.
/// </summary>
public class nuitren : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
