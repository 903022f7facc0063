/*
 * Start and Update are empty, so the component does nothing when attached.
 */
using UnityEngine;
using UnityEngine.UI;

public class control_setting : MonoBehaviour {
	
	void Start () {
	}
	void Update () {
	}
}
