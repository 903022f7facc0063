/*
 * Checks rounds of gameplay1 under each saved mode. Rounds.Until waits for things thrown at random
 * by replaying fresh rounds from the save until one is there. score, guiScore and timer are set
 * directly to reach an end quickly. Covers arrows, bombs, medals and bests, game over and its ads,
 * the bonus bubbles, frantic weapons, pause, the in-round buttons and the weather.
 */
using System.Linq;
using UnityEngine;
using Xunit;
using static Play;

public class RoundTests {
	[Fact]
	public void A_classic_round_scores_hits_and_ends_when_time_runs_out () {
		Rounds.Until(() => GameObject.Find("fruit(Clone)"), "gameplay1", "mode 1", "gun 3", "try 1", "best 0");
		Do("tap");
		Assert.Equal(3, Count("arrow(Clone)"));
		// gun 3 fires three arrows on one tap but uses up only one: 25 becomes 24.
		Assert.Equal(24, ten._ten);
		Do("hit fruit(Clone) arrow(Clone)");
		Assert.Equal("1", Text("ScoreText"));
		Assert.Equal(1, Scale("new"));
		Do("wait 35");
		Assert.Null(GameObject.Find("spawner"));
		Assert.Equal("on_noti", Trigger("hetgio_noti"));
		// After 35 s, best 1 and try 2 (up from 1) are saved, and a tap after the end fires no
		// more arrows.
		Assert.Equal(1, PlayerPrefs.GetInt("best"));
		Assert.Equal(2, PlayerPrefs.GetInt("try"));
		Assert.Equal("1", Text("ScoreText1"));
		Assert.Equal("1", Text("BestText"));
		Do("tap");
		Assert.Equal(3, Count("arrow(Clone)"));
	}

	/// <summary>
	/// Bomb texts are 3 in modes 1 to 3 and 6, 1 in modes 4 and 5, and 999 in mode 10. Of these
	/// modes, 4 and 5 alone have no Bow, and mode 2 alone hides the sun.
	/// </summary>
	[Theory]
	[InlineData(1, "fruit(Clone) pumpkin(Clone)", true, " 3")]
	[InlineData(2, "fruit(Clone) pumpkin(Clone)", true, " 3")]
	[InlineData(3, "bubble(Clone) pumpkin(Clone)", true, " 3")]
	[InlineData(4, "tapfruit(Clone) bomb(Clone)", false, " 1")]
	[InlineData(5, "tapbubble(Clone) bomb(Clone)", false, " 1")]
	[InlineData(6, "balloon(Clone)", true, " 3")]
	[InlineData(10, "fruit(Clone) pumpkin(Clone)", true, " 999")]
	public void Each_mode_throws_its_own_things_with_its_own_bombs (int mode, string things, bool bow, string bombs) {
		if (mode == 6) {
			// A balloon comes each second from 0.3 s; a throw that yields none fails here.
			New("gameplay1", "mode 6");
			Do("wait 0.4");
			Assert.Equal(1, Count(things));
			Do("wait 1");
			Assert.Equal(2, Count(things));
		} else {
			Rounds.Until(() => things.Split(' ').Sum(Count) > 0, "gameplay1", "mode " + mode);
		}
		Assert.Equal(bow, GameObject.Find("Bow") != null);
		Assert.Equal(bombs, Text("CoinText"));
		Assert.Equal(mode == 2 ? 0 : 1, Scale("sun"));
	}

	[Fact]
	public void Bought_bombs_count_only_in_the_first_three_modes () {
		New("gameplay1", "mode 3", "bom 45");
		// bom 45 adds to the 3 bombs of mode 3 (48) but not to the 1 bomb of mode 5.
		Assert.Equal(" 48", Text("CoinText"));
		New("gameplay1", "mode 5", "bom 45");
		Assert.Equal(" 1", Text("CoinText"));
	}

	[Fact]
	public void The_round_ends_when_the_arrows_run_out () {
		New("gameplay1", "mode 1");
		for (int i = 0; i < 25; i++) {
			Do("tap");
		}
		Assert.Equal(25, Count("arrow(Clone)"));
		Do("tap");
		// The 26th tap fires nothing and ends the round.
		Assert.Equal(25, Count("arrow(Clone)"));
		Assert.Equal("on_noti", Trigger("hetten_noti"));
		Assert.Null(GameObject.Find("Bow"));
		Assert.Null(GameObject.Find("spawner"));
		Assert.Equal(new Vector2(250, -375), Get("coinplus").GetComponent<RectTransform>().anchoredPosition);
	}

