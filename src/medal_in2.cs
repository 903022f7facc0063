using UnityEngine;

/// <summary>
/// Plays the second medal animation once the best score reaches 200.
/// </summary>
public class medal_in2 : MonoBehaviour {

	private Animator _animator;
	// Use this for initialization
	void Start () {
		_animator = transform.GetComponent<Animator> ();
		if (PlayerPrefs.GetInt ("best") >= 200) {
			_animator.SetTrigger ("medal_in");
		}
	}

	// Update is called once per frame
	void Update () {
	}
}
