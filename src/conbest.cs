/*
 * Fills five best-score labels from PlayerPrefs once when the scene starts; the first reads key
 * best and the others best_2 to best_5.
 */
using UnityEngine;
using UnityEngine.UI;

public class conbest : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {
        // Unsaved keys show 0; a missing label object makes Find return null and Start throws.
        GameObject.Find("best1").GetComponent<Text>().text = "Best: " + PlayerPrefs.GetInt("best");
        GameObject.Find("best2").GetComponent<Text>().text = "Best: " + PlayerPrefs.GetInt("best_2");
        GameObject.Find("best3").GetComponent<Text>().text = "Best: " + PlayerPrefs.GetInt("best_3");
        GameObject.Find("best4").GetComponent<Text>().text = "Best: " + PlayerPrefs.GetInt("best_4");
        GameObject.Find("best5").GetComponent<Text>().text = "Best: " + PlayerPrefs.GetInt("best_5");
    }

    // Update is called once per frame
    void Update()
    {

    }
}
