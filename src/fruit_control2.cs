/*
 * Spawns the prefab for the saved level, then polls three status checks every frame and plays the
 * matching on-screen notices.
 */
using UnityEngine;

public class fruit_control2 : MonoBehaviour {
    public GameObject[] man;
    public int levelnow;

	// Use this for initialization
	void Start () {
        levelnow = PlayerPrefs.GetInt("levelnow");
        for (int i = 1; i <= 145; i++) {
            if (i == levelnow) {
                // Only man[levelnow] is created, and only when levelnow is between 1 and 145. A
                // missing key gives 0, which spawns nothing, and man[0] is never used.
                Instantiate(man[i], new Vector3(0, 0, 0), Quaternion.identity);
            }
        }

    }
	
	// Update is called once per frame
	void Update () {

        // This is checked every frame, so the trigger is set again on each frame while the
        // condition holds.
        if (ten.hetTen()) {
            if (GameObject.Find("hetten_noti")) {
                GameObject.Find("hetten_noti").GetComponent<Animator>().SetTrigger("on_noti");
            }
            if (GameObject.Find("hetgio_noti")) {
                // After the time-out notice is destroyed, Find returns null, so the time-out
                // branch below no longer fires.
                Destroy(GameObject.Find("hetgio_noti"));
            }
        }

        if (timer.hetGio())
        {
            if (GameObject.Find("hetgio_noti"))
            {
                GameObject.Find("hetgio_noti").GetComponent<Animator>().SetTrigger("on_noti");
            }
        }

        if (coin.hetbom()) {

            GameObject.Find("hetbom_noti").GetComponent<Animator>().SetTrigger("on_noti");
            // The out-of-bombs notice takes priority by removing both of the other notices.
            if (GameObject.Find("hetgio_noti")) {
                Destroy(GameObject.Find("hetgio_noti"));
            }
            if (GameObject.Find("hetten_noti")) {
                Destroy(GameObject.Find("hetten_noti"));
            }
        }
    }
}
