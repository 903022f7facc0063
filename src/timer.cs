using UnityEngine;

/// <summary>
/// Round clock in the HUD. _time holds the seconds left, 35 plus the bought "timeadd".
/// </summary>
public class timer : MonoBehaviour {
	public static float _time;
	void Start () {
		_time = 35 + PlayerPrefs.GetInt ("timeadd");
	}
	void Update () {
		if (_time > 0) {
			_time = _time - Time.deltaTime;
		}
	}
	public static bool hetGio(){
		if (_time > 0) {
			return false;
		} else {
			return true;
		}
	}
	public static void addTime () {
		_time = _time + 5;
	}
}
