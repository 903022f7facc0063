using UnityEngine;

/// <summary>
/// Plays the fourth medal animation once the best score reaches 400.
/// </summary>
public class medal_in4 : MonoBehaviour {

	private Animator _animator;
	// Use this for initialization
	void Start () {
		_animator = transform.GetComponent<Animator> ();
		if (PlayerPrefs.GetInt ("best") >= 400) {
			_animator.SetTrigger ("medal_in");
		}
	}

	// Update is called once per frame
	void Update () {
	}
}
