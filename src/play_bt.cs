using UnityEngine;

/// <summary>
/// A home-menu button whose Animator loadmenu.gotoplay triggers.
/// </summary>
public class play_bt : MonoBehaviour {
	public Animator _animator;
	void Start () {
		_animator = transform.GetComponent<Animator>();
	}
	void Update () {
	}
}
