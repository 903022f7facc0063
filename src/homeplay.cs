using UnityEngine;
using UnityEngine.SocialPlatforms.GameCenter;
/// <summary>
/// Holds no behaviour. Its only dependency is the GameCenter namespace import.
/// </summary>
public class homeplay : MonoBehaviour {

	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	
	}
} 
