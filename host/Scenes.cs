// The scenes that the scripts expect, built in code as Unity's scene loader would (see
// shared/scenes.md): the named objects, their scripts and engine parts, and the inspector fields.
// Art and sound are blank: clips stay null, and a prefab holds only what the scripts reach.
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

static class Scenes {
	/// <summary>
	/// Registration order is the build order that Engine.Load(int) indexes, so newhome is scene 0,
	/// play is 3, gameplay1 is 4 and tournament is 9. Inserting or moving a line here changes which
	/// scene a numbered load opens.
	/// </summary>
	public static void Register () {
		Engine.Register("newhome", newhome);
		Engine.Register("arcade", arcade);
		Engine.Register("selectlevel", selectlevel);
		Engine.Register("play", play);
		Engine.Register("gameplay1", gameplay1);
		Engine.Register("newshop", newshop);
		Engine.Register("shop", shop);
		Engine.Register("frantic", frantic);
		Engine.Register("achievement", achievement);
		Engine.Register("tournament", tournament);
	}

	/// <summary>A scene object with the given parts, active at scale 1.</summary>
	static GameObject O (string name, params Type[] parts) {
		// The GameObject constructor adds the object to Engine.live, so every O call made during a
		// builder lands in the scene being loaded and is woken with it. Parts are added after the
		// Transform, in the order given, and Set and GetComponent search in that order.
		var g = new GameObject(name);
		foreach (Type t in parts) {
			// AddComponent is generic, so a runtime Type has to go through reflection. A type that
			// is not a Component with a parameterless constructor fails here with an
			// ArgumentException from MakeGenericMethod.
			typeof(GameObject).GetMethod("AddComponent").MakeGenericMethod(t).Invoke(g, null);
		}
		return g;
	}

	/// <summary>A scene object that a script opens by scale, so it starts at scale 0.</summary>
	static GameObject Shut (string name, params Type[] parts) {
		GameObject g = O(name, parts);
		g.transform.localScale = Vector3.zero;
		return g;
	}

	/// <summary>An object kept outside the scene, for the scripts to Instantiate.</summary>
	static GameObject P (string name, params Type[] parts) {
		// Prefab takes the object and its current children out of Engine.live, so the load neither
		// finds, updates nor wakes them. Children attached later with Under stay live unless they
		// were made with P themselves.
		return Engine.Prefab(O(name, parts));
	}

	static GameObject Under (this GameObject child, GameObject parent) {
		// Only the link is set. In this engine a child keeps its own position and scale, but while
		// its parent is inactive it is hidden from Find and Update.
		child.transform.parent = parent.transform;
		return child;
	}

