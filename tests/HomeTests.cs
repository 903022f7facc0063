/*
 * Drives the newhome scene as a player would. Each test starts a fresh run from a save with New,
 * sends host commands through Do, and reads back saved values, texts, triggers, printed lines and
 * scales, where a localScale.x of 1 marks an object as shown and 0 as hidden.
 */
using System.Linq;
using UnityEngine;
using Xunit;
using static Play;

public class HomeTests {
	[Fact]
	public void Settings_are_saved_and_shown_again_on_the_next_load () {
		New("newhome");
		Do("click menu mute", "click menu off_weather", "click menu on_xmas", "click menu on_vibrate", "load newhome");
		// After the reload, each on/off pair shows the saved state: music off, weather off, xmas
		// on and vibrate on; the second round below flips every pair.
		Assert.Equal(new float[] { 0, 1, 0, 1, 1, 0, 1 },
			new[] { "on_music", "off_music", "on_weather", "off_weather", "on_xmas", "off_xmas", "on_vibrate" }.Select(Scale));
		Assert.True(AudioListener.pause);
		Do("click menu onmusic", "click menu on_weather", "click menu off_xmas", "click menu off_vibrate", "load newhome");
		Assert.Equal(new float[] { 1, 0, 1, 0, 0, 1, 0 },
			new[] { "on_music", "off_music", "on_weather", "off_weather", "on_xmas", "off_xmas", "on_vibrate" }.Select(Scale));
		Assert.Equal(0, PlayerPrefs.GetInt("vibrate"));
	}

	[Fact]
	public void Escape_opens_the_exit_panel_and_cont_closes_it () {
		New("newhome");
		Do("key Escape");
		Assert.Equal(1, Scale("exit_panel"));
		Assert.Equal(0, Scale("homescene"));
		Do("click menu cont");
		Assert.Equal(0, Scale("exit_panel"));
		Assert.Equal(1, Scale("homescene"));
		// With the settings panel open, Escape closes it back to homescene instead of opening the
		// exit panel.
		Do("wait 0.5", "click menu setting", "key Escape");
		Assert.Equal(0, Scale("setting_panel"));
		Assert.Equal(1, Scale("homescene"));
	}

	[Fact]
	public void The_hard_mark_shows_again_when_the_easy_best_flag_is_cleared () {
		New("newhome", "best_easy 1");
		Assert.Equal(0, Scale("hard"));
		// The flag is read again during play, so the hard mark returns a tenth of a second later
		// without a reload.
		PlayerPrefs.SetInt("best_easy", 0);
		Do("wait 0.1");
		Assert.Equal(1, Scale("hard"));
	}

	[Fact]
	public void Scene_buttons_load_their_scenes () {
		New("newhome");
		Do("click menu goshop");
		Assert.Equal("newshop", Application.loadedLevelName);
		Do("load newhome", "click menu goachive");
		Assert.Equal("achievement", Application.loadedLevelName);
	}

	[Fact]
	public void The_new_game_panel_is_gone_from_the_second_load_on_and_old_speed_is_converted () {
		New("newhome", "speedadd 2000");
		Assert.NotNull(GameObject.Find("new_panel"));
		// A saved speedadd of 2000 reads as 4 right after the first load.
		Assert.Equal(4, PlayerPrefs.GetInt("speedadd"));
		Do("load newhome");
		Assert.Null(GameObject.Find("new_panel"));
	}

	[Fact]
	public void Fruit_is_thrown_every_two_seconds_and_the_music_is_made_once () {
		New("newhome");
		Do("wait 0.5");
		int first = Count("fruit(Clone)");
		// A burst of 3 or 4 fruit comes by 0.5 s, nothing more by 2.4 s, and the next burst by 2.6
		// s.
		Assert.InRange(first, 3, 4);
		Do("wait 1.9");
		Assert.Equal(first, Count("fruit(Clone)"));
		Do("wait 0.2");
		Assert.InRange(Count("fruit(Clone)"), first + 3, first + 4);
		// The music object is made only once across loads; it plays at volume 1 here and at 0 in
		// gameplay1 and play.
		Do("load arcade", "load newhome");
		Assert.Equal(1, Count("nhacnen(Clone)"));
		Assert.Equal(1, Get("nhacnen(Clone)").GetComponent<AudioSource>().volume);
		Do("load gameplay1");
		Assert.Equal(0, Get("nhacnen(Clone)").GetComponent<AudioSource>().volume);
		Do("load play");
		Assert.Equal(0, Get("nhacnen(Clone)").GetComponent<AudioSource>().volume);
	}

	[Fact]
	public void The_mode_carousel_wraps_and_plays_the_mode_of_the_page () {
		New("newhome");
		// prev on the first page wraps to play_6, and next wraps back to play_1, whose dot sits at
		// x −200; the page play_2 plays mode 6.
		Do("click menu prev");
		Assert.Equal(new float[] { 0, 0, 0, 0, 0, 1 }, new[] { "play_1", "play_2", "play_3", "play_4", "play_5", "play_6" }.Select(Scale));
		Do("click menu next");
		Assert.Equal(1, Scale("play_1"));
		Assert.Equal(-200, Get("dot_in").GetComponent<RectTransform>().anchoredPosition.x);
		Do("click menu next");
		Assert.Equal(1, Scale("play_2"));
		Do("click menu goplay");
		Assert.Equal(6, PlayerPrefs.GetInt("mode"));
		Assert.Equal("gameplay1", Application.loadedLevelName);
	}

	[Fact]
	public void Gotoplay_fires_the_play_buttons_triggers () {
		New("newhome");
		Do("click menu gotoplay");
		Assert.Equal("onclick", Trigger("play_bt"));
		Assert.Equal("oneasy", Trigger("easy_bt"));
		Assert.Equal("oneasy", Trigger("hard_bt"));
	}
}
