/*
 * Spawns thrown fruit, bubbles, balloons and bonus prefabs for a round, choosing a schedule once
 * in Start from the saved "mode" and "fruit" values. Start registers private spawners by name with
 * InvokeRepeating. Each spawner call instantiates prefabs from one serialized array and gives each
 * its Rigidbody2D an upward impulse. Update polls ten.hetTen, timer.hetGio and coin.hetbom every
 * frame, fires the matching notice animation, and then destroys this object, which ends every
 * repeating spawn.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
public class fruit_controll : MonoBehaviour {
	[SerializeField] private GameObject[] traicay_classic;
	[SerializeField] private GameObject[] fruit_cha;
	[SerializeField] private GameObject[] traicay_tap;
	[SerializeField] private GameObject[] bubble_tap;
	[SerializeField] private GameObject[] traicay;
	/// <summary>
	/// Shared scratch value that every spawn overwrites just before use, so nothing carries from
	/// one spawn to the next.
	/// </summary>
	private Vector2 throwForce;
	public GameObject bomb;
	[SerializeField] private GameObject[] bubble;
	[SerializeField] private GameObject[] bubble_frantic;
	[SerializeField] private GameObject[] bubble_frantic_ma;
	[SerializeField] private GameObject[] bubble_item;
	[SerializeField] private GameObject[] bubble_item_ma;
	[SerializeField] private GameObject[] ba;
	[SerializeField] private GameObject[] acc;
	[SerializeField] private GameObject[] acc2;


	public int mode;
	/// <summary>
	/// Repeat interval in seconds, used only by modes 3, 4 and 5: 1.6 by default, or 0.8 when
	/// "fruit" is 1, which doubles their spawn rate.
	/// </summary>
	public float fruitspeed;
	void Awake()
	{

	}
	void Start () {
		fruitspeed = 1.6f;
		if(PlayerPrefs.GetInt ("fruit") == 1){
			fruitspeed = 0.8f;
		}
	// GetInt returns 0 for a missing key, so a fresh install takes the mode <= 1 branch. Modes 7
	// to 9 and above 10 match no branch and spawn nothing.
	mode = PlayerPrefs.GetInt ("mode");
		if (mode == 10) {
			InvokeRepeating ("classic_mode", 0.5f, 1.3f);
		}
	if(mode <= 1){
		InvokeRepeating ("bubble_roi", 5f,20f);
		// The int Random.Range(10,18) returns 10 to 17 and is rolled only once here, so the item
		// interval stays fixed for the round. The method names are plain strings, so renaming a
		// spawner breaks its call at runtime, not at compile time.
		InvokeRepeating ("bubble_items", 10f,Random.Range(10,18));
		InvokeRepeating ("classic_mode", 0.5f, 1.6f);
		if(PlayerPrefs.GetInt("fruit") == 1){
			// When "fruit" is 1, an extra acc wave is thrown every second, starting at once, on
			// top of the classic waves.
			InvokeRepeating ("accelerate", 0f,1f);
		}

		}
	
	if(mode == 2){
		InvokeRepeating ("bubble_roi_ma", 5f,20f);
		InvokeRepeating ("bubble_items_ma", 10f,Random.Range(10,18));
		InvokeRepeating ("bomb_mode",  0.5f, 1.6f);
		// Find returns null when no active object has the name, so this line throws unless "sun"
		// exists. The repeating spawns above are already registered by then.
		GameObject.Find("sun").transform.localScale = new Vector3(0f,0f,0f);
		GameObject.Find("scen_halo").transform.localScale = new Vector3(1f,1f,1f);



	}
	if(mode == 3){
		InvokeRepeating("bubble_mode",  0.5f, fruitspeed);

	}
	if(mode == 4){
		//tap tap tap
		InvokeRepeating("tapfruit_mode",  0.5f, fruitspeed);

		hiddentap();

	}
	if(mode == 5){
		InvokeRepeating("tapbubble_mode",  0.5f, fruitspeed);

		hiddentap();

	}
	if(mode == 6){
		//balloon
		hiddenchallen();
		InvokeRepeating("balloon_mode",  0.3f, 1f);

	}
		}
			/// <summary>
			/// The int Random.Range(1, 2) excludes its upper bound and always returns 1, so each
			/// call throws exactly one balloon. It starts at x -2 to 6, y -7, with an upward push
			/// of 4 to 7.
			/// </summary>
			private void balloon_mode(){
				for (byte loop = 0; loop < Random.Range(1, 2); loop++)
				{
					throwForce = new Vector2(Random.Range(-1.5f, 1.5f), Random.Range(4, 8 ));
					GameObject temp = Instantiate(ba[Random.Range(0, ba.Length)], new Vector3(Random.Range(-2, 7), -7, 0), Quaternion.identity) as GameObject;
					temp.GetComponent<Rigidbody2D>().AddForce(throwForce, ForceMode2D.Impulse);
				}


			}
			/// <summary>
			/// Throws one bubble_frantic prefab from x 3 or 4 at y -5. Every spawner here needs a
			/// nonempty array whose prefabs carry a Rigidbody2D, or the indexing or the AddForce
			/// call throws.
			/// </summary>
			private void bubble_roi(){
				for (byte loop = 0; loop < Random.Range(1, 2); loop++)
				{
					throwForce = new Vector2(Random.Range(-2f, 2f), Random.Range(12, 14 ));
					GameObject temp = Instantiate(bubble_frantic[Random.Range(0, bubble_frantic.Length)], new Vector3(Random.Range(3, 5), -5, 0), Quaternion.identity) as GameObject;
					temp.GetComponent<Rigidbody2D>().AddForce(throwForce, ForceMode2D.Impulse);
				}

			}

			/// <summary>
			/// Same launch as bubble_roi, but it draws from bubble_frantic_ma for mode 2.
			/// </summary>
			private void bubble_roi_ma(){
				for (byte loop = 0; loop < Random.Range(1, 2); loop++)
				{
					throwForce = new Vector2(Random.Range(-2f, 2f), Random.Range(12, 14 ));
					GameObject temp = Instantiate(bubble_frantic_ma[Random.Range(0, bubble_frantic_ma.Length)], new Vector3(Random.Range(3, 5), -5, 0), Quaternion.identity) as GameObject;
					temp.GetComponent<Rigidbody2D>().AddForce(throwForce, ForceMode2D.Impulse);
				}
			}

			private void bubble_items(){
				for (byte loop = 0; loop < Random.Range(1, 2); loop++)
				{
					throwForce = new Vector2(Random.Range(-2f, 2f), Random.Range(12, 14 ));
					GameObject temp = Instantiate(bubble_item[Random.Range(0, bubble_item.Length)], new Vector3(Random.Range(3, 5), -5, 0), Quaternion.identity) as GameObject;
					temp.GetComponent<Rigidbody2D>().AddForce(throwForce, ForceMode2D.Impulse);
				}
			}

		/// <summary>
		/// Mode 2 counterpart of bubble_items, drawing from bubble_item_ma.
		/// </summary>
		private void bubble_items_ma(){
				for (byte loop = 0; loop < Random.Range(1, 2); loop++)
				{
					throwForce = new Vector2(Random.Range(-2f, 2f), Random.Range(12, 14 ));
					GameObject temp = Instantiate(bubble_item_ma[Random.Range(0, bubble_item_ma.Length)], new Vector3(Random.Range(3, 5), -5, 0), Quaternion.identity) as GameObject;
					temp.GetComponent<Rigidbody2D>().AddForce(throwForce, ForceMode2D.Impulse);
				}
			}
					/// <summary>
					/// Same two-volley pattern as classic_mode, drawing from acc.
					/// </summary>
					private void accelerate(){
					for (byte loop = 0; loop < Random.Range(2, 5); loop++)
					{
					throwForce = new Vector2(Random.Range(-1.5f, 2f), Random.Range(10, 14 ));
					GameObject temp = Instantiate(acc[Random.Range(0, acc.Length)], new Vector3(Random.Range(0, 7 ), -5, 0), Quaternion.identity) as GameObject;
					temp.GetComponent<Rigidbody2D>().AddForce(throwForce, ForceMode2D.Impulse);
					}
					for (byte loop = 0; loop < Random.Range(1, 4); loop++)
					{
					throwForce = new Vector2(Random.Range(-5f, -2.5f), Random.Range(10, 14 ));
					GameObject temp = Instantiate(acc[Random.Range(0, acc.Length)], new Vector3(9, Random.Range(-4, 0 ), 0), Quaternion.identity) as GameObject;
					temp.GetComponent<Rigidbody2D>().AddForce(throwForce, ForceMode2D.Impulse);
					}
					}
				private void accelerate2(){
				for (byte loop = 0; loop < Random.Range(2, 5); loop++)
				{
					throwForce = new Vector2(Random.Range(-1.5f, 2f), Random.Range(10, 14 ));
					GameObject temp = Instantiate(acc2[Random.Range(0, acc2.Length)], new Vector3(Random.Range(0, 7 ), -5, 0), Quaternion.identity) as GameObject;
					temp.GetComponent<Rigidbody2D>().AddForce(throwForce, ForceMode2D.Impulse);
				}
				for (byte loop = 0; loop < Random.Range(1, 4); loop++)
				{
					throwForce = new Vector2(Random.Range(-5f, -2.5f), Random.Range(10, 14 ));
					GameObject temp = Instantiate(acc2[Random.Range(0, acc2.Length)], new Vector3(9, Random.Range(-4, 0 ), 0), Quaternion.identity) as GameObject;
					temp.GetComponent<Rigidbody2D>().AddForce(throwForce, ForceMode2D.Impulse);
				}
}
			private void classic_mode(){
			// The bound is re-rolled at each check. Loops 0 and 1 always pass, loop 2 passes on a
			// roll of 3 or 4 (2/3), and loop 3 passes only on 4 (1/3). So a call throws 2 fruits
			// with chance 1/3, 3 with 4/9 and 4 with 2/9, from the bottom at x 0 to 6.
			for (byte loop = 0; loop < Random.Range(2, 5); loop++)
			{
				throwForce = new Vector2(Random.Range(-1.5f, 2f), Random.Range(10, 14 ));
				GameObject temp = Instantiate(traicay_classic[Random.Range(0, traicay_classic.Length)], new Vector3(Random.Range(0, 7 ), -5, 0), Quaternion.identity) as GameObject;
				temp.GetComponent<Rigidbody2D>().AddForce(throwForce, ForceMode2D.Impulse);

				}
				// Side volley from x 9, y -4 to -1, pushed left by 2.5 to 5 and up by 10 to 13.
				// The re-rolled bound gives 1 fruit with chance 1/3, 2 with 4/9 and 3 with 2/9.
				for (byte loop = 0; loop < Random.Range(1, 4); loop++)
				{
				throwForce = new Vector2(Random.Range(-5f, -2.5f), Random.Range(10, 14 ));
				GameObject temp = Instantiate(traicay_classic[Random.Range(0, traicay_classic.Length)], new Vector3(9, Random.Range(-4, 0 ), 0), Quaternion.identity) as GameObject;
				temp.GetComponent<Rigidbody2D>().AddForce(throwForce, ForceMode2D.Impulse);
				}
			}

				/// <summary>
				/// Throws one fruit_cha prefab straight up from the fixed point x 6, y -5, with no
				/// sideways force.
				/// </summary>
				private void challenge_mode(){
							for (byte loop = 0; loop < Random.Range(1, 2); loop++)
							{
							throwForce = new Vector2(0f, Random.Range(11, 14 ));
							GameObject temp = Instantiate(fruit_cha[Random.Range(0, fruit_cha.Length)], new Vector3(6, -5, 0), Quaternion.identity) as GameObject;
							temp.GetComponent<Rigidbody2D>().AddForce(throwForce, ForceMode2D.Impulse);

							}
				}
			private void tapfruit_mode(){
			// Two crossing volleys of 2 to 4 fruits each: the left one starts at x -8 to -1 and is
			// pushed right, and the right one starts at x 0 to 7 and is pushed left.
			for (byte loop = 0; loop < Random.Range(2, 5); loop++)
				{
				throwForce = new Vector2(Random.Range(2.5f, 5f), Random.Range(10, 15 ));
				GameObject temp = Instantiate(traicay_tap[Random.Range(0, traicay_tap.Length)], new Vector3(Random.Range(-8, 0 ), -5, 0), Quaternion.identity) as GameObject;
				temp.GetComponent<Rigidbody2D>().AddForce(throwForce, ForceMode2D.Impulse);


				}
				for (byte loop = 0; loop < Random.Range(2, 5); loop++)
				{
				throwForce = new Vector2(Random.Range(-5f, -2.5f), Random.Range(10, 15 ));
				GameObject temp = Instantiate(traicay_tap[Random.Range(0, traicay_tap.Length)], new Vector3(Random.Range(0, 8), -5, 0), Quaternion.identity) as GameObject;
				temp.GetComponent<Rigidbody2D>().AddForce(throwForce, ForceMode2D.Impulse);
				}
			}
				private void tapbubble_mode(){
							// With Random.Range(2, 4) loops 0 and 1 always run and loop 2 runs on
							// a roll of 3, so each volley has 2 or 3 bubbles, each with chance
							// 1/2.
							for (byte loop = 0; loop < Random.Range(2, 4); loop++)
							{
							throwForce = new Vector2(Random.Range(2.5f, 5f), Random.Range(10, 15 ));
							GameObject temp = Instantiate(bubble_tap[Random.Range(0, bubble_tap.Length)], new Vector3(Random.Range(-8, 0 ), -5, 0), Quaternion.identity) as GameObject;
							temp.GetComponent<Rigidbody2D>().AddForce(throwForce, ForceMode2D.Impulse);


						}
						for (byte loop = 0; loop < Random.Range(2, 4); loop++)
							{
							throwForce = new Vector2(Random.Range(-5f, -2.5f), Random.Range(10, 15 ));
							GameObject temp = Instantiate(bubble_tap[Random.Range(0, bubble_tap.Length)], new Vector3(Random.Range(0, 8), -5, 0), Quaternion.identity) as GameObject;
							temp.GetComponent<Rigidbody2D>().AddForce(throwForce, ForceMode2D.Impulse);
						}

				}
				private void bomb_mode(){
					// Loops 0 to 2 always pass and loop 3 passes on a roll of 4, so this gives 3
					// or 4 fruits from the bottom, then 2 or 3 from the right edge.
					for (byte loop = 0; loop < Random.Range(3, 5); loop++)
					{
					throwForce = new Vector2(Random.Range(-1.5f, 2f), Random.Range(10, 14 ));
					GameObject temp = Instantiate(traicay[Random.Range(0, traicay.Length)], new Vector3(Random.Range(0, 7 ), -5, 0), Quaternion.identity) as GameObject;
					temp.GetComponent<Rigidbody2D>().AddForce(throwForce, ForceMode2D.Impulse);


					}
					for (byte loop = 0; loop < Random.Range(2, 4); loop++)
					{
					throwForce = new Vector2(Random.Range(-5f, -2.5f), Random.Range(10, 14 ));
					GameObject temp = Instantiate(traicay[Random.Range(0, traicay.Length)], new Vector3(9, Random.Range(-4, 0 ), 0), Quaternion.identity) as GameObject;
					temp.GetComponent<Rigidbody2D>().AddForce(throwForce, ForceMode2D.Impulse);
					}
				}
					private void bubble_mode(){

				for (byte loop = 0; loop < Random.Range(1, 4); loop++)
				{
				throwForce = new Vector2(Random.Range(-2f, 2f), Random.Range(12, 14 ));
				GameObject temp = Instantiate(bubble[Random.Range(0, bubble.Length)], new Vector3(Random.Range(0, 7 ), -5, 0), Quaternion.identity) as GameObject;
				temp.GetComponent<Rigidbody2D>().AddForce(throwForce, ForceMode2D.Impulse);
				}
				for (byte loop = 0; loop < Random.Range(1, 4); loop++)
				{
				throwForce = new Vector2(Random.Range(-5f, -2.5f), Random.Range(12, 14 ));
				GameObject temp = Instantiate(bubble[Random.Range(0, bubble.Length)], new Vector3(9, Random.Range(-4, 0 ), 0), Quaternion.identity) as GameObject;
				temp.GetComponent<Rigidbody2D>().AddForce(throwForce, ForceMode2D.Impulse);
				}
		
		}

			private void endfruit(){
			Destroy(this.gameObject);
		}
			/// <summary>
			/// Destroys the objects named Bow, HandParent, bomplus and arrowpanel, and reveals
			/// taptaptap by restoring its scale. Find returns null if taptaptap is absent, and the
			/// last line then throws.
			/// </summary>
			private void hiddentap(){
				Destroy(GameObject.Find("Bow"));
				Destroy(GameObject.Find("HandParent"));
				Destroy(GameObject.Find("bomplus"));
				Destroy(GameObject.Find("arrowpanel"));
				GameObject.Find("taptaptap").transform.localScale = new Vector3(1f,1f,1f);
			}
			private void hiddenchallen(){

			}

		void Update() {
		if(mode != 10){
		if(ten.hetTen()){
				GameObject.Find("hetten_noti").GetComponent<Animator>().SetTrigger("on_noti");
			}
		if(timer.hetGio()){
				GameObject.Find("hetgio_noti").GetComponent<Animator>().SetTrigger("on_noti");
			}
			if(coin.hetbom()){
				// Notices by mode: 3 and below hetbom_noti, 4 and 5 tapbom_noti, 6 balloon_noti,
				// and no notice for other modes. Mode 10 skips this whole block but still ends
				// below.
				if(mode <= 3){
				GameObject.Find ("hetbom_noti").GetComponent <Animator>().SetTrigger("on_noti");
				}
				if(mode > 3 && mode < 6){
				GameObject.Find ("tapbom_noti").GetComponent <Animator>().SetTrigger("on_noti");
				}
				if(mode == 6){
				GameObject.Find ("balloon_noti").GetComponent <Animator>().SetTrigger("on_noti");
				}

			}
		}
			// Each trigger fires only in the first frame a condition holds, because Destroy
			// removes this object, and with it its invokes, at the end of that frame. A "try" of 1
			// becomes 2, and other values are left as they are.
			if(ten.hetTen() || timer.hetGio() || coin.hetbom() ){
				if(PlayerPrefs.GetInt("try") == 1){
					PlayerPrefs.SetInt("try",2);
				}
				Destroy (this.gameObject);
			}
		}

	

}
