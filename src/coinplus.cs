using UnityEngine;

public class coinplus : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        // Runs every frame after the round ends, pinning the panel at (250, -375).
        if (timer.hetGio() || ten.hetTen())
        {
            gameObject.GetComponent<RectTransform>().anchoredPosition = new Vector3(250, -375, 0);
        }
    }
}
