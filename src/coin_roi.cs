/*
 * Reads the game mode once at Start and removes itself below y -6 unless the mode is 6. When an
 * arrowhead or saw enters its trigger it plays the noti_time animation, adds time through timer,
 * spawns s1 and s2, then destroys itself.
 */
using UnityEngine;

public class coin_roi : MonoBehaviour
{
    public GameObject s1;
    public GameObject s2;
    int mode;
    public AudioClip tung;
    // Use this for initialization
    void Start()
    {
        mode = PlayerPrefs.GetInt("mode");
    }

    // Update is called once per frame
    void Update()
    {
        // In mode 6 the object is kept however low it goes; mode is 0 if the key was never saved.
        if (gameObject.transform.position.y < -6 && mode != 6)
        {
            Destroy(gameObject);
        }
    }

    void OnTriggerEnter2D(Collider2D collider)
    {
        if (collider.gameObject.tag == "arrowhead" || collider.gameObject.tag == "saw")
        {
            GameObject.Find("noti_time").GetComponent<Animator>().SetTrigger("on_noti");
            AudioSource.PlayClipAtPoint(tung, Vector3.zero);
            timer.addTime();
            Instantiate(s1, gameObject.transform.position, Quaternion.identity);
            Instantiate(s2, gameObject.transform.position, Quaternion.identity);
            Destroy(gameObject);
        }
    }
}
