using UnityEngine;

/// <summary>
/// Plays the third medal animation once the best score reaches 300.
/// </summary>
public class medal_in3 : MonoBehaviour {

	private Animator _animator;
	// Use this for initialization
	void Start () {
		_animator = transform.GetComponent<Animator> ();
		if (PlayerPrefs.GetInt ("best") >= 300) {
			_animator.SetTrigger ("medal_in");
		}
	}

	// Update is called once per frame
	void Update () {
	}
}
