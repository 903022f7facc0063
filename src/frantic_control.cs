/*
 * Restores which of two menu pages is shown and marks weapon upgrade progress when the scene
 * starts. Start reads the saved page index into the static field i, shows the matching page, then
 * reads a saved level for each of ten weapons. That level decides which indicator images turn red
 * and whether the weapon's buy button is removed. The public prev and next methods move between
 * the two pages. The gohome and goarcade methods save the current page to PlayerPrefs before
 * loading another scene, so the next Start opens on the same page.
 */
using UnityEngine;
using UnityEngine.UI;

public class frantic_control : MonoBehaviour {
    /// <summary>
    /// Being static, this index is shared by every instance. Start overwrites it from PlayerPrefs,
    /// and prev and next keep it between 0 and 1.
    /// </summary>
    public static int i = 0;
	// Use this for initialization
	void Start () {
        // GetInt returns 0 for a missing key, so a first visit opens the first page.
        i = PlayerPrefs.GetInt("fran_index");
        fran_index();
        // Hidden pages are only scaled to zero, not deactivated, so GameObject.Find can still
        // reach indicators and buttons on the page that is not showing.
        control_frantic();
    }
	
	// Update is called once per frame
	void Update () {
		
	}
    //DIEU KHIEN FRANTIC, AN NUT MUA, MO KHOA
    void control_frantic () {
        //vu khi acc
        if (PlayerPrefs.GetInt("accelerate") >= 5) {
            // The two checks are independent, so a level of 10 passes both. For example, level 7
            // tints only acc2, while level 10 tints acc2 and acc3 and destroys buy1.
            GameObject.Find("acc2").GetComponent<Image>().color = new Color32(216,81,81, 255);
        }
        if (PlayerPrefs.GetInt("accelerate") >= 10) {
            GameObject.Find("acc3").GetComponent<Image>().color = new Color32(216, 81, 81, 255);
            Destroy(GameObject.Find("buy1"));
        }
        
        //vu khi arrrow
        if (PlayerPrefs.GetInt("arrowgun") >= 5) {
            // Every weapon below repeats this pattern with its own PlayerPrefs key, its own
            // indicator names and a buy button numbered buy2 through buy10.
            GameObject.Find("arr2").GetComponent<Image>().color = new Color32(216, 81, 81, 255);
        }
        if (PlayerPrefs.GetInt("arrowgun") >= 10) {
            GameObject.Find("arr3").GetComponent<Image>().color = new Color32(216, 81, 81, 255);
            Destroy(GameObject.Find("buy2"));
        }

        //vu khi fire gun
        if (PlayerPrefs.GetInt("firegun") >= 5) {
            GameObject.Find("gun2").GetComponent<Image>().color = new Color32(216, 81, 81, 255);
        }
        if (PlayerPrefs.GetInt("firegun") >= 10) {
            GameObject.Find("gun3").GetComponent<Image>().color = new Color32(216, 81, 81, 255);
            Destroy(GameObject.Find("buy3"));
        }

        //vu khi burnning ball
        if (PlayerPrefs.GetInt("fireburn") >= 5) {
            GameObject.Find("burn2").GetComponent<Image>().color = new Color32(216, 81, 81, 255);
        }
        if (PlayerPrefs.GetInt("fireburn") >= 10) {
            GameObject.Find("burn3").GetComponent<Image>().color = new Color32(216, 81, 81, 255);
            Destroy(GameObject.Find("buy4"));
        }

        //vu khi vi lua
        if (PlayerPrefs.GetInt("singleaxe") >= 5) {
            GameObject.Find("penaxe2").GetComponent<Image>().color = new Color32(216, 81, 81, 255);
        }
        if (PlayerPrefs.GetInt("singleaxe") >= 10) {
            GameObject.Find("penaxe3").GetComponent<Image>().color = new Color32(216, 81, 81, 255);
            Destroy(GameObject.Find("buy5"));
        }

        //vukhi axe
        if (PlayerPrefs.GetInt("doubleaxe") >= 5) {
            GameObject.Find("douaxe2").GetComponent<Image>().color = new Color32(216, 81, 81, 255);
        }
        if (PlayerPrefs.GetInt("doubleaxe") >= 10) {
            GameObject.Find("douaxe3").GetComponent<Image>().color = new Color32(216, 81, 81, 255);
            Destroy(GameObject.Find("buy6"));
        }

        //vu khi saw
        if (PlayerPrefs.GetInt("saws") >= 5) {
            GameObject.Find("saw2").GetComponent<Image>().color = new Color32(216, 81, 81, 255);
        }
        if (PlayerPrefs.GetInt("saws") >= 10) {
            GameObject.Find("saw3").GetComponent<Image>().color = new Color32(216, 81, 81, 255);
            Destroy(GameObject.Find("buy7"));
        }

        //vu khi accbomb
        if (PlayerPrefs.GetInt("accbomb") >= 5) {
            GameObject.Find("bomb2").GetComponent<Image>().color = new Color32(216, 81, 81, 255);
        }
        if (PlayerPrefs.GetInt("accbomb") >= 10) {
            GameObject.Find("bomb3").GetComponent<Image>().color = new Color32(216, 81, 81, 255);
            Destroy(GameObject.Find("buy8"));
        }

        //vu khi sawlac
        if (PlayerPrefs.GetInt("sawlac") >= 5) {
            GameObject.Find("pensaw2").GetComponent<Image>().color = new Color32(216, 81, 81, 255);
        }
        if (PlayerPrefs.GetInt("sawlac") >= 10) {
            GameObject.Find("pensaw3").GetComponent<Image>().color = new Color32(216, 81, 81, 255);
            Destroy(GameObject.Find("buy9"));
        }

        //vu khi sawninja
        if (PlayerPrefs.GetInt("sawninja") >= 5) {
            GameObject.Find("ninja2").GetComponent<Image>().color = new Color32(216, 81, 81, 255);
        }
        if (PlayerPrefs.GetInt("sawninja") >= 10) {
            GameObject.Find("ninja3").GetComponent<Image>().color = new Color32(216, 81, 81, 255);
            Destroy(GameObject.Find("buy10"));
        }

    }
    //SWIP DOI SCREEN
    void fran_index() {
        // Only the values 0 and 1 are handled. A stored index outside that range leaves both pages
        // at whatever scale they already had.
        if (i == 0) {
            GameObject.Find("frans1").transform.localScale = new Vector3(1f, 1f, 1f);
            GameObject.Find("frans2").transform.localScale = new Vector3(0f, 0f, 0f);
        }
        if (i == 1) {
            GameObject.Find("frans1").transform.localScale = new Vector3(0f, 0f, 0f);
            GameObject.Find("frans2").transform.localScale = new Vector3(1f, 1f, 1f);
        }
    }

    public void prev() {
        // Stops at the first page, so pressing prev on page 0 does nothing.
        if (i > 0) {
            i--;
            fran_index();
        }
    }

    public void next() {
        // Stops at the second page, so pressing next on page 1 does nothing.
        if (i < 1) {
            i++;
            fran_index();
        }
    }

    public void gohome() {
        // The index is saved before the scene is left, so the next Start can restore the page.
        PlayerPrefs.SetInt("fran_index", i);
        Application.LoadLevel("newhome");
    }

    public void goarcade() {
        PlayerPrefs.SetInt("fran_index", i);
        Application.LoadLevel("arcade");
    }
}