	[Theory]
	[InlineData(1, "best", 200)]
	[InlineData(2, "best_2", 200)]
	[InlineData(3, "best_3", 60)]
	[InlineData(4, "best_4", 100)]
	[InlineData(5, "best_5", 100)]
	[InlineData(6, "best_6", 25)]
	public void At_a_modes_silver_score_the_round_shows_bronze_and_silver_and_saves_the_modes_best (int mode, string best, int silver) {
		New("gameplay1", "mode " + mode);
		// Both counters are raised silver times, and 36 s of play ends the round. Exactly the
		// silver score shows bronze and silver but not gold, and it is saved as the mode's best.
		for (int i = 0; i < silver; i++) {
			score.addScore();
			guiScore.addScore();
		}
		Do("wait 36");
		Assert.Equal(new float[] { 1, 1, 0 }, new[] { "bronze", "silver", "gold" }.Select(Scale));
		Assert.Equal(silver, PlayerPrefs.GetInt(best));
	}

	[Fact]
	public void A_lower_score_keeps_the_saved_best_and_shows_no_new_record () {
		New("gameplay1", "mode 3", "best_3 40");
		score.addScore();
		guiScore.addScore();
		Do("wait 36");
		// One point under best_3 40 leaves 40 saved, with no new mark and no bronze.
		Assert.Equal(40, PlayerPrefs.GetInt("best_3"));
		Assert.Equal(0, Scale("new"));
		Assert.Equal(0, Scale("bronze"));
	}

	[Fact]
	public void Game_over_shows_the_panel_once_and_an_interstitial_on_the_first_and_every_second () {
		// The end at 35.05 s plays the gameover sound once, and not again a second later. With 300
		// coins over_text points to the shop, while the 200 coins of the next test leave it empty.
		string first = New("gameplay1", "mode 1", "sumcoin 300") + Do("wait 35.05");
		Assert.Equal(1, Scale("gameover"));
		Assert.Equal(1, Get("gameover").GetComponent<AudioSource>().shots);
		Assert.Equal(1, Count("tientung(Clone)"));
		Assert.Equal("Go shop to unlock \nmore items !", Text("over_text"));
		Assert.Null(GameObject.Find("hidden"));
		Assert.Equal(0, Scale("hidden2"));
		first += Do("wait 1");
		Assert.Equal(1, Get("gameover").GetComponent<AudioSource>().shots);
		Assert.True(Lines(first, "ad: banner shown") > 0);
		Assert.Equal(1, Lines(first, "ad: interstitial shown"));
		// Across three game overs in a row, interstitials come one, none, one.
		Assert.Equal(0, Lines(Do("load gameplay1", "wait 36"), "ad: interstitial shown"));
		Assert.Equal(1, Lines(Do("load gameplay1", "wait 36"), "ad: interstitial shown"));
	}

	[Fact]
	public void Without_the_coins_for_an_item_there_is_no_shop_hint () {
		New("gameplay1", "mode 1", "sumcoin 200");
		Do("wait 36");
		Assert.Equal("", Text("over_text"));
	}

	[Fact]
	public void The_clock_bubble_adds_five_seconds_and_comes_back () {
		Rounds.Until(() => GameObject.Find("clock(Clone)"), "gameplay1", "mode 1");
		Do("tap");
		float before = timer._time;
		Do("hit clock(Clone) arrow(Clone)");
		// The clock bubble adds between 4.9 and 5 s; time_noti turns off after a second, and the
		// clock is back within two.
		Assert.InRange(timer._time, before + 4.9f, before + 5f);
		Assert.Equal("on_noti", Trigger("time_noti"));
		Assert.Null(GameObject.Find("clock(Clone)"));
		Do("wait 1");
		Assert.Equal("off_noti", Trigger("time_noti"));
		Do("wait 1");
		Assert.NotNull(GameObject.Find("clock(Clone)"));
	}

	[Fact]
	public void The_arrow_bubble_adds_five_arrows () {
		Rounds.Until(() => GameObject.Find("chumten(Clone)"), "gameplay1", "mode 1");
		Do("tap");
		Do("hit chumten(Clone) arrow(Clone)");
		Assert.Equal(29, ten._ten);
		Assert.Equal("on_noti", Trigger("arrow_noti"));
	}

	[Fact]
	public void The_coin_bubble_drops_a_coin_that_adds_time_when_hit () {
		Rounds.Until(() => GameObject.Find("coinbubble(Clone)"), "gameplay1", "mode 1");
		Do("tap", "hit coinbubble(Clone) arrow(Clone)");
		Assert.Equal("on_noti", Trigger("coin_noti"));
		float before = timer._time;
		Do("hit coidroi(Clone) arrow(Clone)");
		Assert.InRange(timer._time, before + 4.9f, before + 5f);
		Assert.Equal("on_noti", Trigger("noti_time"));
		Assert.Null(GameObject.Find("coidroi(Clone)"));
	}

