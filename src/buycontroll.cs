/*
 * Runs a shop screen that spends the coin balance stored in PlayerPrefs under "sumcoin" on tiered
 * upgrades and themes. Each buy method checks the cached your_coin against a fixed price. Higher
 * tiers also require the exact value stored by the tier before them. After a purchase the method
 * writes the new balance and tier value, then reloads the current scene. The reload runs Start
 * again: hidden_control hides or reveals buttons from the stored values, and the static dir
 * reopens whichever tab was last shown.
 */
using UnityEngine;
public class buycontroll : MonoBehaviour {
	/// <summary>
	/// Cached copy of "sumcoin", read in Start and again every frame in Update, so a purchase
	/// compares against the stored value as of the latest frame.
	/// </summary>
	public int your_coin;
	/// <summary>
	/// Static so it survives the scene reload done after each purchase; Start opens the items tab
	/// for 0 and the themes tab for 1, and any other value leaves both panels at their scene scale.
	/// </summary>
	public static int dir = 0;
    void Start() {
        your_coin = PlayerPrefs.GetInt( "sumcoin" );
        // Runs before a tab is chosen and reads your_coin, so the line above must load the balance
        // first.
        hidden_control();
        if( dir == 0 ) {
            onitems();
        }
        if( dir == 1 ) {
            onthemes();
        }
    }
    void Update() {
        if( Input.GetKey( KeyCode.Escape ) ) {
            Application.LoadLevel( "newhome" );
        }
        // Re-read every frame so the cached balance follows changes written to "sumcoin"
        // elsewhere.
        your_coin = PlayerPrefs.GetInt( "sumcoin" );
    }
    public void back_home() {
        Application.LoadLevel( "newhome" );
    }
    public void goto_play() {
        Application.LoadLevel( "gameplay1" );
    }
    public void load_achi() {
        Application.LoadLevel( "achievement" );
    }
    /// <summary>
    /// First tier of the "timeadd" chain: it costs 1000, sets timeadd to 30 and checks only the
    /// price; hidden_control hides its "t60" button once timeadd is 30 or more.
    /// </summary>
    public void buy_s60() {
        if( your_coin >= 1000 ) {
            your_coin = your_coin - 1000;
            PlayerPrefs.SetInt( "sumcoin", your_coin );
            PlayerPrefs.SetInt( "timeadd", 30 );
            // Reloading the active scene reruns Start, which is how the shop buttons and the tab
            // refresh after a purchase.
            Application.LoadLevel( Application.loadedLevel );
        }
    }
    /// <summary>
    /// Requires timeadd to be exactly 30, so tiers must be bought in order; with 2500 coins and
    /// timeadd 30 the balance becomes 500 and timeadd becomes 60.
    /// </summary>
    public void buy_s90() {
        if( your_coin >= 2000 && PlayerPrefs.GetInt( "timeadd" ) == 30 ) {
            your_coin = your_coin - 2000;
            PlayerPrefs.SetInt( "sumcoin", your_coin );
            PlayerPrefs.SetInt( "timeadd", 60 );
            Application.LoadLevel( Application.loadedLevel );
        }
    }
    /// <summary>
    /// Third time tier: requires timeadd exactly 60, costs 3000 and stores 90.
    /// </summary>
    public void buy_s120() {
        if( your_coin >= 3000 && PlayerPrefs.GetInt( "timeadd" ) == 60 ) {
            your_coin = your_coin - 3000;
            PlayerPrefs.SetInt( "sumcoin", your_coin );
            PlayerPrefs.SetInt( "timeadd", 90 );
            Application.LoadLevel( Application.loadedLevel );
        }
    }
    /// <summary>
    /// Writes speedadd 500, the exact value buy_nb requires before it can sell the next speed tier.
    /// </summary>
    public void buy_s150() {
        if( your_coin >= 1000 ) {
            your_coin = your_coin - 1000;
            PlayerPrefs.SetInt( "sumcoin", your_coin );
            PlayerPrefs.SetInt( "speedadd", 500 );
            Application.LoadLevel( Application.loadedLevel );
        }
    }
    /// <summary>
    /// Starts the "tenadd" chain, which runs 20 → 50 → 80 through buy_t70 and buy_t100 at prices
    /// 1000, 2000 and 3000.
    /// </summary>
    public void buy_t40() {
        if( your_coin >= 1000 ) {
            your_coin = your_coin - 1000;
            PlayerPrefs.SetInt( "sumcoin", your_coin );
            PlayerPrefs.SetInt( "tenadd", 20 );
            Application.LoadLevel( Application.loadedLevel );
        }
    }
    public void buy_t70() {
        if( your_coin >= 2000 && PlayerPrefs.GetInt( "tenadd" ) == 20 ) {
            your_coin = your_coin - 2000;
            PlayerPrefs.SetInt( "sumcoin", your_coin );
            PlayerPrefs.SetInt( "tenadd", 50 );
            Application.LoadLevel( Application.loadedLevel );
        }
    }
    public void buy_t100() {
        if( your_coin >= 3000 && PlayerPrefs.GetInt( "tenadd" ) == 50 ) {
            your_coin = your_coin - 3000;
            PlayerPrefs.SetInt( "sumcoin", your_coin );
            PlayerPrefs.SetInt( "tenadd", 80 );
            Application.LoadLevel( Application.loadedLevel );
        }
    }
    /// <summary>
    /// Speed tier two: requires speedadd exactly 500, costs 2000 and stores 1000, which buy_rain
    /// then requires.
    /// </summary>
    public void buy_nb() {
        if( your_coin >= 2000 && PlayerPrefs.GetInt( "speedadd" ) == 500 ) {
            your_coin = your_coin - 2000;
            PlayerPrefs.SetInt( "sumcoin", your_coin );
            PlayerPrefs.SetInt( "speedadd", 1000 );
            Application.LoadLevel( Application.loadedLevel );
        }
    }
    /// <summary>
    /// Each theme costs 50 and sets its own flag key to 1; only this one also destroys the object
    /// named "buy2" before the reload.
    /// </summary>
    public void buy_theme2() {
        if( your_coin >= 50 ) {
            your_coin = your_coin - 50;
            PlayerPrefs.SetInt( "theme2", 1 );
            PlayerPrefs.SetInt( "sumcoin", your_coin );
            Destroy( GameObject.Find( "buy2" ) );
            Application.LoadLevel( Application.loadedLevel );
        }
    }
    public void buy_theme3() {
        if( your_coin >= 50 ) {
            your_coin = your_coin - 50;
            PlayerPrefs.SetInt( "theme3", 1 );
            PlayerPrefs.SetInt( "sumcoin", your_coin );
            Application.LoadLevel( Application.loadedLevel );
        }
    }
    public void buy_theme4() {
        if( your_coin >= 50 ) {
            your_coin = your_coin - 50;
            PlayerPrefs.SetInt( "theme4", 1 );
            PlayerPrefs.SetInt( "sumcoin", your_coin );
            Application.LoadLevel( Application.loadedLevel );
        }
    }
    /// <summary>
    /// Speed tier three: requires speedadd exactly 1000, costs 3000 and stores 2000.
    /// </summary>
    public void buy_rain() {
        if( your_coin >= 3000 && PlayerPrefs.GetInt( "speedadd" ) == 1000 ) {
            your_coin = your_coin - 3000;
            PlayerPrefs.SetInt( "sumcoin", your_coin );
            PlayerPrefs.SetInt( "speedadd", 2000 );
            Application.LoadLevel( Application.loadedLevel );
        }
    }
    /// <summary>
    /// Starts the "bom" chain 5 → 15 → 25 → 45 → 95 at prices 250, 500, 500, 1000 and 2000, where
    /// each later step needs the exact previous value; coin.Start adds "bom" to 3, so bom 15 starts
    /// a round with 18.
    /// </summary>
    public void buy_bom10() {
        if( your_coin >= 250 ) {
            your_coin = your_coin - 250;
            PlayerPrefs.SetInt( "sumcoin", your_coin );
            PlayerPrefs.SetInt( "bom", 5 );
            Application.LoadLevel( Application.loadedLevel );
        }
    }
    public void buy_bom20() {
        if( your_coin >= 500 && PlayerPrefs.GetInt( "bom" ) == 5 ) {
            your_coin = your_coin - 500;
            PlayerPrefs.SetInt( "sumcoin", your_coin );
            PlayerPrefs.SetInt( "bom", 15 );
            Application.LoadLevel( Application.loadedLevel );
        }
    }
    public void buy_bom30() {
        if( your_coin >= 500 && PlayerPrefs.GetInt( "bom" ) == 15 ) {
            your_coin = your_coin - 500;
            PlayerPrefs.SetInt( "sumcoin", your_coin );
            PlayerPrefs.SetInt( "bom", 25 );
            Application.LoadLevel( Application.loadedLevel );
        }
    }
    public void buy_bom50() {
        if( your_coin >= 1000 && PlayerPrefs.GetInt( "bom" ) == 25 ) {
            your_coin = your_coin - 1000;
            PlayerPrefs.SetInt( "sumcoin", your_coin );
            PlayerPrefs.SetInt( "bom", 45 );
            Application.LoadLevel( Application.loadedLevel );
        }
    }
    public void buy_bom100() {
        if( your_coin >= 2000 && PlayerPrefs.GetInt( "bom" ) == 45 ) {
            your_coin = your_coin - 2000;
            PlayerPrefs.SetInt( "sumcoin", your_coin );
            PlayerPrefs.SetInt( "bom", 95 );
            Application.LoadLevel( Application.loadedLevel );
        }
    }
    /// <summary>
    /// Writes the "rain" key, not "speedadd"; hidden_control hides the "b7" button once it is 1.
    /// </summary>
    public void buy_heavy() {
        if( your_coin >= 250 ) {
            your_coin = your_coin - 250;
            PlayerPrefs.SetInt( "rain", 1 );
            PlayerPrefs.SetInt( "sumcoin", your_coin );
            Application.LoadLevel( Application.loadedLevel );
        }
    }
    /// <summary>
    /// Sets the "fruit" flag, which makes hidden_control hide the "b6" button.
    /// </summary>
    public void buy_fruit() {
        if( your_coin >= 2000 ) {
            your_coin = your_coin - 2000;
            PlayerPrefs.SetInt( "fruit", 1 );
            PlayerPrefs.SetInt( "sumcoin", your_coin );
            Application.LoadLevel( Application.loadedLevel );
        }
    }
    /// <summary>
    /// Unlike the other purchases it stores "try" and "mode" as 1 and loads gameplay1 instead of
    /// reloading the shop.
    /// </summary>
    public void buytry() {
        if( your_coin >= 100 ) {
            your_coin = your_coin - 100;
            PlayerPrefs.SetInt( "try", 1 );
            PlayerPrefs.SetInt( "mode", 1 );
            Application.LoadLevel( "gameplay1" );
        }
    }
	/// <summary>
	/// For each chain it deactivates the button of every tier already reached, comparing with
	/// &gt;=, so tenadd 50 hides both r40 and r70. GameObject.Find returns only active objects, so
	/// a later Find of a button hidden here yields null, and the scale branches test Find first.
	/// </summary>
	public void hidden_control(){
		if (PlayerPrefs.GetInt ("tenadd") >= 20) {
			GameObject.Find ("r40").SetActive(false);
		}
		if (PlayerPrefs.GetInt ("tenadd") >= 50) {
			GameObject.Find ("r70").SetActive(false);
		}
		if (PlayerPrefs.GetInt ("tenadd") >= 80) {
			GameObject.Find ("r100").SetActive(false);
		}
		// A "best" of 100 or more scales r100 to full size and shrinks "yeucauten100" to zero; if
		// r100 was deactivated just above, only the second object changes.
		if (PlayerPrefs.GetInt ("best") >= 100) {
			if(GameObject.Find("r100")){
				GameObject.Find ("r100").transform.localScale = new Vector3 (1, 1, 1);
			}
			GameObject.Find ("yeucauten100").transform.localScale = new Vector3 (0, 0, 0);
		}
		if (PlayerPrefs.GetInt ("timeadd") >= 30) {
			GameObject.Find ("t60").SetActive(false);
		}
		if (PlayerPrefs.GetInt ("timeadd") >= 60) {
			GameObject.Find ("t90").SetActive(false);
		}
		if (PlayerPrefs.GetInt ("timeadd") >= 90) {
			GameObject.Find ("t120").SetActive(false);
		}
		// The same reveal pattern repeats for t120 on "best_3" ≥ 60, rain50 on "best_3" ≥ 100 and
		// b5 on "best_2" ≥ 30.
		if (PlayerPrefs.GetInt ("best_3") >= 60) {
			if(GameObject.Find("t120")){
				GameObject.Find ("t120").transform.localScale = new Vector3 (1, 1, 1);
			}
			GameObject.Find ("yeucautime120").transform.localScale = new Vector3 (0, 0, 0);
		}
		if (PlayerPrefs.GetInt ("speedadd") >= 1000) {
			GameObject.Find ("t150").SetActive(false);
		}
		if (PlayerPrefs.GetInt ("speedadd") >= 2000) {
			GameObject.Find ("nb").SetActive(false);
		}
		if (PlayerPrefs.GetInt ("speedadd") >= 3000) {
			GameObject.Find ("rain50").SetActive(false);
		}
		if (PlayerPrefs.GetInt ("best_3") >= 100) {
			if(GameObject.Find("rain50")){
				GameObject.Find ("rain50").transform.localScale = new Vector3 (1, 1, 1);
			}
			GameObject.Find ("yeucauspeed4").transform.localScale = new Vector3 (0, 0, 0);
		}
		if (PlayerPrefs.GetInt ("bom") >= 5) {
			GameObject.Find ("b1").SetActive(false);
		}
		if (PlayerPrefs.GetInt ("bom") >= 15) {
			GameObject.Find ("b2").SetActive(false);
		}
		if (PlayerPrefs.GetInt ("bom") >= 25) {
			GameObject.Find ("b3").SetActive(false);
		}
		if (PlayerPrefs.GetInt ("bom") >= 45) {
			GameObject.Find ("b4").SetActive(false);
		}
		if (PlayerPrefs.GetInt ("bom") >= 95) {
			GameObject.Find ("b5").SetActive(false);
		}
		if (PlayerPrefs.GetInt ("best_2") >= 30) {
			if(GameObject.Find("b5")){
				GameObject.Find ("b5").transform.localScale = new Vector3 (1, 1, 1);
			}
			GameObject.Find ("yeucaubom100").transform.localScale = new Vector3 (0, 0, 0);
		}
		if (PlayerPrefs.GetInt ("rain") == 1) {
			GameObject.Find ("b7").SetActive (false);
		}
		if (PlayerPrefs.GetInt ("fruit") == 1) {
			GameObject.Find ("b6").SetActive (false);
		}
		// b_try is hidden when "try" is 2, or when the balance is at least 2000 and "best" is at
		// least 150.
		if (PlayerPrefs.GetInt ("try") == 2 || (your_coin >= 2000 && PlayerPrefs.GetInt ("best") >= 150)) {
			GameObject.Find ("b_try").SetActive (false);
		}
		if (PlayerPrefs.GetInt ("best") >= 150) {
			if(GameObject.Find("b6")){
				GameObject.Find ("b6").transform.localScale = new Vector3 (1, 1, 1);
			}
			GameObject.Find ("yeucaufruit2").transform.localScale = new Vector3 (0, 0, 0);
		}
	}
	/// <summary>
	/// Panels switch by scale rather than by activation, so both stay findable by GameObject.Find;
	/// dir records the choice for the next reload.
	/// </summary>
	public void onthemes(){
		GameObject.Find ("themes1").transform.localScale = new Vector3 (1, 1, 1);
		GameObject.Find ("items1").transform.localScale = new Vector3 (0, 0, 0);
		dir = 1;
	}
	public void onitems(){
		GameObject.Find ("themes1").transform.localScale = new Vector3 (0, 0, 0);
		GameObject.Find ("items1").transform.localScale = new Vector3 (1, 1, 1);
		dir = 0;
	}
}
