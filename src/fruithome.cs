/*
 * Home-screen backdrop: every 2 s it throws 3 or 4 fruits (each with chance 1/2, as the bound
 * re-rolls) from x 0, y -5, with up to 5 sideways push. It spawns nhacnen only once.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
public class fruithome : MonoBehaviour {
	[SerializeField] private GameObject[] traicay;
	/// <summary>
	/// Static, so it keeps its value across scene loads and the guard in Start spawns nhacnen only
	/// the first time.
	/// </summary>
	public static int i = 0;
	private Vector2 throwForce;
	public GameObject nhacnen;


	// Use this for initialization
	void Start () {
		InvokeRepeating("classic_mode", 0.5f, 2f);
		if(i == 0){
		Instantiate(nhacnen,new Vector3(0,0,0),Quaternion.identity);
		i = 1;
		}
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	private void classic_mode(){
					for (byte loop = 0; loop < Random.Range(3, 5); loop++)
					{
					throwForce = new Vector2(Random.Range(-5f, 5f), Random.Range(10, 14 ));
					GameObject temp = Instantiate(traicay[Random.Range(0, traicay.Length)], new Vector3(0, -5, 0), Quaternion.identity) as GameObject;
					temp.GetComponent<Rigidbody2D>().AddForce(throwForce, ForceMode2D.Impulse);


					}
	}
}
