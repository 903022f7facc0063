/*
 * On each mouse press, while no end condition holds and Time.timeScale is exactly 1, it plays the
 * throw sound and sets the shoot then idle triggers. It then calls ten.truTen and spawns an arrow
 * at the gun.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class gun : MonoBehaviour {

	public GameObject arrow;
	private Animator _animator;
	public AudioClip au_vut;
	private AudioSource au;

	// Use this for initialization
	void Start () {
		_animator = transform.GetComponent<Animator>();
		au = GetComponent<AudioSource>();
	}
	
	// Update is called once per frame
	void Update () {
		if(Input.GetMouseButtonDown(0) && !timer.hetGio() && !deadland.isDead() && !ten.hetTen() && Time.timeScale == 1){
			au.PlayOneShot(au_vut,1f);
			_animator.SetTrigger("shoot");
			_animator.SetTrigger("idle");
			ten.truTen();
			Instantiate(arrow, transform.position, Quaternion.identity);



		}
	}

}
