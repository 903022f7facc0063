/*
 * Checks the menu scenes arcade, selectlevel, newshop, shop, frantic and achievement. Each test
 * opens one scene from a save made for it, clicks its buttons through the host, and reads back
 * saved values, loaded scenes, texts, scales and colours.
 */
using System.Linq;
using UnityEngine;
using Xunit;
using static Play;

public class MenuTests {
	[Theory]
	[InlineData("play_classic", 1)]
	[InlineData("gotoplay_bomb", 2)]
	[InlineData("gotoplay_bubble", 3)]
	[InlineData("gotapfruit", 4)]
	[InlineData("gotapbubble", 5)]
	[InlineData("play_challen", 6)]
	public void Each_arcade_button_saves_its_mode_and_loads_the_round (string button, int mode) {
		New("arcade");
		Do("click menu " + button);
		Assert.Equal(mode, PlayerPrefs.GetInt("mode"));
		Assert.Equal("gameplay1", Application.loadedLevelName);
	}

	[Fact]
	public void The_arcade_shows_each_modes_medals_and_bests () {
		New("arcade", "best 200", "best_2 99", "best_3 100", "best_4 150", "best_5 50", "best_6 49");
		string[] medals = Enumerable.Range(1, 6).SelectMany(i => new[] { "bronze" + i, "silver" + i, "gold" + i }).ToArray();
		// Scales come as bronze, silver and gold for each mode. best 200 gives bronze and silver
		// in mode 1, best_2 99 gives none, best_3 100 and best_4 150 give all three, best_5 50
		// gives bronze only, and best_6 49 gives bronze and silver.
		Assert.Equal(new float[] { 1, 1, 0, 0, 0, 0, 1, 1, 1, 1, 1, 1, 1, 0, 0, 1, 1, 0 }, medals.Select(Scale));
		Assert.Equal("Best: 200", Text("best1"));
		Assert.Equal("Best: 99", Text("best2"));
		Assert.Equal("Best: 50", Text("best5"));
	}

	[Fact]
	public void Arcade_unlocks_are_saved_and_its_links_load_their_scenes () {
		New("arcade", "sumcoin 300");
		Do("click menu buy_tapbubble", "click menu buy_shootbomb");
		Assert.Equal(1, PlayerPrefs.GetInt("play_tapbubble"));
		Assert.Equal(1, PlayerPrefs.GetInt("play_shootbomb"));
		Assert.Equal(300, PlayerPrefs.GetInt("sumcoin"));
		foreach ((string button, string scene) in new[] { ("gohome", "newhome"), ("gochallenge", "selectlevel"), ("goshop", "newshop"), ("gofrantic", "frantic") }) {
			Do("load arcade", "click menu " + button);
			Assert.Equal(scene, Application.loadedLevelName);
		}
	}

	[Fact]
	public void A_fresh_save_opens_level_one_on_the_first_page () {
		New("selectlevel");
		// A save without levelfull reads 1 after the load; left from list1 wraps to list10, and
		// right comes back.
		Assert.Equal(1, PlayerPrefs.GetInt("levelfull"));
		Assert.Null(GameObject.Find("lock1"));
		Assert.NotNull(GameObject.Find("lock2"));
		Assert.Equal(1, Scale("list1"));
		Do("click menu dir_left");
		Assert.Equal(1, Scale("list10"));
		Assert.Equal(0, Scale("list1"));
		Do("click menu dir_right");
		Assert.Equal(1, Scale("list1"));
	}

	[Fact]
	public void Level_select_opens_on_the_saved_level_and_a_level_button_plays_it () {
		New("selectlevel", "levelnow 31", "levelfull 40");
		// levelnow 31 opens on list3. Levels up to levelfull 40 have no lock, while 41 does;
		// load37 saves levelnow 37 and loads play.
		Assert.Equal(1, Scale("list3"));
		Assert.Null(GameObject.Find("lock40"));
		Assert.NotNull(GameObject.Find("lock41"));
		Do("click menu load37");
		Assert.Equal(37, PlayerPrefs.GetInt("levelnow"));
		Assert.Equal("play", Application.loadedLevelName);
	}

	[Fact]
	public void The_shop_sells_only_with_enough_coins_and_shows_base_plus_upgrade () {
		New("newshop", "sumcoin 1400", "tenadd 10");
		// Shown counts are base plus upgrade: x 35 is tenadd 10 on top of 25. buy_arrow adds 5 for
		// 500 coins (1400 → 900), and buy_speed changes nothing at 900 coins.
		Assert.Equal("x 35", Text("text_arrow"));
		Assert.Equal("35 s", Text("text_clock"));
		Assert.Equal("4", Text("text_bomb"));
		Assert.Equal("x 2", Text("text_speed"));
		Do("click shop buy_arrow");
		Assert.Equal("x 40", Text("text_arrow"));
		Assert.Equal(" 900", Text("sumcoin"));
		Do("click shop buy_speed");
		Assert.Equal(0, PlayerPrefs.GetInt("speedadd"));
		Assert.Equal(900, PlayerPrefs.GetInt("sumcoin"));
		Do("click shop buy_heavy");
		Assert.Equal(1, PlayerPrefs.GetInt("rain"));
		Assert.Null(GameObject.Find("buy_heavy"));
	}