	[Fact]
	public void The_no_target_counts_and_perfect_shows_its_notice () {
		New("gameplay1", "mode 1", "countper 4");
		Do("tap", "hit no arrow(Clone)");
		// Hitting no adds one to countper (4 → 5) and hides notarget for up to two seconds;
		// per_noti turns off a second after perfect is hit.
		Assert.Equal(5, PlayerPrefs.GetInt("countper"));
		Assert.Null(GameObject.Find("notarget"));
		Assert.Equal("on_noti", Trigger("no_noti"));
		Do("wait 2");
		Assert.NotNull(GameObject.Find("notarget"));
		Do("hit perfect arrow(Clone)");
		Assert.Equal("on_noti", Trigger("per_noti"));
		Do("wait 1");
		Assert.Equal("off_noti", Trigger("per_noti"));
	}

	[Fact]
	public void A_tapped_fruit_scores_and_the_hints_go () {
		Rounds.Until(() => GameObject.Find("tapfruit(Clone)"), "gameplay1", "mode 4");
		int fruits = Count("tapfruit(Clone)");
		// In mode 4 fruit is tapped, not shot: one tap removes one fruit, scores 1 and removes
		// taptaptap. In mode 1, HandParent goes at the first tap.
		Do("tap tapfruit(Clone)");
		Assert.Equal(1, score._score);
		Assert.Equal(fruits - 1, Count("tapfruit(Clone)"));
		Assert.Null(GameObject.Find("taptaptap"));
		New("gameplay1", "mode 1");
		Assert.NotNull(GameObject.Find("HandParent"));
		Do("tap");
		Assert.Null(GameObject.Find("HandParent"));
	}

	[Fact]
	public void In_an_arrow_mode_the_round_ends_when_its_bombs_are_tapped () {
		New("gameplay1", "mode 2", "bom 0");
		score.addScore();
		guiScore.addScore();
		// Taps each thrown bomb, or waits a tenth of a second when none is out, until
		// coin.hetbom() is true, for at most 250 steps. The round then ends with hetbom_noti
		// rather than hetgio_noti, and the one point is saved as best_2.
		for (int i = 0; i < 250 && !coin.hetbom(); i++) {
			Do(GameObject.Find("bomb(Clone)") ? "tap bomb(Clone)" : "wait 0.1");
		}
		Do("wait 0.1");
		Assert.Equal("on_noti", Trigger("hetbom_noti"));
		Assert.Null(Trigger("hetgio_noti"));
		Assert.Null(GameObject.Find("spawner"));
		Assert.Equal(1, PlayerPrefs.GetInt("best_2"));
	}

	[Fact]
	public void A_tapped_bomb_takes_a_bomb_half_a_second_later_and_vibrates_when_set () {
		Rounds.Until(() => GameObject.Find("bomb(Clone)"), "gameplay1", "mode 4", "vibrate 1");
		string output = Do("tap bomb(Clone)");
		// With vibrate 1 saved, the tap vibrates at once, but CoinText still reads 1 until about
		// half a second later; mode 5, saved without vibrate, does not vibrate.
		Assert.Equal(1, Lines(output, "vibrate"));
		Assert.Equal(" 1", Text("CoinText"));
		Do("wait 0.55");
		Assert.True(coin.hetbom());
		Assert.Equal("on_noti", Trigger("tapbom_noti"));
		Rounds.Until(() => GameObject.Find("bomb(Clone)"), "gameplay1", "mode 5");
		Assert.Equal(0, Lines(Do("tap bomb(Clone)"), "vibrate"));
	}

	static readonly string[] weapons = { "firegun(Clone)", "riudoibienmat(Clone)", "riudonbienmat(Clone)", "sawlacbienemat(Clone)", "sawlistbienmat(Clone)", "sawninjabienmat(Clone)" };

	static string Weapon () {
		return weapons.FirstOrDefault(w => GameObject.Find(w));
	}

	[Fact]
	public void A_frantic_bubble_drops_one_weapon_that_lives_its_upgraded_time () {
		string[] saved = { "mode 1", "firegun 2", "doubleaxe 2", "singleaxe 3", "sawlac 1", "saws 4", "sawninja 2" };
		Rounds.Until(() => GameObject.Find("frantic(Clone)"), "gameplay1", saved);
		Do("tap", "hit frantic(Clone) arrow(Clone)");
		string weapon = Weapon();
		Assert.Equal(1, weapons.Sum(Count));
		// Lives in seconds, by index in weapons, for these saved upgrades. Each weapon must still
		// be there 0.1 s before its life ends and gone 0.1 s after.
		float life = new[] { 8, 7, 8, 6, 9, 7 }[System.Array.IndexOf(weapons, weapon)];
		Do("wait " + (life - 0.1f).ToString(System.Globalization.CultureInfo.InvariantCulture));
		Assert.NotNull(GameObject.Find(weapon));
		Do("wait 0.2");
		Assert.Null(GameObject.Find(weapon));
	}

