/*
 * Runs a second shop with ten buy methods that each spend the flat price gia from the stored
 * "sumcoin" balance. Each purchase adds 5 to its own PlayerPrefs counter, stores a group number
 * under "fran_index" and reloads the scene by name. Start reads the balance once into sumcoin and
 * shows it in "coinText", and the reload refreshes both.
 */
using UnityEngine;
using UnityEngine.UI;
public class buyfrantic_control : MonoBehaviour {
	/// <summary>
	/// Single price shared by all ten buy methods, assigned 500 in Start.
	/// </summary>
	int gia;
	int sumcoin;
    void Start() {
        gia = 500;
        sumcoin = PlayerPrefs.GetInt("sumcoin");
        GameObject.Find("coinText").GetComponent<Text>().text = string.Empty + sumcoin;
    }
    void Update() {

    }
	/// <summary>
	/// buy1 to buy4 store fran_index 0, buy5 to buy8 store 1, and buy9 and buy10 store 2. With 1200
	/// coins and accelerate 3, buy1 leaves 700 coins and accelerate 8.
	/// </summary>
	public void buy1(){
		if (sumcoin >= gia) {
			sumcoin = sumcoin  - gia;
			PlayerPrefs.SetInt("sumcoin", sumcoin);
			// Read-modify-write of the counter, so repeat purchases add up; a missing key reads as
			// 0 and becomes 5.
			int q = PlayerPrefs.GetInt("accelerate");
			q = q + 5;
			PlayerPrefs.SetInt ("accelerate", q);
			PlayerPrefs.SetInt ("fran_index", 0);
			// Reloading reruns Start, which re-reads sumcoin and redraws the coin text.
			Application.LoadLevel(Application.loadedLevelName);	
		}
	}
	public void buy2(){
		if (sumcoin >= gia) {
			sumcoin = sumcoin - gia;
			PlayerPrefs.SetInt("sumcoin", sumcoin);
			int q = PlayerPrefs.GetInt("arrowgun");
			q = q + 5;
			PlayerPrefs.SetInt ("arrowgun", q);
			PlayerPrefs.SetInt ("fran_index", 0);
			Application.LoadLevel(Application.loadedLevelName);	
		}
	}
	public void buy3(){
		if (sumcoin >= gia) {
			sumcoin = sumcoin - gia;
			PlayerPrefs.SetInt("sumcoin", sumcoin);
			int q = PlayerPrefs.GetInt("firegun");
			q = q + 5;
			PlayerPrefs.SetInt ("firegun", q);
			PlayerPrefs.SetInt ("fran_index", 0);
			Application.LoadLevel(Application.loadedLevelName);	
		}
	}
	public void buy4(){
		if (sumcoin >= gia) {
			sumcoin = sumcoin - gia;
			PlayerPrefs.SetInt("sumcoin", sumcoin);
			int q = PlayerPrefs.GetInt("fireburn");
			q = q + 5;
			PlayerPrefs.SetInt ("fireburn", q);
			PlayerPrefs.SetInt ("fran_index", 0);
			Application.LoadLevel(Application.loadedLevelName);	
		}
	}
	public void buy5(){
		if (sumcoin >= gia) {
			sumcoin = sumcoin - gia;
			PlayerPrefs.SetInt("sumcoin", sumcoin);
			int q = PlayerPrefs.GetInt("singleaxe");
			q = q + 5;
			PlayerPrefs.SetInt ("singleaxe", q);
			PlayerPrefs.SetInt ("fran_index", 1);
			Application.LoadLevel(Application.loadedLevelName);	
		}
	}
	public void buy6(){
		if (sumcoin >= gia) {
			sumcoin = sumcoin - gia;
			PlayerPrefs.SetInt("sumcoin", sumcoin);
			int q = PlayerPrefs.GetInt("doubleaxe");
			q = q + 5;
			PlayerPrefs.SetInt ("doubleaxe", q);
			PlayerPrefs.SetInt ("fran_index", 1);
			Application.LoadLevel(Application.loadedLevelName);	
		}
	}
	public void buy7(){
		if (sumcoin >= gia) {
			sumcoin = sumcoin - gia;
			PlayerPrefs.SetInt("sumcoin", sumcoin);
			int q = PlayerPrefs.GetInt("saws");
			q = q + 5;
			PlayerPrefs.SetInt ("saws", q);
			PlayerPrefs.SetInt ("fran_index", 1);
			Application.LoadLevel(Application.loadedLevelName);	
		}
	}
	public void buy8(){
		if (sumcoin >= gia) {
			sumcoin = sumcoin - gia;
			PlayerPrefs.SetInt("sumcoin", sumcoin);
			int q = PlayerPrefs.GetInt("accbomb");
			q = q + 5;
			PlayerPrefs.SetInt ("accbomb", q);
			PlayerPrefs.SetInt ("fran_index", 1);
			Application.LoadLevel(Application.loadedLevelName);	
		}
	}
	public void buy9(){
		if (sumcoin >= gia) {
			sumcoin = sumcoin - gia;
			PlayerPrefs.SetInt("sumcoin", sumcoin);
			int q = PlayerPrefs.GetInt("sawlac");
			q = q + 5;
			PlayerPrefs.SetInt ("sawlac", q);
			PlayerPrefs.SetInt ("fran_index", 2);
			Application.LoadLevel(Application.loadedLevelName);	
		}
	}
	public void buy10(){
		if (sumcoin >= gia) {
			sumcoin = sumcoin - gia;
			PlayerPrefs.SetInt("sumcoin", sumcoin);
			int q = PlayerPrefs.GetInt("sawninja");
			q = q + 5;
			PlayerPrefs.SetInt ("sawninja", q);
			PlayerPrefs.SetInt ("fran_index", 2);
			Application.LoadLevel(Application.loadedLevelName);	
		}
	}
}
