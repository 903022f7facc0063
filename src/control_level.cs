/*
 * Runs the level-select screen by reading progress from PlayerPrefs, hiding the lock overlays of
 * reached levels, and showing one page of level buttons at a time. Start must run its steps in
 * order: read "levelnow" and "levelfull", unlock up to level_Full, derive the page index dir from
 * level_Now, then scale that page's list object to full size. Update calls setlist again every
 * frame, so dir_left and dir_right only change the shared dir field and the next frame redraws the
 * page. Each load method stores its level number under "levelnow" and loads the "play" scene;
 * goarcade and gohome load other scenes.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
public class control_level : MonoBehaviour {
	/// <summary>
	/// Level read from "levelnow" at Start. It is used only to choose the opening page, so paging
	/// with the arrows never changes it.
	/// </summary>
	public int level_Now;
	/// <summary>
	/// Highest unlocked level read from "levelfull". It is at least 1 after Start because a stored
	/// 0 or missing key is replaced with 1.
	/// </summary>
	public int level_Full;
	/// <summary>
	/// Index of the visible page, 0 to 9, where page dir is the scene object named "list" + (dir +
	/// 1). setdirect sets it from level_Now, dir_left and dir_right change it, and Update shows it.
	/// </summary>
	public int dir;
	void Start () {
		// Time.timeScale is global and survives scene loads, so setting it to 1 here makes this
		// screen run at normal speed whatever value an earlier scene left behind.
		Time.timeScale = 1f;
		// Stores 0 under "mode" on every visit, so any scene that reads "mode" after this screen
		// sees 0 until something else writes it.
		PlayerPrefs.SetInt ("mode", 0);
		// GetInt returns 0 when the key has never been written, and setdirect maps 0 to page 0.
		level_Now = PlayerPrefs.GetInt ("levelnow");
		level_Full = PlayerPrefs.GetInt ("levelfull");
		// A missing "levelfull" key also reads as 0. This turns it into 1 and saves it, so level 1
		// always counts as unlocked and later visits read the saved value.
		if (level_Full == 0) {
			level_Full = 1;
			PlayerPrefs.SetInt ("levelfull", 1);
		}
		// The order matters: setunlock needs level_Full, setdirect needs level_Now, and setlist
		// needs the dir that setdirect just computed.
		setunlock ();
		setdirect ();
		setlist ();

	}
	/// <summary>
	/// Loads the scene named "arcade" by name, so that scene must be in the build settings.
	/// </summary>
	public void goarcade()
	{
		SceneManager.LoadScene ("arcade");
	}
	/// <summary>
	/// Disables lockN for each N from 1 up to level_Full, with N capped at 145 by the loop bound.
	/// For example, level_Full 12 hides lock1 through lock12 and leaves lock13 onward visible.
	/// </summary>
	public void setunlock()
	{
		// GameObject.Find only returns active objects, so each lockN up to the cap must exist and
		// be active when this runs, or Find returns null and SetActive throws.
		for (int i = 1; i < 146; i++) {
			// If level_Full is above 145, every lock from 1 to 145 is hidden and the extra value
			// has no effect.
			if (i <= level_Full) {
				GameObject.Find ("lock" + i).SetActive (false);
			}
		}
	}
	/// <summary>
	/// Maps level_Now to a page of 15 levels: dir is (level_Now - 1) / 15 using integer division,
	/// clamped to 0..9. For example, level 15 gives 0, 16 gives 1, and 31 gives 2. The ranges do
	/// not overlap, so exactly one branch sets dir.
	/// </summary>
	public void setdirect()
	{
		// This branch also catches 0 and negative values, such as a missing "levelnow" key, and
		// sends them to the first page.
		if (level_Now <= 15) {
			dir = 0;
		}
		if (level_Now > 15 && level_Now <= 30) {
			dir = 1;
		}
		if (level_Now > 30 && level_Now <= 45) {
			dir = 2;
		}
		if (level_Now > 45 && level_Now <= 60) {
			dir = 3;
		}
		if (level_Now > 60 && level_Now <= 75) {
			dir = 4;
		}
		if (level_Now > 75 && level_Now <= 90) {
			dir = 5;
		}
		if (level_Now > 90 && level_Now <= 105) {
			dir = 6;
		}
		if (level_Now > 105 && level_Now <= 120) {
			dir = 7;
		}
		if (level_Now > 120 && level_Now <= 135) {
			dir = 8;
		}
		// Every level above 135 goes to the last page, including any value above 145, which no
		// load method writes.
		if (level_Now > 135) {
			dir = 9;
		}
	}
	/// <summary>
	/// Gives list(dir + 1) a scale of 1 and the other nine lists a scale of 0. Scaling to zero
	/// hides a page but keeps its object active, which matters because GameObject.Find, called
	/// again every frame, cannot find inactive objects. Each branch writes all ten lists, so the
	/// result depends only on the current dir. A dir outside 0..9 matches no branch and leaves the
	/// previous frame's scales as they are.
	/// </summary>
	public void setlist()
	{
		// Page 0 holds the levels that setdirect assigns for level_Now 15 or below.
		if (dir == 0) {
			GameObject.Find ("list1").transform.localScale = new Vector3 (1, 1, 1);
			GameObject.Find ("list2").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list3").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list4").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list5").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list6").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list7").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list8").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list9").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list10").transform.localScale = new Vector3 (0, 0, 0);
		}
		// From here on the branches list list2 first, but the rule is the same: only list(dir + 1)
		// gets scale 1.
		if (dir == 1) {
			GameObject.Find ("list2").transform.localScale = new Vector3 (1, 1, 1);
			GameObject.Find ("list1").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list3").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list4").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list5").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list6").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list7").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list8").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list9").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list10").transform.localScale = new Vector3 (0, 0, 0);
		}
		if (dir == 2) {
			GameObject.Find ("list2").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list1").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list3").transform.localScale = new Vector3 (1, 1, 1);
			GameObject.Find ("list4").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list5").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list6").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list7").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list8").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list9").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list10").transform.localScale = new Vector3 (0, 0, 0);
		}
		if (dir == 3) {
			GameObject.Find ("list2").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list1").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list3").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list4").transform.localScale = new Vector3 (1, 1, 1);
			GameObject.Find ("list5").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list6").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list7").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list8").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list9").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list10").transform.localScale = new Vector3 (0, 0, 0);
		}
		if (dir == 4) {
			GameObject.Find ("list2").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list1").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list3").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list4").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list5").transform.localScale = new Vector3 (1, 1, 1);
			GameObject.Find ("list6").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list7").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list8").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list9").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list10").transform.localScale = new Vector3 (0, 0, 0);
		}
		if (dir == 5) {
			GameObject.Find ("list2").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list1").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list3").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list4").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list5").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list6").transform.localScale = new Vector3 (1, 1, 1);
			GameObject.Find ("list7").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list8").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list9").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list10").transform.localScale = new Vector3 (0, 0, 0);
		}
		if (dir == 6) {
			GameObject.Find ("list2").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list1").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list3").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list4").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list5").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list6").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list7").transform.localScale = new Vector3 (1, 1, 1);
			GameObject.Find ("list8").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list9").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list10").transform.localScale = new Vector3 (0, 0, 0);
		}
		if (dir == 7) {
			GameObject.Find ("list2").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list1").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list3").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list4").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list5").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list6").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list7").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list8").transform.localScale = new Vector3 (1, 1, 1);
			GameObject.Find ("list9").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list10").transform.localScale = new Vector3 (0, 0, 0);
		}
		if (dir == 8) {
			GameObject.Find ("list2").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list1").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list3").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list4").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list5").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list6").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list7").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list8").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list9").transform.localScale = new Vector3 (1, 1, 1);
			GameObject.Find ("list10").transform.localScale = new Vector3 (0, 0, 0);
		}
		// Page 9 is the page setdirect picks for any level above 135, and it is also where
		// dir_left wraps to from page 0.
		if (dir == 9) {
			GameObject.Find ("list2").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list1").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list3").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list4").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list5").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list6").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list7").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list8").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list9").transform.localScale = new Vector3 (0, 0, 0);
			GameObject.Find ("list10").transform.localScale = new Vector3 (1, 1, 1);
		}
	}
	/// <summary>
	/// Loads the "newhome" scene. Nothing in this class writes PlayerPrefs on this path, so the
	/// stored progress stays as it was.
	/// </summary>
	public void gohome()
	{
		SceneManager.LoadScene ("newhome");
	}
	/// <summary>
	/// Steps one page back and wraps from 0 to 9. For example, dir 0 becomes -1, and the check
	/// turns it into 9. The change is drawn by the next Update call to setlist.
	/// </summary>
	public void dir_left()
	{
		dir--;
		if (dir < 0) {
			dir = 9;
		}
	}
	/// <summary>
	/// Steps one page forward and wraps from 9 back to 0. It does not save anything, so the next
	/// visit opens on the page for level_Now again.
	/// </summary>
	public void dir_right()
	{
		dir++;
		if (dir > 9) {
			dir = 0;
		}
	}
	/// <summary>
	/// Calling setlist every frame is what makes dir_left and dir_right visible. Each call runs ten
	/// GameObject.Find lookups, so the list objects must stay active, which the zero-scale hiding
	/// ensures.
	/// </summary>
	void Update () {
		setlist ();
	}
	/// <summary>
	/// Each loadN writes N to "levelnow" before loading "play". PlayerPrefs keeps the value in
	/// memory, so any later GetInt in the same run sees it, including Start when this screen loads
	/// again and opens on N's page.
	/// </summary>
	public void load1()
	{
		PlayerPrefs.SetInt ("levelnow", 1);
		SceneManager.LoadScene ("play");
	}
	public void load2()
	{
		PlayerPrefs.SetInt ("levelnow", 2);
		SceneManager.LoadScene ("play");
	}
	public void load3()
	{
		PlayerPrefs.SetInt ("levelnow", 3);
		SceneManager.LoadScene ("play");
	}
	public void load4()
	{
		PlayerPrefs.SetInt ("levelnow", 4);
		SceneManager.LoadScene ("play");
	}
	public void load5()
	{
		PlayerPrefs.SetInt ("levelnow", 5);
		SceneManager.LoadScene ("play");
	}
	public void load6()
	{
		PlayerPrefs.SetInt ("levelnow", 6);
		SceneManager.LoadScene ("play");
	}
	public void load7()
	{
		PlayerPrefs.SetInt ("levelnow", 7);
		SceneManager.LoadScene ("play");
	}
	public void load8()
	{
		PlayerPrefs.SetInt ("levelnow", 8);
		SceneManager.LoadScene ("play");
	}
	public void load9()
	{
		PlayerPrefs.SetInt ("levelnow", 9);
		SceneManager.LoadScene ("play");
	}
	public void load10()
	{
		PlayerPrefs.SetInt ("levelnow", 10);
		SceneManager.LoadScene ("play");
	}
	public void load11()
	{
		PlayerPrefs.SetInt ("levelnow", 11);
		SceneManager.LoadScene ("play");
	}
	public void load12()
	{
		PlayerPrefs.SetInt ("levelnow", 12);
		SceneManager.LoadScene ("play");
	}
	public void load13()
	{
		PlayerPrefs.SetInt ("levelnow", 13);
		SceneManager.LoadScene ("play");
	}
	public void load14()
	{
		PlayerPrefs.SetInt ("levelnow", 14);
		SceneManager.LoadScene ("play");
	}
	public void load15()
	{
		PlayerPrefs.SetInt ("levelnow", 15);
		SceneManager.LoadScene ("play");
	}
	/// <summary>
	/// 16 is the first level setdirect maps to dir 1, so choosing it reopens this screen on list2
	/// rather than list1.
	/// </summary>
	public void load16()
	{
		PlayerPrefs.SetInt ("levelnow", 16);
		SceneManager.LoadScene ("play");
	}
	public void load17()
	{
		PlayerPrefs.SetInt ("levelnow", 17);
		SceneManager.LoadScene ("play");
	}
	public void load18()
	{
		PlayerPrefs.SetInt ("levelnow", 18);
		SceneManager.LoadScene ("play");
	}
	public void load19()
	{
		PlayerPrefs.SetInt ("levelnow", 19);
		SceneManager.LoadScene ("play");
	}
	public void load20()
	{
		PlayerPrefs.SetInt ("levelnow", 20);
		SceneManager.LoadScene ("play");
	}
	public void load21()
	{
		PlayerPrefs.SetInt ("levelnow", 21);
		SceneManager.LoadScene ("play");
	}
	public void load22()
	{
		PlayerPrefs.SetInt ("levelnow", 22);
		SceneManager.LoadScene ("play");
	}
	public void load23()
	{
		PlayerPrefs.SetInt ("levelnow", 23);
		SceneManager.LoadScene ("play");
	}
	public void load24()
	{
		PlayerPrefs.SetInt ("levelnow", 24);
		SceneManager.LoadScene ("play");
	}
	public void load25()
	{
		PlayerPrefs.SetInt ("levelnow", 25);
		SceneManager.LoadScene ("play");
	}
	public void load26()
	{
		PlayerPrefs.SetInt ("levelnow", 26);
		SceneManager.LoadScene ("play");
	}
	public void load27()
	{
		PlayerPrefs.SetInt ("levelnow", 27);
		SceneManager.LoadScene ("play");
	}
	public void load28()
	{
		PlayerPrefs.SetInt ("levelnow", 28);
		SceneManager.LoadScene ("play");
	}
	public void load29()
	{
		PlayerPrefs.SetInt ("levelnow", 29);
		SceneManager.LoadScene ("play");
	}
	public void load30()
	{
		PlayerPrefs.SetInt ("levelnow", 30);
		SceneManager.LoadScene ("play");
	}
	/// <summary>
	/// 31 is the first level on page 2, shown by list3.
	/// </summary>
	public void load31()
	{
		PlayerPrefs.SetInt ("levelnow", 31);
		SceneManager.LoadScene ("play");
	}
	public void load32()
	{
		PlayerPrefs.SetInt ("levelnow", 32);
		SceneManager.LoadScene ("play");
	}
	public void load33()
	{
		PlayerPrefs.SetInt ("levelnow", 33);
		SceneManager.LoadScene ("play");
	}
	public void load34()
	{
		PlayerPrefs.SetInt ("levelnow", 34);
		SceneManager.LoadScene ("play");
	}
	public void load35()
	{
		PlayerPrefs.SetInt ("levelnow", 35);
		SceneManager.LoadScene ("play");
	}
	public void load36()
	{
		PlayerPrefs.SetInt ("levelnow", 36);
		SceneManager.LoadScene ("play");
	}
	public void load37()
	{
		PlayerPrefs.SetInt ("levelnow", 37);
		SceneManager.LoadScene ("play");
	}
	public void load38()
	{
		PlayerPrefs.SetInt ("levelnow", 38);
		SceneManager.LoadScene ("play");
	}
	public void load39()
	{
		PlayerPrefs.SetInt ("levelnow", 39);
		SceneManager.LoadScene ("play");
	}
	public void load40()
	{
		PlayerPrefs.SetInt ("levelnow", 40);
		SceneManager.LoadScene ("play");
	}
	public void load41()
	{
		PlayerPrefs.SetInt ("levelnow", 41);
		SceneManager.LoadScene ("play");
	}
	public void load42()
	{
		PlayerPrefs.SetInt ("levelnow", 42);
		SceneManager.LoadScene ("play");
	}
	public void load43()
	{
		PlayerPrefs.SetInt ("levelnow", 43);
		SceneManager.LoadScene ("play");
	}
	public void load44()
	{
		PlayerPrefs.SetInt ("levelnow", 44);
		SceneManager.LoadScene ("play");
	}
	public void load45()
	{
		PlayerPrefs.SetInt ("levelnow", 45);
		SceneManager.LoadScene ("play");
	}
	/// <summary>
	/// 46 is the first level on page 3, shown by list4.
	/// </summary>
	public void load46()
	{
		PlayerPrefs.SetInt ("levelnow", 46);
		SceneManager.LoadScene ("play");
	}
	public void load47()
	{
		PlayerPrefs.SetInt ("levelnow", 47);
		SceneManager.LoadScene ("play");
	}
	public void load48()
	{
		PlayerPrefs.SetInt ("levelnow", 48);
		SceneManager.LoadScene ("play");
	}
	public void load49()
	{
		PlayerPrefs.SetInt ("levelnow", 49);
		SceneManager.LoadScene ("play");
	}
	public void load50()
	{
		PlayerPrefs.SetInt ("levelnow", 50);
		SceneManager.LoadScene ("play");
	}
	public void load51()
	{
		PlayerPrefs.SetInt ("levelnow", 51);
		SceneManager.LoadScene ("play");
	}
	public void load52()
	{
		PlayerPrefs.SetInt ("levelnow", 52);
		SceneManager.LoadScene ("play");
	}
	public void load53()
	{
		PlayerPrefs.SetInt ("levelnow", 53);
		SceneManager.LoadScene ("play");
	}
	public void load54()
	{
		PlayerPrefs.SetInt ("levelnow", 54);
		SceneManager.LoadScene ("play");
	}
	public void load55()
	{
		PlayerPrefs.SetInt ("levelnow", 55);
		SceneManager.LoadScene ("play");
	}
	public void load56()
	{
		PlayerPrefs.SetInt ("levelnow", 56);
		SceneManager.LoadScene ("play");
	}
	public void load57()
	{
		PlayerPrefs.SetInt ("levelnow", 57);
		SceneManager.LoadScene ("play");
	}
	public void load58()
	{
		PlayerPrefs.SetInt ("levelnow", 58);
		SceneManager.LoadScene ("play");
	}
	public void load59()
	{
		PlayerPrefs.SetInt ("levelnow", 59);
		SceneManager.LoadScene ("play");
	}
	public void load60()
	{
		PlayerPrefs.SetInt ("levelnow", 60);
		SceneManager.LoadScene ("play");
	}
	
	/// <summary>
	/// 61 is the first level on page 4, shown by list5.
	/// </summary>
	public void load61()
	{
		PlayerPrefs.SetInt ("levelnow", 61);
		SceneManager.LoadScene ("play");
	}
	public void load62()
	{
		PlayerPrefs.SetInt ("levelnow", 62);
		SceneManager.LoadScene ("play");
	}
	public void load63()
	{
		PlayerPrefs.SetInt ("levelnow", 63);
		SceneManager.LoadScene ("play");
	}
	public void load64()
	{
		PlayerPrefs.SetInt ("levelnow", 64);
		SceneManager.LoadScene ("play");
	}
	public void load65()
	{
		PlayerPrefs.SetInt ("levelnow", 65);
		SceneManager.LoadScene ("play");
	}
	public void load66()
	{
		PlayerPrefs.SetInt ("levelnow", 66);
		SceneManager.LoadScene ("play");
	}
	public void load67()
	{
		PlayerPrefs.SetInt ("levelnow", 67);
		SceneManager.LoadScene ("play");
	}
	public void load68()
	{
		PlayerPrefs.SetInt ("levelnow", 68);
		SceneManager.LoadScene ("play");
	}
	public void load69()
	{
		PlayerPrefs.SetInt ("levelnow", 69);
		SceneManager.LoadScene ("play");

	}
	public void load70()
	{
		PlayerPrefs.SetInt ("levelnow", 70);
		SceneManager.LoadScene ("play");
	}
	public void load71()
	{
		PlayerPrefs.SetInt ("levelnow", 71);
		SceneManager.LoadScene ("play");
	}
	public void load72()
	{
		PlayerPrefs.SetInt ("levelnow", 72);
		SceneManager.LoadScene ("play");
	}
	public void load73()
	{
		PlayerPrefs.SetInt ("levelnow", 73);
		SceneManager.LoadScene ("play");
	}
	public void load74()
	{
		PlayerPrefs.SetInt ("levelnow", 74);
		SceneManager.LoadScene ("play");
	}
	public void load75()
	{
		PlayerPrefs.SetInt ("levelnow", 75);
		SceneManager.LoadScene ("play");
	}
	/// <summary>
	/// 76 is the first level on page 5, shown by list6.
	/// </summary>
	public void load76()
	{
		PlayerPrefs.SetInt ("levelnow", 76);
		SceneManager.LoadScene ("play");
	}
	public void load77()
	{
		PlayerPrefs.SetInt ("levelnow", 77);
		SceneManager.LoadScene ("play");
	}
	public void load78()
	{
		PlayerPrefs.SetInt ("levelnow", 78);
		SceneManager.LoadScene ("play");
	}
	public void load79()
	{
		PlayerPrefs.SetInt ("levelnow", 79);
		SceneManager.LoadScene ("play");
	}
	public void load80()
	{
		PlayerPrefs.SetInt ("levelnow", 80);
		SceneManager.LoadScene ("play");
	}
	public void load81()
	{
		PlayerPrefs.SetInt ("levelnow", 81);
		SceneManager.LoadScene ("play");
	}
	public void load82()
	{
		PlayerPrefs.SetInt ("levelnow", 82);
		SceneManager.LoadScene ("play");
	}
	public void load83()
	{
		PlayerPrefs.SetInt ("levelnow", 83);
		SceneManager.LoadScene ("play");
	}
	public void load84()
	{
		PlayerPrefs.SetInt ("levelnow", 84);
		SceneManager.LoadScene ("play");
	}
	public void load85()
	{
		PlayerPrefs.SetInt ("levelnow", 85);
		SceneManager.LoadScene ("play");
	}
	public void load86()
	{
		PlayerPrefs.SetInt ("levelnow", 86);
		SceneManager.LoadScene ("play");
	}
	public void load87()
	{
		PlayerPrefs.SetInt ("levelnow", 87);
		SceneManager.LoadScene ("play");
	}
	public void load88()
	{
		PlayerPrefs.SetInt ("levelnow", 88);
		SceneManager.LoadScene ("play");
	}
	public void load89()
	{
		PlayerPrefs.SetInt ("levelnow", 89);
		SceneManager.LoadScene ("play");

	}
	public void load90()
	{
		PlayerPrefs.SetInt ("levelnow", 90);
		SceneManager.LoadScene ("play");
	}
	/// <summary>
	/// 91 is the first level on page 6, shown by list7.
	/// </summary>
	public void load91()
	{
		PlayerPrefs.SetInt ("levelnow", 91);
		SceneManager.LoadScene ("play");
	}
	public void load92()
	{
		PlayerPrefs.SetInt ("levelnow", 92);
		SceneManager.LoadScene ("play");
	}
	public void load93()
	{
		PlayerPrefs.SetInt ("levelnow", 93);
		SceneManager.LoadScene ("play");
	}
	public void load94()
	{
		PlayerPrefs.SetInt ("levelnow", 94);
		SceneManager.LoadScene ("play");
	}
	public void load95()
	{
		PlayerPrefs.SetInt ("levelnow", 95);
		SceneManager.LoadScene ("play");
	}
	public void load96()
	{
		PlayerPrefs.SetInt ("levelnow", 96);
		SceneManager.LoadScene ("play");
	}
	public void load97()
	{
		PlayerPrefs.SetInt ("levelnow", 97);
		SceneManager.LoadScene ("play");
	}
	public void load98()
	{
		PlayerPrefs.SetInt ("levelnow", 98);
		SceneManager.LoadScene ("play");
	}
	public void load99()
	{
		PlayerPrefs.SetInt ("levelnow", 99);
		SceneManager.LoadScene ("play");
	}
	public void load100()
	{
		PlayerPrefs.SetInt ("levelnow", 100);
		SceneManager.LoadScene ("play");
	}
	public void load101()
	{
		PlayerPrefs.SetInt ("levelnow", 101);
		SceneManager.LoadScene ("play");
	}
	public void load102()
	{
		PlayerPrefs.SetInt ("levelnow", 102);
		SceneManager.LoadScene ("play");
	}
	public void load103()
	{
		PlayerPrefs.SetInt ("levelnow", 103);
		SceneManager.LoadScene ("play");
	}
	public void load104()
	{
		PlayerPrefs.SetInt ("levelnow", 104);
		SceneManager.LoadScene ("play");
	}
	public void load105()
	{
		PlayerPrefs.SetInt ("levelnow", 105);
		SceneManager.LoadScene ("play");
	}
	/// <summary>
	/// 106 is the first level on page 7, shown by list8.
	/// </summary>
	public void load106()
	{
		PlayerPrefs.SetInt ("levelnow", 106);
		SceneManager.LoadScene ("play");
	}
	public void load107()
	{
		PlayerPrefs.SetInt ("levelnow", 107);
		SceneManager.LoadScene ("play");
	}
	public void load108()
	{
		PlayerPrefs.SetInt ("levelnow", 108);
		SceneManager.LoadScene ("play");
	}
	public void load109()
	{
		PlayerPrefs.SetInt ("levelnow", 109);
		SceneManager.LoadScene ("play");
	}
	public void load110()
	{
		PlayerPrefs.SetInt ("levelnow", 110);
		SceneManager.LoadScene ("play");
	}
	public void load111()
	{
		PlayerPrefs.SetInt ("levelnow", 111);
		SceneManager.LoadScene ("play");
	}
	public void load112()
	{
		PlayerPrefs.SetInt ("levelnow", 112);
		SceneManager.LoadScene ("play");
	}
	public void load113()
	{
		PlayerPrefs.SetInt ("levelnow", 113);
		SceneManager.LoadScene ("play");
	}
	public void load114()
	{
		PlayerPrefs.SetInt ("levelnow", 114);
		SceneManager.LoadScene ("play");
	}
	public void load115()
	{
		PlayerPrefs.SetInt ("levelnow", 115);
		SceneManager.LoadScene ("play");
	}
	public void load116()
	{
		PlayerPrefs.SetInt ("levelnow", 116);
		SceneManager.LoadScene ("play");
	}
	public void load117()
	{
		PlayerPrefs.SetInt ("levelnow", 117);
		SceneManager.LoadScene ("play");
	}
	public void load118()
	{
		PlayerPrefs.SetInt ("levelnow", 118);
		SceneManager.LoadScene ("play");
	}
	public void load119()
	{
		PlayerPrefs.SetInt ("levelnow", 119);
		SceneManager.LoadScene ("play");

	}
	public void load120()
	{
		PlayerPrefs.SetInt ("levelnow", 120);
		SceneManager.LoadScene ("play");
	}
	/// <summary>
	/// 121 is the first level on page 8, shown by list9.
	/// </summary>
	public void load121()
	{
		PlayerPrefs.SetInt ("levelnow", 121);
		SceneManager.LoadScene ("play");
	}
	public void load122()
	{
		PlayerPrefs.SetInt ("levelnow", 122);
		SceneManager.LoadScene ("play");
	}
	public void load123()
	{
		PlayerPrefs.SetInt ("levelnow", 123);
		SceneManager.LoadScene ("play");
	}
	public void load124()
	{
		PlayerPrefs.SetInt ("levelnow", 124);
		SceneManager.LoadScene ("play");
	}
	public void load125()
	{
		PlayerPrefs.SetInt ("levelnow", 125);
		SceneManager.LoadScene ("play");
	}
	public void load126()
	{
		PlayerPrefs.SetInt ("levelnow", 126);
		SceneManager.LoadScene ("play");
	}
	public void load127()
	{
		PlayerPrefs.SetInt ("levelnow", 127);
		SceneManager.LoadScene ("play");
	}
	public void load128()
	{
		PlayerPrefs.SetInt ("levelnow", 128);
		SceneManager.LoadScene ("play");
	}
	public void load129()
	{
		PlayerPrefs.SetInt ("levelnow", 129);
		SceneManager.LoadScene ("play");
	}
	public void load130()
	{
		PlayerPrefs.SetInt ("levelnow", 130);
		SceneManager.LoadScene ("play");
	}
	public void load131()
	{
		PlayerPrefs.SetInt ("levelnow", 131);
		SceneManager.LoadScene ("play");
	}
	public void load132()
	{
		PlayerPrefs.SetInt ("levelnow", 132);
		SceneManager.LoadScene ("play");
	}
	public void load133()
	{
		PlayerPrefs.SetInt ("levelnow", 133);
		SceneManager.LoadScene ("play");
	}
	public void load134()
	{
		PlayerPrefs.SetInt ("levelnow", 134);
		SceneManager.LoadScene ("play");
	}
	public void load135()
	{
		PlayerPrefs.SetInt ("levelnow", 135);
		SceneManager.LoadScene ("play");
	}
	/// <summary>
	/// 136 is the first level on page 9, the last page, shown by list10. Levels 136 to 145 share it
	/// because setdirect sends everything above 135 there.
	/// </summary>
	public void load136()
	{
		PlayerPrefs.SetInt ("levelnow", 136);
		SceneManager.LoadScene ("play");
	}
	public void load137()
	{
		PlayerPrefs.SetInt ("levelnow", 137);
		SceneManager.LoadScene ("play");
	}
	public void load138()
	{
		PlayerPrefs.SetInt ("levelnow", 138);
		SceneManager.LoadScene ("play");
	}
	public void load139()
	{
		PlayerPrefs.SetInt ("levelnow", 139);
		SceneManager.LoadScene ("play");
	}
	public void load140()
	{
		PlayerPrefs.SetInt ("levelnow", 140);
		SceneManager.LoadScene ("play");
	}
	public void load141()
	{
		PlayerPrefs.SetInt ("levelnow", 141);
		SceneManager.LoadScene ("play");
	}
	public void load142()
	{
		PlayerPrefs.SetInt ("levelnow", 142);
		SceneManager.LoadScene ("play");
	}
	public void load143()
	{
		PlayerPrefs.SetInt ("levelnow", 143);
		SceneManager.LoadScene ("play");
	}
	public void load144()
	{
		PlayerPrefs.SetInt ("levelnow", 144);
		SceneManager.LoadScene ("play");
	}
	/// <summary>
	/// 145 is the highest level any method here writes. It matches the last lock, lock145, that
	/// setunlock's loop reaches.
	/// </summary>
	public void load145()
	{
		PlayerPrefs.SetInt ("levelnow", 145);
		SceneManager.LoadScene ("play");
	}
}