	[Fact]
	public void A_saw_scores_like_an_arrow_and_every_weapon_goes_when_the_round_ends () {
		string weapon = null;
		// Tries up to 30 times until the dropped weapon is tagged saw and a fruit is above y −5
		// for it to hit.
		for (int tries = 0; tries < 30 && (weapon == null || Get(weapon).tag != "saw" || !(GameObject.Find("fruit(Clone)")?.transform.position.y > -5)); tries++) {
			Rounds.Until(() => GameObject.Find("frantic(Clone)") && GameObject.Find("fruit(Clone)"), "gameplay1", "mode 1");
			Do("tap", "hit frantic(Clone) arrow(Clone)");
			weapon = Weapon();
		}
		Do("hit fruit(Clone) " + weapon);
		Assert.Equal(1, score._score);
		// Setting the clock to 0 ends the round, which must remove the weapon within one short
		// frame.
		timer._time = 0;
		Do("wait 0.05");
		Assert.Null(GameObject.Find(weapon));
	}

	[Fact]
	public void Pause_stops_time_and_resume_starts_it_again () {
		New("gameplay1", "mode 1");
		string output = Do("click pauseButton pause_click");
		// Pause sets timeScale to 0 and shows the banner once. While paused, neither the timer nor
		// a tap changes anything. Resume restores 1 and hides the banner, and Escape pauses again.
		Assert.Equal(0, Time.timeScale);
		Assert.Equal(1, Scale("pausepanel"));
		Assert.Equal(1, Lines(output, "ad: banner shown"));
		float left = timer._time;
		Do("tap", "wait 1");
		Assert.Equal(left, timer._time);
		Assert.Equal(0, Count("arrow(Clone)"));
		output = Do("click pausepanel resume");
		Assert.Equal(1, Time.timeScale);
		Assert.Equal(0, Scale("pausepanel"));
		Assert.Equal(1, Lines(output, "ad: banner hidden"));
		Do("key Escape");
		Assert.Equal(1, Scale("pausepanel"));
	}

	[Fact]
	public void The_in_round_buttons_load_their_scenes_and_switches_are_saved () {
		foreach ((string button, string scene) in new[] { ("load_level", "gameplay1"), ("back_home", "newhome"), ("back_arcade", "arcade"), ("load_shop", "newshop"), ("load_select", "selectlevel"), ("load_tour", "tournament"), ("load_fran", "frantic") }) {
			New("gameplay1", "mode 1");
			Do("click pauseButton pause_click", "click loader " + button);
			Assert.Equal(scene, Application.loadedLevelName);
		}
		New("gameplay1", "mode 1");
		Do("click settings off_weather", "click settings on_xmas");
		Assert.Equal(1, PlayerPrefs.GetInt("off_weather"));
		Assert.Equal(1, PlayerPrefs.GetInt("xmas"));
		Assert.Equal(0, Scale("on_weather"));
		Assert.Equal(1, Scale("on_xmas"));
	}

	[Fact]
	public void With_xmas_there_is_snow_and_no_rain_or_sun () {
		New("gameplay1", "mode 1", "xmas 1");
		Assert.NotNull(GameObject.Find("snowmod"));
		Assert.Null(GameObject.Find("rain"));
		Assert.Equal(0, Scale("sun"));
		Assert.False(Get("rainsound").GetComponent<AudioSource>().isPlaying);
		// With xmas saved, the shadow is black and exactly one of nui and dua_hidden is shown.
		Assert.Equal(new Color(0, 0, 0, 1), Get("shadow").GetComponent<SpriteRenderer>().color);
		Assert.Equal(1, Scale("nui") + Scale("dua_hidden"));
	}

	[Fact]
	public void Without_xmas_rain_falls_at_times_heavy_when_bought_and_is_silent_while_paused () {
		// Waits for rain at heavy emission, 3000, with rain 1 saved. Its sound stops on pause and
		// plays again on resume, and later a round without rain still has no snow.
		Rounds.Until(() => GameObject.Find("rain") && Get("FX_Rain").GetComponent<ParticleEmitter>().maxEmission == 3000, "gameplay1", "mode 1", "rain 1");
		Assert.Null(GameObject.Find("snowmod"));
		Assert.True(Get("rainsound").GetComponent<AudioSource>().isPlaying);
		Do("click pauseButton pause_click");
		Assert.False(Get("rainsound").GetComponent<AudioSource>().isPlaying);
		Do("click pausepanel resume");
		Assert.True(Get("rainsound").GetComponent<AudioSource>().isPlaying);
		Rounds.Until(() => !GameObject.Find("rain"), "gameplay1", "mode 1");
		Assert.Null(GameObject.Find("snowmod"));
	}
}
