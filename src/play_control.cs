/*
 * Drives a six-page selector: static i (1–6) picks which of play_1…play_6 is shown at full scale
 * and where dot_in sits. playcontrol() also derives j, the mode id that goplay() stores under
 * "mode" before loading gameplay1. prev() and next() step i with wraparound and re-run both
 * display methods. Because i is static, the last page viewed survives a reload of this scene
 * within the same run.
 */
using UnityEngine;

public class play_control : MonoBehaviour {

	/// <summary>
	/// Page index 1–6, shared by all instances; a value outside that range leaves every page's
	/// scale and the dot unchanged.
	/// </summary>
	public static int i=1;
	/// <summary>
	/// Mode id for the shown page; pages 1 to 6 map to modes 1, 6, 3, 2, 4, 5, so page 2 stores
	/// mode 6.
	/// </summary>
	public int j=0;




	void Start () {

		playcontrol();
		dotcontrol ();
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// Each branch shows one page by setting its scale to one and the other five to zero.
	/// GameObject.Find returns only active objects, so all six pages must stay active.
	/// </summary>
	void playcontrol(){

	if(i==1){
			GameObject.Find("play_1").transform.localScale=new Vector3(1,1,1);
			GameObject.Find("play_2").transform.localScale=new Vector3(0,0,0);
			GameObject.Find("play_3").transform.localScale=new Vector3(0,0,0);
			GameObject.Find("play_4").transform.localScale=new Vector3(0,0,0);
			GameObject.Find("play_5").transform.localScale=new Vector3(0,0,0);
			GameObject.Find("play_6").transform.localScale=new Vector3(0,0,0);
			j=1;
		}
		if(i==2){
			GameObject.Find("play_1").transform.localScale=new Vector3(0,0,0);
			GameObject.Find("play_2").transform.localScale=new Vector3(1,1,1);
			GameObject.Find("play_3").transform.localScale=new Vector3(0,0,0);
			GameObject.Find("play_4").transform.localScale=new Vector3(0,0,0);
			GameObject.Find("play_5").transform.localScale=new Vector3(0,0,0);
			GameObject.Find("play_6").transform.localScale=new Vector3(0,0,0);
			j=6;
		}
		if(i==3){
			GameObject.Find("play_1").transform.localScale=new Vector3(0,0,0);
			GameObject.Find("play_2").transform.localScale=new Vector3(0,0,0);
			GameObject.Find("play_3").transform.localScale=new Vector3(1,1,1);
			GameObject.Find("play_4").transform.localScale=new Vector3(0,0,0);
			GameObject.Find("play_5").transform.localScale=new Vector3(0,0,0);
			GameObject.Find("play_6").transform.localScale=new Vector3(0,0,0);
			j=3;
		}
		if(i==4){
			GameObject.Find("play_1").transform.localScale=new Vector3(0,0,0);
			GameObject.Find("play_2").transform.localScale=new Vector3(0,0,0);
			GameObject.Find("play_3").transform.localScale=new Vector3(0,0,0);
			GameObject.Find("play_4").transform.localScale=new Vector3(1,1,1);
			GameObject.Find("play_5").transform.localScale=new Vector3(0,0,0);
			GameObject.Find("play_6").transform.localScale=new Vector3(0,0,0);
			j=2;
		}
		if(i==5){
			GameObject.Find("play_1").transform.localScale=new Vector3(0,0,0);
			GameObject.Find("play_2").transform.localScale=new Vector3(0,0,0);
			GameObject.Find("play_3").transform.localScale=new Vector3(0,0,0);
			GameObject.Find("play_4").transform.localScale=new Vector3(0,0,0);
			GameObject.Find("play_5").transform.localScale=new Vector3(1,1,1);
			GameObject.Find("play_6").transform.localScale=new Vector3(0,0,0);
			j=4;
		}
		if(i==6){
			GameObject.Find("play_1").transform.localScale=new Vector3(0,0,0);
			GameObject.Find("play_2").transform.localScale=new Vector3(0,0,0);
			GameObject.Find("play_3").transform.localScale=new Vector3(0,0,0);
			GameObject.Find("play_4").transform.localScale=new Vector3(0,0,0);
			GameObject.Find("play_5").transform.localScale=new Vector3(0,0,0);
			GameObject.Find("play_6").transform.localScale=new Vector3(1,1,1);
			j=5;
		}

	}

	/// <summary>
	/// The dot's x is -250 + 50·i at y 220, so page 1 sits at -200 and page 6 at 50.
	/// </summary>
	void dotcontrol(){
		if(i==1){
			GameObject.Find("dot_in").GetComponent<RectTransform>().anchoredPosition = new Vector3(-200,220,0);
		
		}
		if(i==2){
			GameObject.Find("dot_in").GetComponent<RectTransform>().anchoredPosition = new Vector3(-150,220,0);
		}
		if(i==3){
			GameObject.Find("dot_in").GetComponent<RectTransform>().anchoredPosition = new Vector3(-100,220,0);
		}
		if(i==4){
			GameObject.Find("dot_in").GetComponent<RectTransform>().anchoredPosition = new Vector3(-50,220,0);
		}
		if(i==5){
			GameObject.Find("dot_in").GetComponent<RectTransform>().anchoredPosition = new Vector3(0,220,0);
		}
		if(i==6){
			GameObject.Find("dot_in").GetComponent<RectTransform>().anchoredPosition = new Vector3(50,220,0);
		}
	}

	public void prev(){
		
		// Stepping back from 1 gives 0, which the next check wraps to 6; both display methods run
		// in either case.
		if(i>=1){
			i=i-1;
			
			playcontrol();
			dotcontrol();
		}
		if(i<1)
		{
			
			i=6;
			playcontrol();
			dotcontrol();
		}
	}
	
	public void next(){
		if(i<=6){
			
			i=i+1;
			playcontrol();
			dotcontrol();
		}
		// Stepping forward from 6 gives 7, which is wrapped here to 1.
		if(i>6)
		{
			i=1;
			playcontrol();
			dotcontrol();
		}
	}

	public void goplay(){

		// score and tapbom read this key when gameplay starts.
		PlayerPrefs.SetInt ("mode", j);
		Application.LoadLevel("gameplay1");

	}


}
