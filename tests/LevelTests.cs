/*
 * Checks the level scene play and the tournament scene. Level tests start from a saved levelnow
 * and levelfull, clear fruits with Hit and read the result panel. Tournament tests move the player
 * by tilt and keys, and follow deaths, birds and the looper.
 */
using System.Linq;
using UnityEngine;
using Xunit;
using static Play;

public class LevelTests {
	/// <summary>Shoots an arrow and hits the level's fruits from the first to the last given.</summary>
	static string Hit (int first, int last) {
		// Builds one command list: a tap, a hit of arrow(Clone) on each numbered fruit, and a
		// one-second wait. Hit(1, 4) gives tap, fruit1 to fruit4, then wait 1. Returns what was
		// printed.
		return Do(new[] { "tap" }.Concat(Enumerable.Range(first, last - first + 1).Select(f => "hit fruit" + f + " arrow(Clone)")).Append("wait 1").ToArray());
	}

	[Fact]
	public void Hitting_the_goal_wins_the_level_opens_the_next_and_pays_once () {
		New("play", "levelnow 1", "levelfull 1", "sumcoin 10");
		Assert.Equal("Level 1\nShoot all fruits: 0/5\nDifficulty: easy", Text("FruitText"));
		Assert.Equal(" 1", Text("CoinText"));
		Assert.Equal(0, Scale("next_bt"));
		Assert.NotNull(GameObject.Find("fruit5"));
		Assert.Null(GameObject.Find("fruit6"));
		Hit(1, 4);
		Assert.Equal("Level 1\nShoot all fruits: 4/5\nDifficulty: easy", Text("FruitText"));
		Hit(5, 5);
		Assert.Equal("on_noti", Trigger("complete_noti"));
		Assert.Equal(2, PlayerPrefs.GetInt("levelfull"));
		int paid = PlayerPrefs.GetInt("sumcoin") - 10;
		// The pay is random from 3 to 9. For example, a pay of 5 on 10 coins shows "+ 5 coins" and
		// 15 in sumtien, and two more seconds of play add nothing.
		Assert.InRange(paid, 3, 9);
		Assert.Equal("+ " + paid + " coins", Text("thuong_text"));
		Assert.Equal("" + (10 + paid), Text("sumtien"));
		Assert.Equal(1, Scale("coin_ko"));
		Assert.Equal(1, Scale("next_bt"));
		Assert.Equal(1, Get("panel").GetComponent<AudioSource>().shots);
		Do("wait 2");
		Assert.Equal(10 + paid, PlayerPrefs.GetInt("sumcoin"));
		Do("click panel load_next_level");
		Assert.Equal(2, PlayerPrefs.GetInt("levelnow"));
		Assert.Equal("Level 2\nShoot all fruits: 0/5\nDifficulty: easy", Text("FruitText"));
	}

	[Fact]
	public void Replaying_an_earlier_level_never_lowers_levelfull () {
		New("play", "levelnow 3", "levelfull 10");
		Hit(1, 6);
		// Level 3's 6 fruits win it, yet levelfull stays at 10; next still goes to level 4.
		Assert.Equal(10, PlayerPrefs.GetInt("levelfull"));
		Do("click panel load_next_level");
		Assert.Equal(4, PlayerPrefs.GetInt("levelnow"));
	}

	[Theory]
	[InlineData("wait 35", "hetgio_noti")]
	[InlineData("tap bomb", "hetbom_noti")]
	public void Running_out_of_time_or_the_bomb_loses_with_the_fail_sound_once_and_the_goal_and_score (string end, string notice) {
		New("play", "levelnow 9", "levelfull 12");
		Hit(1, 2);
		Do(end, "wait 1");
		Assert.Equal("on_noti", Trigger(notice));
		Assert.Equal(1, Scale("panel"));
		// BestText shows the level's goal, 25, and ScoreText the 2 fruits hit; levelfull 12 stays,
		// so next goes on to level 10.
		Assert.Equal("25", Text("BestText"));
		Assert.Equal("2", Text("ScoreText"));
		Assert.Equal(1, Get("panel").GetComponent<AudioSource>().shots);
		Assert.Equal(12, PlayerPrefs.GetInt("levelfull"));
		Assert.Equal(1, Scale("next_bt"));
		Do("click panel load_next_level");
		Assert.Equal(10, PlayerPrefs.GetInt("levelnow"));
	}

	[Fact]
	public void Running_out_of_arrows_loses_and_without_an_open_next_level_there_is_no_next_button () {
		New("play", "levelnow 10", "levelfull 10");
		for (int i = 0; i < 25; i++) {
			Do("tap");
		}
		Do("wait 0.5");
		Assert.Equal("on_noti", Trigger("hetten_noti"));
		Assert.Null(GameObject.Find("hetgio_noti"));
		Assert.Equal(1, Scale("panel"));
		// After 25 taps the arrows are gone; with levelfull equal to levelnow, there is no next
		// button.
		Assert.Equal(0, Scale("next_bt"));
	}

	[Fact]
	public void The_goal_table_ends_at_level_145_and_its_next_is_the_level_select () {
		New("play", "levelnow 145", "levelfull 145");
		// The last level has 4 fruits at hard; winning it raises levelfull to 146, and next leads
		// to selectlevel.
		Assert.Equal("Level 145\nShoot all fruits: 0/4\nDifficulty: hard", Text("FruitText"));
		Hit(1, 4);
		Assert.Equal(146, PlayerPrefs.GetInt("levelfull"));
		Do("click panel load_next_level");
		Assert.Equal("selectlevel", Application.loadedLevelName);
	}

