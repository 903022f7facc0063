/*
 * Acts as a respawning coin target: an arrowhead entering its trigger spawns the coidroi prefab in
 * its place, hides this object and shows the coin_noti animation, and timed Invoke calls later
 * undo both.
 */
using UnityEngine;

public class coin_in : MonoBehaviour
{
    public GameObject coidroi;
    public AudioClip au_coin;
    public GameObject coin_noti;
    // Use this for initialization
    void Start()
    {

        gameObject.SetActive(true);
        // Replaces any value set in the inspector, and Find sees only active objects, so coin_noti
        // must be active when this runs.
        coin_noti = GameObject.Find("coin_noti");
    }

    // Update is called once per frame
    void Update()
    {

    }
    void OnTriggerEnter2D(Collider2D collider)
    {
        if (collider.gameObject.tag == "arrowhead")
        {
            AudioSource.PlayClipAtPoint(au_coin, Vector3.zero);
            Instantiate(coidroi, gameObject.transform.position, gameObject.transform.localRotation);
            gameObject.SetActive(false);
            coin_noti.GetComponent<Animator>().SetTrigger("on_noti");
            // Renaming onActive or onNoti silently breaks these string-named calls.
            Invoke("onActive", 2f);
            Invoke("onNoti", 1f);

        }
    }
    void onActive()
    {
        gameObject.SetActive(true);
    }
    void onNoti()
    {
        coin_noti.GetComponent<Animator>().SetTrigger("off_noti");
    }
}
