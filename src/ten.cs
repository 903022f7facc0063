using UnityEngine;

/// <summary>
/// Arrow counter in the HUD. _ten holds the arrows left, 25 plus the bought "tenadd".
/// </summary>
public class ten : MonoBehaviour {
	public static int _ten;
	void Start () {
		_ten = 25 + PlayerPrefs.GetInt ("tenadd");
	}
	void Update () {
	}
	public static void truTen () {
		// Never goes below zero.
		if (_ten > 0) {
			_ten = _ten - 1;
		}
	}
	public static bool hetTen(){
		if (_ten > 0) {
			return false;
		} else {
			return true;
		}
	}
	public static void addTen () {
		_ten = _ten + 5;
	}
}