	[Fact]
	public void The_shop_hides_buttons_at_their_caps () {
		New("newshop", "tenadd 80", "timeadd 90", "bom 47", "speedadd 6", "fruit 1");
		// At these saved values every upgrade button is gone, while buy_heavy stays with no rain
		// saved.
		Assert.Equal("x 100", Text("text_arrow"));
		Assert.Null(GameObject.Find("buy_arrow"));
		Assert.Null(GameObject.Find("buy_clock"));
		Assert.Null(GameObject.Find("buy_bomb"));
		Assert.Null(GameObject.Find("buy_speed"));
		Assert.Null(GameObject.Find("buy_fruit"));
		Assert.NotNull(GameObject.Find("buy_heavy"));
	}

	[Fact]
	public void The_tiered_shop_sells_each_tier_only_from_the_one_before () {
		New("shop", "sumcoin 3500");
		// Tiers go t40, t70, t100. t70 is refused before t40; t40 sets tenadd 20 for 1000 coins
		// and removes r40; t70 then sets tenadd 50 for 2000 (2500 → 500); t100 is refused both out
		// of order and at 500 coins.
		Do("click shop buy_t70");
		Assert.Equal(0, PlayerPrefs.GetInt("tenadd"));
		Do("click shop buy_t40");
		Assert.Equal(20, PlayerPrefs.GetInt("tenadd"));
		Assert.Equal(2500, PlayerPrefs.GetInt("sumcoin"));
		Assert.Null(GameObject.Find("r40"));
		Do("click shop buy_t100");
		Assert.Equal(20, PlayerPrefs.GetInt("tenadd"));
		Do("click shop buy_t70");
		Assert.Equal(50, PlayerPrefs.GetInt("tenadd"));
		Assert.Equal(500, PlayerPrefs.GetInt("sumcoin"));
		Do("click shop buy_t100");
		Assert.Equal(50, PlayerPrefs.GetInt("tenadd"));
	}

	[Fact]
	public void The_tiered_shop_opens_gates_and_keeps_the_theme_tab () {
		New("shop", "sumcoin 100", "best 150", "best_3 60", "gun 3", "timeadd 30");
		Assert.Equal(0, Scale("yeucauten100"));
		Assert.Equal(0, Scale("yeucaufruit2"));
		Assert.Equal(0, Scale("yeucautime120"));
		Assert.Equal(1, Scale("yeucauspeed4"));
		Assert.Equal(new float[] { 1, 1, 1, 0, 0 }, new[] { "r100", "t120", "b6", "rain50", "b5" }.Select(Scale));
		Assert.Null(GameObject.Find("t60"));
		Assert.Null(GameObject.Find("buya2"));
		Assert.Null(GameObject.Find("buya3"));
		Assert.Null(GameObject.Find("buy90"));
		Assert.NotNull(GameObject.Find("buy75"));
		// The theme is bought from the themes tab and saved as theme2 1, and the shop stays on
		// that tab: themes1 at 1, items1 at 0.
		Do("click shop onthemes", "click shop buy_theme2");
		Assert.Equal(1, PlayerPrefs.GetInt("theme2"));
		Assert.Equal(1, Scale("themes1"));
		Assert.Equal(0, Scale("items1"));
	}

	[Fact]
	public void A_power_up_pack_costs_500_and_lights_its_pips () {
		New("frantic", "sumcoin 1100", "accelerate 5");
		// accelerate 5 lights the pips through acc2 in red (216, 81, 81) and leaves acc3 white.
		// buy1 adds 5 for 500 coins (1100 → 600), lights acc3 and removes buy1.
		Assert.Equal(new Color32(216, 81, 81, 255), Get("acc2").GetComponent<UnityEngine.UI.Image>().color);
		Assert.Equal(new Color(1, 1, 1, 1), Get("acc3").GetComponent<UnityEngine.UI.Image>().color);
		Do("click frantic buy1");
		Assert.Equal(10, PlayerPrefs.GetInt("accelerate"));
		Assert.Equal("600", Text("coinText"));
		Assert.Equal(new Color32(216, 81, 81, 255), Get("acc3").GetComponent<UnityEngine.UI.Image>().color);
		Assert.Null(GameObject.Find("buy1"));
		// buy5 spends the next 500 for singleaxe 5; buy6 then meets 100 coins and does nothing.
		Do("click frantic buy5", "click frantic buy6");
		Assert.Equal(5, PlayerPrefs.GetInt("singleaxe"));
		Assert.Equal(0, PlayerPrefs.GetInt("doubleaxe"));
		Assert.Equal(100, PlayerPrefs.GetInt("sumcoin"));
	}

	[Fact]
	public void The_power_up_pages_stay_within_the_two_and_are_saved_on_the_way_out () {
		New("frantic");
		Do("click frantic prev");
		// prev on the first page stays there, and two nexts stop at the second page; gohome saves
		// fran_index 1, and the next load opens on that page.
		Assert.Equal(new float[] { 1, 0 }, new[] { "frans1", "frans2" }.Select(Scale));
		Do("click frantic next", "click frantic next");
		Assert.Equal(new float[] { 0, 1 }, new[] { "frans1", "frans2" }.Select(Scale));
		Do("click frantic gohome");
		Assert.Equal(1, PlayerPrefs.GetInt("fran_index"));
		Do("load frantic");
		Assert.Equal(1, Scale("frans2"));
	}

	[Fact]
	public void Each_medal_comes_in_at_its_threshold_and_not_below () {
		New("achievement", "best 600");
		// best 600 brings in medals 1 to 5 but not medal 6; best 99 brings in none, not even
		// medal1.
		Assert.Equal(new[] { "medal_in", "medal_in", "medal_in", "medal_in", "medal_in", null },
			Enumerable.Range(1, 6).Select(i => Trigger("medal" + i)));
		New("achievement", "best 99");
		Assert.Null(Trigger("medal1"));
	}
}
