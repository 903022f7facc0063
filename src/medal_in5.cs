using UnityEngine;

/// <summary>
/// Plays the fifth medal animation once the best score reaches 600.
/// </summary>
public class medal_in5 : MonoBehaviour {

	private Animator _animator;
	// Use this for initialization
	void Start () {
		_animator = transform.GetComponent<Animator> ();
		if (PlayerPrefs.GetInt ("best") >= 600) {
			_animator.SetTrigger ("medal_in");
		}
	}

	// Update is called once per frame
	void Update () {
	}
}
