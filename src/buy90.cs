using UnityEngine;

public class buy90 : MonoBehaviour {

	// Use this for initialization
	void Start () {
        // An unsaved key reads as 0, so this stays visible until timeadd reaches 30.
        if (PlayerPrefs.GetInt("timeadd") >= 30)
        {
			this.gameObject.SetActive(false);
        }
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