	/// <summary>Fills an inspector field, private [SerializeField] ones too, on the script that has it.</summary>
	static GameObject Set (this GameObject g, string field, object value) {
		// Components are searched in order, Transform first, so when two parts declare the same
		// field name the earlier part gets the value. GetField on the concrete type does not
		// return private fields declared on a base class, and a value of the wrong type makes
		// SetValue throw.
		foreach (Component c in g.components) {
			FieldInfo f = c.GetType().GetField(field, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (f != null) {
				f.SetValue(c, value);
				return g;
			}
		}
		// The exception leaves the builder, and so LoadPending, before any of the new objects are
		// woken.
		throw new ArgumentException(g.name + " has no field " + field);
	}

	static void Each (string names, params Type[] parts) {
		// Names are split on single spaces, so two spaces in a row would make an object with an
		// empty name. Every name gets the same parts.
		foreach (string n in names.Split(' ')) {
			O(n, parts);
		}
	}

	static void newhome () {
		// Both are prefabs handed to the menu's fields. A script that Instantiates them gets a
		// clone, while the originals stay out of the scene.
		GameObject fruit = P("fruit", typeof(Rigidbody2D), typeof(end_mat));
		GameObject music = P("nhacnen", typeof(nhacnen), typeof(AudioSource));
		O("menu", typeof(loadmenu), typeof(play_control), typeof(fruithome), typeof(sumcoin))
			.Set("traicay", new[] { fruit }).Set("nhacnen", music);
		Each("homescene new_panel on_music off_music on_weather off_weather on_vibrate on_xmas off_xmas play_arcade play_challenge");
		foreach (string n in new[] { "exit_panel", "setting_panel", "info_panel" }) {
			Shut(n);
		}
		Each("play_bt easy_bt hard_bt", typeof(play_bt), typeof(Animator));
		O("play3", typeof(Animator));
		Each("play_1 play_2 play_3 play_4 play_5 play_6");
		O("dot_in", typeof(RectTransform));
		O("sumcoin", typeof(Text));
		O("flappy", typeof(flappy_ad));
		O("zoom", typeof(play_phongto), typeof(Animator));
		O("easy", typeof(easy_best));
		O("hard", typeof(hard_best));
	}

	static void arcade () {
		O("menu", typeof(menuarcade), typeof(conbest), typeof(sumcoin));
		for (int i = 1; i <= 6; i++) {
			O("best" + i, typeof(Text));
			// Each of the six modes gets a best-score text and three medals that start at scale 0,
			// named with the mode number, for example best3, bronze3, silver3 and gold3.
			Shut("bronze" + i);
			Shut("silver" + i);
			Shut("gold" + i);
		}
		O("sumcoin", typeof(Text));
	}

	static void selectlevel () {
		O("menu", typeof(control_level));
		// These are plain objects with no parts: lock1 to lock145, then list1 to list10.
		for (int i = 1; i <= 145; i++) {
			O("lock" + i);
		}
		for (int i = 1; i <= 10; i++) {
			O("list" + i);
		}
	}

	static void newshop () {
		O("shop", typeof(new_buycontroll), typeof(sumcoin));
		Each("text_arrow text_clock text_bomb text_speed sumcoin", typeof(Text));
		Each("buy_arrow buy_clock buy_bomb buy_speed buy_heavy buy_fruit");
	}

	static void shop () {
		// prev hides the themes first, so that buycontroll can then open the tab that was kept.
		O("shop", typeof(prev), typeof(buycontroll), typeof(sumcoin));
		Each("themes1 themes2 items1 items2 r40 r70 t60 t90 t150 nb b1 b2 b3 b4 b7 b_try buy2");
		// The best-score gates open these.
		foreach (string n in new[] { "r100", "t120", "rain50", "b5", "b6" }) {
			Shut(n);
		}
		Each("yeucauten100 yeucautime120 yeucauspeed4 yeucaubom100 yeucaufruit2");
		O("sumcoin", typeof(Text));
		O("buy75", typeof(buy75));
		O("buy90", typeof(buy90));
		O("buya2", typeof(buya2));
		O("buya3", typeof(buya3));
	}

	static void frantic () {
		O("frantic", typeof(frantic_control), typeof(buyfrantic_control));
		O("coinText", typeof(Text));
		Each("frans1 frans2 buy1 buy2 buy3 buy4 buy5 buy6 buy7 buy8 buy9 buy10");
		Each("acc2 acc3 arr2 arr3 gun2 gun3 burn2 burn3 penaxe2 penaxe3 douaxe2 douaxe3 saw2 saw3 bomb2 bomb3 pensaw2 pensaw3 ninja2 ninja3", typeof(Image));
	}

	static void achievement () {
		// Medal n is paired with the script medal_in n, so medal3 gets medal_in3.
		Type[] medals = { typeof(medal_in1), typeof(medal_in2), typeof(medal_in3), typeof(medal_in4), typeof(medal_in5), typeof(medal_in6) };
		for (int i = 0; i < 6; i++) {
			O("medal" + (i + 1), medals[i], typeof(Animator));
		}
	}

	/// <summary>A short-lived effect: blasts and halves go after 0.7 s.</summary>
	static GameObject Effect (string name, params Type[] parts) {
		// end_tru1 goes last, so Set on an effect finds a field on the other parts first.
		return P(name, parts.Append(typeof(end_tru1)).ToArray());
	}

	/// <summary>The arrow that the guns fire; the host's hit command brings it onto a target.</summary>
	static GameObject Arrow () {
		GameObject arrow = P("arrow", typeof(Collider2D));
		arrow.tag = "arrowhead";
		return arrow;
	}

	/// <summary>The effects that a hit fruit leaves: blast, blast_no and the two halves.</summary>
	static GameObject[] Effects () {
		// The order is fixed: Fruit reads fx[0] as blast, fx[1] as blast_no, and fx[2] and fx[3]
		// as the halves. Reordering this array swaps what a hit leaves.
		return new[] { Effect("blast"), Effect("blast_no"), Effect("s1", typeof(Rigidbody2D)), Effect("s2", typeof(Rigidbody2D)) };
	}

	static GameObject Fruit (string name, GameObject[] fx, params Type[] parts) {
		// drop and Collider2D come after the given parts. The four Sets need fields of those names
		// on one of the parts, or the build throws.
		return P(name, parts.Concat(new[] { typeof(drop), typeof(Collider2D) }).ToArray())
			.Set("blast", fx[0]).Set("blast_no", fx[1]).Set("s1", fx[2]).Set("s2", fx[3]);
	}

	static GameObject Bow (GameObject arrow, params Type[] parts) {
		return O("Bow", new[] { typeof(gun), typeof(Animator), typeof(AudioSource) }.Concat(parts).ToArray()).Set("arrow", arrow);
	}

	static void Notices (string names) {
		Each(names, typeof(Animator));
	}

	static void Ads () {
		O("AdmobMIRETRA", typeof(AdmobMIRETRA));
		O("AdmobMIRETRA_Interstitial", typeof(AdmobMIRETRA_Interstitial));
	}

	static void gameplay1 () {
		GameObject arrow = Arrow();
		// One set of effect prefabs is shared by every fruit here. Clone only remaps references
		// into the object being copied, so every clone of a fruit points at these same prefabs.
		GameObject[] fx = Effects();
		GameObject fruit = Fruit("fruit", fx, typeof(Rigidbody2D));
		GameObject pumpkin = P("pumpkin", typeof(pumpkin), typeof(Rigidbody2D), typeof(Collider2D)).Set("blast", fx[0]);
		GameObject bubble = Fruit("bubble", fx, typeof(Rigidbody2D));
		GameObject tapfruit = P("tapfruit", typeof(ontap), typeof(Rigidbody2D))
			.Set("blast", fx[0]).Set("s1", fx[2]).Set("s2", fx[3]);
		GameObject tapbubble = P("tapbubble", typeof(ontap), typeof(Rigidbody2D)).Set("blast", fx[0]);
		GameObject bomb = P("bomb", typeof(tapbom), typeof(Rigidbody2D)).Set("blast", fx[0]);
		GameObject balloon = Fruit("balloon", fx, typeof(Rigidbody2D), typeof(hiddenba));
		// Balloons rise: their gravity is turned the other way.
		balloon.GetComponent<Rigidbody2D>().gravityScale = -0.5f;
		var weapons = new GameObject[6];
		Type[] kinds = { typeof(firegun), typeof(riudoibienmat), typeof(riudonbienmat), typeof(sawlacbienemat), typeof(sawlistbienmat), typeof(sawninjabienmat) };
		for (int i = 0; i < 6; i++) {
			// Each weapon prefab is named after its script type. Only the last three, the saws,
			// are tagged saw; the first three stay Untagged.
			weapons[i] = P(kinds[i].Name, kinds[i], typeof(Collider2D));
			weapons[i].tag = i >= 3 ? "saw" : "Untagged";
		}
		GameObject frantic = P("frantic", typeof(frantic_roi), typeof(Rigidbody2D), typeof(Collider2D))
			.Set("tenbay", Effect("tenbay")).Set("vukhi", weapons);
		GameObject coidroi = P("coidroi", typeof(coin_roi), typeof(Rigidbody2D), typeof(Collider2D))
			.Set("s1", Effect("s1")).Set("s2", Effect("s2"));
		// The clock's coidroi field gets its own effect, while coinbubble's gets the whole coidroi
		// prefab above, with its own s1 and s2 effects.
		GameObject[] items = {
			P("clock", typeof(clock_in), typeof(Rigidbody2D)).Set("coidroi", Effect("clock_roi")),
			P("chumten", typeof(chumten_in), typeof(Rigidbody2D)).Set("chumten_roi", Effect("chumten_roi")),
			P("coinbubble", typeof(coin_in), typeof(Rigidbody2D)).Set("coidroi", coidroi),
		};
		// Each field gets a new array of its own except bubble_item and bubble_item_ma, which
		// share the items array, so a change to one's elements shows in the other.
		O("spawner", typeof(fruit_controll))
			.Set("traicay_classic", new[] { fruit, pumpkin, bomb }).Set("traicay", new[] { fruit, pumpkin, bomb }).Set("bubble", new[] { bubble, pumpkin, bomb })
			.Set("fruit_cha", new[] { fruit }).Set("acc", new[] { fruit }).Set("acc2", new[] { fruit })
			.Set("traicay_tap", new[] { tapfruit, bomb }).Set("bubble_tap", new[] { tapbubble, bomb }).Set("ba", new[] { balloon })
			.Set("bubble_frantic", new[] { frantic }).Set("bubble_frantic_ma", new[] { frantic })
			.Set("bubble_item", items).Set("bubble_item_ma", items);
		GameObject bow = Bow(arrow, typeof(hiddenbow));
		// Both extra guns sit under the bow, so hiding the bow also hides them from Find and
		// Update. They are given the same arrow prefab as the bow.
		O("gun2", typeof(gun2)).Set("arrow", arrow).Under(bow);
		O("gun3", typeof(gun3)).Set("arrow", arrow).Under(bow);
		O("HandParent", typeof(hand));
		Each("bomplus arrowpanel sun snowmod");
		Shut("scen_halo");
		Shut("taptaptap", typeof(taptaptap));
		O("FX_Rain", typeof(ParticleEmitter));
		// rainsound is a live scene object of its own; the rain script gets only its AudioSource.
		O("rain", typeof(rain_control)).Set("rainsound", O("rainsound", typeof(AudioSource)).GetComponent<AudioSource>());
		O("hud", typeof(score), typeof(guiScore), typeof(coin), typeof(timer), typeof(ten), typeof(cover_text));
		Each("ScoreText BestText ScoreText1 CoinText over_text", typeof(Text));
		O("new", typeof(new_record));
		Shut("bronze");
		Shut("silver");
		Shut("gold");
		O("gameover", typeof(controlpanel), typeof(AudioSource)).Set("tientung", P("tientung", typeof(end_mat), typeof(Rigidbody2D)));
		Notices("hetten_noti hetgio_noti hetbom_noti tapbom_noti balloon_noti noti_time time_noti arrow_noti coin_noti no_noti per_noti new_achi");
		// The child expression runs first, so no and its Set are made before notarget and come
		// earlier in Engine.live. Hiding notarget hides no as well.
		O("no", typeof(no), typeof(Collider2D)).Set("_no", Effect("no_blast")).Under(O("notarget"));
		O("perfect", typeof(perfect), typeof(Collider2D));
		Ads();
		O("pauseButton", typeof(pause_bt));
		O("pausepanel", typeof(pausecontrol));
		O("loader", typeof(loadlevel));
		O("settings", typeof(setting_control));
		Each("on_weather on_xmas");
		O("nui", typeof(nui_scene));
		O("dua_hidden");
		O("shadow", typeof(tempspr), typeof(SpriteRenderer));
		O("coinplus", typeof(coinplus), typeof(RectTransform));
		O("hidden", typeof(hidden));
		O("hidden2", typeof(hidden2));
	}

	static void play () {
		O("panel", typeof(control_levelpanel), typeof(AudioSource));
		Ads();
		Each("FruitText BestText ScoreText CoinText thuong_text sumtien", typeof(Text));
		Each("bomplus result");
		Shut("next_bt");
		Shut("coin_ko");
		Notices("hetgio_noti hetten_noti hetbom_noti complete_noti");
		// Each level's layout holds as many fruits as its goal, read from the level panel's own table,
		// and one bomb beside them.
		var goals = new control_levelpanel();
		var man = new GameObject[146];
		GameObject[] fx = Effects();
		for (int i = 0; i < man.Length; i++) {
			goals.level_now = i;
			goals.score_Goal = 0;
			goals.set_goal();
			man[i] = P("level" + i);
			for (int f = 1; f <= goals.score_Goal; f++) {
				// Fruits sit in rows of eight starting at x = -4, and with no Rigidbody2D the
				// engine leaves them in place. Fruit 1 goes to (-3, -4), fruit 8 to (-4, -3) and
				// fruit 9 to (-3, -3).
				Fruit("fruit" + f, fx).Under(man[i]).transform.position = new Vector3(f % 8 - 4, f / 8 - 4, 0);
			}
			// The bomb is made with P, like the fruits, because Prefab on the level parent ran
			// before any child was attached and took none of them out of the live list.
			P("bomb", typeof(tapbom)).Set("blast", fx[0]).Under(man[i]).transform.position = new Vector3(5, 0, 0);
		}
		O("spawner", typeof(fruit_control2)).Set("man", man);
		Bow(Arrow(), typeof(hiddenbow));
		O("hud", typeof(score), typeof(coin), typeof(timer), typeof(ten));
		O("pauseButton", typeof(pause_bt));
		O("pausepanel", typeof(pausecontrol));
		O("loader", typeof(loadlevel));
	}

	static GameObject Bird (string name, Type drift, GameObject dead) {
		return O(name, drift, typeof(chim_in), typeof(Collider2D)).Set("chimdead", dead);
	}

	static void tournament () {
		// No collisions are simulated here: the player stands on chanduoi with no gravity until
		// character_move's death gives it gravity and it falls through.
		O("player", typeof(character_move), typeof(Rigidbody2D), typeof(Collider2D)).GetComponent<Rigidbody2D>().gravityScale = 0;
		O("chanduoi", typeof(chanduoi), typeof(Collider2D));
		O("chantren", typeof(Collider2D));
		O("BGLooper", typeof(Collider2D));
		O("land", typeof(deadland), typeof(Collider2D));
		GameObject dead = P("chimdead", typeof(chimdead), typeof(Rigidbody2D));
		GameObject low = Engine.Prefab(Bird("birdlow", typeof(chimduoi), dead));
		GameObject high = Engine.Prefab(Bird("birdhigh", typeof(chimtren), dead));
		// The array holds the prefab itself. Clone remaps only fields that hold a single Object,
		// not arrays, so each clone's chim still points at the prefab rather than at the clone.
		low.Set("chim", new[] { low });
		high.Set("chim", new[] { high });
		// These two are live birds placed at x 8 and x 10, and their chim arrays hold the prefabs,
		// not themselves.
		Bird("birdlow", typeof(chimduoi), dead).Set("chim", new[] { low }).transform.position = new Vector3(8, -2, 0);
		Bird("birdhigh", typeof(chimtren), dead).Set("chim", new[] { high }).transform.position = new Vector3(10, 2, 0);
		O("plane", typeof(maybay), typeof(Collider2D));
		Bow(Arrow());
		O("hud", typeof(timer), typeof(ten));
		O("new_achi", typeof(Animator));
	}
}
