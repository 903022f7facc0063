using UnityEngine;
using UnityEngine.UI;


/// <summary>
/// Empty behaviour with no logic in it.
/// </summary>
public class next : MonoBehaviour {
	// Use this for initialization
	void Start () {
	}
	// Update is called once per frame
	void Update () {
	}
}