	[Fact]
	public void The_banner_shows_at_the_end_and_an_interstitial_every_third_level () {
		string output = New("play", "levelnow 1", "levelfull 145");
		int[] goals = { 5, 5, 6, 8, 9, 12, 8 };
		var shown = new int[goals.Length];
		for (int level = 0; level < goals.Length; level++) {
			if (level > 0) {
				Do("click panel load_next_level");
			}
			Assert.Equal(0, Lines(Do("wait 0.1"), "ad: banner shown"));
			output = Hit(1, goals[level]);
			shown[level] = Lines(output, "ad: interstitial shown");
			Assert.True(Lines(output, "ad: banner shown") > 0);
		}
		// Interstitials come on levels 1, 4 and 7; in these seven levels the banner never shows
		// before the win and shows at least once after it.
		Assert.Equal(new[] { 1, 0, 0, 1, 0, 0, 1 }, shown);
	}

	[Fact]
	public void Tilt_and_the_arrow_keys_move_the_player_who_wraps_at_the_edges () {
		New("tournament");
		Do("tilt 0.5");
		// Tilt 0.5 puts the player at x 0.4; each arrow key press moves it by 0.05, so 0.4 → 0.45
		// → 0.35.
		Assert.Equal(0.4f, Get("player").transform.position.x, 3);
		Do("tilt 0", "key RightArrow");
		Assert.Equal(0.45f, Get("player").transform.position.x, 3);
		Do("key LeftArrow", "key LeftArrow");
		Assert.Equal(0.35f, Get("player").transform.position.x, 3);
		Get("player").transform.position = new Vector3(-4.6f, 0, 0);
		Do("wait 0.02");
		// Past the left edge (−4.6) the player wraps to 3 and stays there; past the right edge
		// (3.1) it wraps to −4.5.
		Assert.Equal(3f, Get("player").transform.position.x);
		Do("wait 0.02");
		Assert.Equal(3f, Get("player").transform.position.x);
		Get("player").transform.position = new Vector3(3.1f, 0, 0);
		Do("wait 0.02");
		Assert.Equal(-4.5f, Get("player").transform.position.x);
		New("tournament", "easy 1");
		Do("tilt 0.5");
		Assert.Equal(0f, Get("player").transform.position.x);
	}

	[Fact]
	public void A_hit_from_anything_but_the_floors_kills_and_the_fall_restarts_the_scene () {
		New("tournament");
		Do("hit player chanduoi", "hit player chantren");
		Assert.Equal(0, Get("player").GetComponent<Rigidbody2D>().gravityScale);
		Assert.False(Get("player").GetComponent<character_move>().dead);
		Do("hit player birdlow");
		Assert.True(Get("player").GetComponent<character_move>().dead);
		// Of the three hits, birdlow alone kills: gravity goes from 0 to 2 and chanduoi becomes a
		// trigger. 1.5 s later, tournament loads once with the player alive.
		Assert.Equal(2, Get("player").GetComponent<Rigidbody2D>().gravityScale);
		Assert.True(Get("chanduoi").GetComponent<Collider2D>().isTrigger);
		string output = Do("wait 1.5");
		Assert.Equal(1, Lines(output, "scene tournament"));
		Assert.False(Get("player").GetComponent<character_move>().dead);
	}

	[Fact]
	public void Birds_drift_left_and_the_looper_brings_the_next () {
		New("tournament");
		float low = Get("birdlow").transform.position.x, plane = Get("plane").transform.position.x;
		Do("wait 1");
		Assert.Equal(low - 2.94f, Get("birdlow").transform.position.x, 1);
		Assert.Equal(plane - 2.94f, Get("plane").transform.position.x, 1);
		plane = Get("plane").transform.position.x;
		Do("hit plane BGLooper", "hit birdlow BGLooper", "hit birdhigh BGLooper");
		Assert.Null(GameObject.Find("birdlow"));
		Assert.InRange(Get("birdlow(Clone)").transform.position.x, 7.8f, 8f);
		Assert.InRange(Get("birdhigh(Clone)").transform.position.x, 9.8f, 10f);
		// Touching BGLooper moves the plane about 15 to the right and replaces each bird with a
		// clone near x 8 or x 10.
		Assert.InRange(Get("plane").transform.position.x, plane + 14.8f, plane + 15);
	}

	[Fact]
	public void An_arrow_kills_a_bird_which_falls_counts_and_comes_back () {
		New("tournament", "countchim 2");
		Do("tap", "hit birdlow arrow(Clone)");
		Assert.Null(GameObject.Find("birdlow"));
		Assert.Equal(0, Get("arrow(Clone)").transform.localScale.x);
		// Each kill removes the bird, sets the arrow's x scale to 0 and adds one to countchim (2 →
		// 3 → 4). The dead bird falls below y −4 within a second, and birdlow is back within five.
		Assert.Equal(3, PlayerPrefs.GetInt("countchim"));
		Do("tap", "hit birdhigh arrow(Clone)");
		Assert.Equal(4, PlayerPrefs.GetInt("countchim"));
		Do("wait 1");
		Assert.True(Get("chimdead(Clone)").transform.position.y < -4);
		Do("wait 4");
		Assert.NotNull(GameObject.Find("birdlow"));
	}
}
