/*
 * Runs gameplay scripts on hand-built scenes: a countdown round with scoring, coloured cubes that
 * destroy only their own player, bombs, click and contact destroyers, cascades that run when an
 * object is destroyed, timed removal, and power-ups. The power-ups change the time scale, the
 * music pitch and the player's speed until their object is destroyed. Scripts named in test data
 * are attached through Add and wired through Set by reflection. Results come from Engine.Log, from
 * whether objects still exist (a destroyed object converts to false) and from where effect clones
 * appear. Removals are checked after an Engine.Frame, since Destroy takes effect then.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class GameplayTests
{
	public GameplayTests() { Engine.Reset(); }

	static GameObject Obj(string name, string tag = "Untagged", bool active = true)
	{
		// Tag and active state are set before any script's first frame can look at the object.
		var g = new GameObject(name) { tag = tag };
		g.SetActive(active);
		return g;
	}

	static Component Add(GameObject g, Type t)
	{
		// This calls the generic AddComponent with a type known only at run time, such as one from
		// InlineData.
		return (Component)typeof(GameObject).GetMethod("AddComponent").MakeGenericMethod(t).Invoke(g, null);
	}

	static void Set(Component c, string field, object value) { c.GetType().GetField(field).SetValue(c, value); }

	// A colour helper whose effect prefab is named after it, so its clone shows which helper fired.
	static void Fx(Type helper) { Set(Add(Obj("Fx"), helper), "explosionEffect", Obj(helper.Name, active: false)); }

	/// <summary>
	/// If the helper never fired, Find returns null and reading transform throws.
	/// </summary>
	static Vector3 Effect(Type helper) { return GameObject.Find(helper.Name + "(Clone)").transform.position; }

	static AudioClip Clip(string name) { return new AudioClip { name = name }; }

	/// <summary>
	/// Only gameObject is filled in; a script reading any other field of the collision sees its
	/// default value.
	/// </summary>
	static Collision Hit(GameObject g) { return new Collision { gameObject = g }; }

	[Fact]
	public void CountdownRoundScoresSafecubesAndEndsAtZero()
	{
		// These are static and carry over between tests, so the test sets them itself.
		CountdownTimer.TotalTime = 10; KeepingScoreCountdown.Score = 0; KeepingScoreVoid.Score = 0;
		// Each part is named and tagged after itself and starts inactive, so ActivateCountdown has
		// to switch it on.
		var parts = new[] { "Player", "ControlSystem", "SpawnSystem", "ScoreKeeper", "Scripts" }.Select(n => Obj(n, n, false)).ToArray();
		parts[4].AddComponent<CountdownTimer>();
		var prompt = Obj("CountdownPrompt");
		var start = Obj("Start").AddComponent<ActivateCountdown>();
		start.Player = parts[0]; start.ControlSystem = parts[1]; start.SpawnSystem = parts[2];
		start.ScoreKeeper = parts[3]; start.Scripts = parts[4]; start.CountdownPrompt = prompt;
		Fx(typeof(SpecialEffectsHelperBlue));
		var cube = Obj("Cube");
		cube.transform.position = new Vector3(1, 2, 0);
		cube.AddComponent<AudioSource>();
		cube.AddComponent<DestroyCubesBlue>().BlueExplosion = Clip("Blue");
		var safe = Obj("Safe", "Safecube");
		Engine.Frame(0);

		start.SendMessage("OnMouseDown");
		Assert.All(parts, p => Assert.True(p.activeSelf));
		Assert.False(prompt.activeSelf);
		Time.timeScale = 0.5f;
		// The timer counts scaled time: a 2 s frame at timeScale 0.5 takes 10 − 2 × 0.5 = 9.
		Engine.Frame(2);
		Assert.Equal(9f, CountdownTimer.TotalTime);

		// A hit from an untagged object scores nothing.
		cube.SendMessage("OnCollisionEnter", Hit(Obj("Other")));
		Assert.Equal(0, KeepingScoreCountdown.Score);
		// A "Safecube" hit adds 20 to both static scores, takes one second off the timer (9 → 8),
		// plays the cube's clip and places the blue effect at the cube.
		cube.SendMessage("OnCollisionEnter", Hit(safe));
		Assert.Equal(20, KeepingScoreCountdown.Score);
		Assert.Equal(20, KeepingScoreVoid.Score);
		Assert.Equal(8f, CountdownTimer.TotalTime);
		Assert.Equal(new[] { "PlayOneShot Blue" }, Engine.Log);
		Assert.Equal(cube.transform.position, Effect(typeof(SpecialEffectsHelperBlue)));

		// At timeScale 0.5 this frame takes 7.5 s, leaving 0.5 s, so the player survives. The next
		// 1 s frame takes the last 0.5 s and ends the round.
		Engine.Frame(15);
		Assert.True(parts[0]);
		Engine.Frame(1);
		// At zero, Safecubes and the player are destroyed and the timer component is removed,
		// while the colour cube stays.
		Assert.False(safe);
		Assert.False(parts[0]);
		Assert.Null(parts[4].GetComponent<CountdownTimer>());
		Assert.True(cube);

		// Played again: the new round's timer starts from 10, not from where the last one ended.
		GameObject player = Obj("Player", "Player");
		Obj("Scripts").AddComponent<CountdownTimer>();
		Engine.Frame(2);
		// The new player survives because the new timer stands at 9, not at zero.
		Assert.True(player);
		Assert.Equal(9f, CountdownTimer.TotalTime);
	}

	[Theory]
	[InlineData(typeof(DestroyCubes), "Player", typeof(SpecialEffectsHelperGreen))]
	[InlineData(typeof(DestroyCubesGeneric), "Player", typeof(SpecialEffectsHelperGreen))]
	[InlineData(typeof(DestroyCubesGrey), "PlayerGrey", typeof(SpecialEffectsHelperGrey))]
	[InlineData(typeof(DestroyCubesLightBlue), "PlayerLightBlue", typeof(SpecialEffectsHelperLightBlue))]
	[InlineData(typeof(DestroyCubesLightBlueMP), "Player3", typeof(SpecialEffectsHelperLightBlue))]
	[InlineData(typeof(DestroyCubesPink), "PlayerPink", typeof(SpecialEffectsHelperPink))]
	[InlineData(typeof(DestroyCubesPinkMP), "Player2", typeof(SpecialEffectsHelperPink))]
	[InlineData(typeof(DestroyCubesPurple), "PlayerPurple", typeof(SpecialEffectsHelperPurple))]
	[InlineData(typeof(DestroyCubesRainbow), "PlayerRainbow", typeof(SpecialEffectsHelperRainbow))]
	[InlineData(typeof(DestroyCubesWhite), "PlayerWhite", typeof(SpecialEffectsHelperWhite))]
	[InlineData(typeof(DestroyCubesYellow), "PlayerYellow", typeof(SpecialEffectsHelperYellow))]
	[InlineData(typeof(DestroyCubesYellowMP), "Player4", typeof(SpecialEffectsHelperYellow))]
	public void CubesDestroyOnlyTheirPlayerWithTheirColour(Type cubeType, string player, Type helper)
	{
		Fx(helper);
		var cube = Obj("Cube");
		cube.transform.position = new Vector3(3, 1, 0);
		Add(cube, cubeType);
		// The target keeps the default tag, so the cube is expected to pick its player by exact
		// object name. The clone differs from it only by the "(Clone)" suffix.
		var clone = Obj(player + "(Clone)");
		var target = Obj(player);
		Engine.Frame(0);

		// The clone is hit first, so the null check before the second pass proves that the clone's
		// hits spawned no effect. Both the 3D and the 2D collision messages are sent for each
		// object.
		foreach (var p in new[] { clone, target })
		{
			Assert.Null(GameObject.Find(helper.Name + "(Clone)"));
			cube.SendMessage("OnCollisionEnter", Hit(p));
			cube.SendMessage("OnCollisionEnter2D", new Collision2D { gameObject = p });
		}
		Assert.Equal(cube.transform.position, Effect(helper));
		Engine.Frame(0);
		Assert.True(clone);
		Assert.False(target);
		// After a frame only the matching player is gone; the cube itself survives the hit.
		Assert.True(cube);
	}

	[Fact]
	public void BombsDestroyWithEffectAndSound()
	{
		Fx(typeof(SpecialEffectsHelperRed));
		Fx(typeof(SpecialEffectsHelperBlue));
		var sfx = Obj("Sfx");
		sfx.AddComponent<AudioSource>();
		sfx.AddComponent<SoundEffectsHelper>().explosionSound = Clip("Boom");
		sfx.AddComponent<SoundEffectsHelperShield>().redExplosionSound = Clip("RedBoom");
		var red = Obj("A");
		red.transform.position = new Vector3(1, 0, 0);
		red.AddComponent<DestroyByBomb>();
		var blue = Obj("B");
		blue.transform.position = new Vector3(2, 0, 0);
		blue.AddComponent<AudioSource>();
		blue.AddComponent<DestroyByBomb1>().BlueExplosion = Clip("Blue");
		Engine.Frame(0);

		// The Empty check at the start of the second pass shows that a "Ball" collider set off
		// neither script. Only the "Bomb" tag triggers them, and the three sounds come in the
		// asserted order.
		foreach (var tag in new[] { "Ball", "Bomb" })
		{
			Assert.Empty(Engine.Log);
			var bomb = Obj("Bomb", tag).AddComponent<BoxCollider>();
			red.SendMessage("OnTriggerEnter", bomb);
			blue.SendMessage("OnTriggerEnter", bomb);
		}
		Assert.Equal(new[] { "PlayOneShot Boom", "PlayOneShot Blue", "PlayOneShot RedBoom" }, Engine.Log);
		// Each bomb script spawns its colour's effect at its own object's position.
		Assert.Equal(new Vector3(1, 0, 0), Effect(typeof(SpecialEffectsHelperRed)));
		Assert.Equal(new Vector3(2, 0, 0), Effect(typeof(SpecialEffectsHelperBlue)));
		Engine.Frame(0);
		Assert.False(red);
		Assert.False(blue);
	}

	[Fact]
	public void ContactAndClickDestroys()
	{
		Fx(typeof(SpecialEffectsHelperGreen));
		var bombPower = Obj("PB"); bombPower.AddComponent<DestroyPowerUpBomb>();
		var physics = Obj("PC"); physics.AddComponent<DestroyPhysicsCubes>();
		var once = Obj("OC"); once.AddComponent<DestroyOnCollision>();
		var virus = Obj("Virus"); virus.AddComponent<DestroyVirus>();
		virus.transform.position = new Vector3(0, 4, 0);
		var prompt = Obj("Prompt"); prompt.AddComponent<DestroyPaddlePrompt>();
		var safe = Obj("S", "Safecube");
		var plain = Obj("U");
		var tagged = Obj("T", "Player");
		Engine.Frame(0);

		// The bomb power-up destroys the Safecube but not the "Player"-tagged object, and the
		// physics cube destroys the untagged one but not the tagged one. The other three scripts
		// destroy their own object, on collision or on a click.
		bombPower.SendMessage("OnCollisionEnter", Hit(safe));
		bombPower.SendMessage("OnCollisionEnter", Hit(tagged));
		physics.SendMessage("OnCollisionEnter", Hit(plain));
		physics.SendMessage("OnCollisionEnter", Hit(tagged));
		once.SendMessage("OnCollisionEnter", Hit(tagged));
		virus.SendMessage("OnMouseDown");
		prompt.SendMessage("OnMouseDown");
		// The green effect is expected at the virus's position, (0, 4, 0).
		Assert.Equal(new Vector3(0, 4, 0), Effect(typeof(SpecialEffectsHelperGreen)));
		Engine.Frame(0);
		Assert.All(new[] { safe, plain, once, virus, prompt }, g => Assert.False(g));
		Assert.All(new[] { tagged, bombPower, physics }, g => Assert.True(g));
	}

	[Theory]
	[InlineData(typeof(DestroyEnemy), "Explosion")]
	[InlineData(typeof(DestroyRespawn), "Respawn")]
	[InlineData(typeof(DestroyRespawn2), "Respawn2")]
	[InlineData(typeof(DestroyRespawn3), "Respawn3")]
	[InlineData(typeof(DestroySafecube), "Safecube")]
	[InlineData(typeof(BulletCleanUp), "Ball")]
	public void DestroyedCascadeClearsItsTag(Type script, string tag)
	{
		var owner = Obj("Owner");
		Add(owner, script);
		// Two objects carry the tag, so the cascade must clear every match, not just the first;
		// the "Player"-tagged one must stay.
		var a = Obj("A", tag);
		var b = Obj("B", tag);
		var other = Obj("C", "Player");
		Engine.Frame(0);

		GameObject.Destroy(owner);
		Engine.Frame(0);
		Assert.False(a);
		Assert.False(b);
		Assert.True(other);
	}

	[Fact]
	public void DestroyedObjectSwitchesOnItsObjectAndTrigger()
	{
		var hidden = Obj("Hidden", active: false);
		var box = Obj("Trigger").AddComponent<BoxCollider>();
		box.enabled = false;
		var owner = Obj("Owner");
		owner.AddComponent<ActivateOnDestroy>().SelectObject = hidden;
		owner.AddComponent<ActivateCubeTrigger>().Trigger = box.gameObject;
		Engine.Frame(0);
		Assert.False(hidden.activeSelf);

		GameObject.Destroy(owner);
		Engine.Frame(0);
		Assert.True(hidden.activeSelf);
		// ActivateCubeTrigger is expected to enable the BoxCollider on its Trigger object, not
		// just to activate that object.
		Assert.True(box.enabled);
	}

	[Theory]
	[InlineData(typeof(DeleteE), "Letter E")]
	[InlineData(typeof(DeleteJ), "Letter J")]
	[InlineData(typeof(DeleteL), "Letter L")]
	[InlineData(typeof(DeleteW), "Letter W")]
	public void DeleteRemovesItsLetter(Type script, string letter)
	{
		var mine = Obj(letter);
		var other = Obj("Letter X");
		Add(Obj("Delete"), script);
		// The letter is removed in the script's first frame, matched by exact name.
		Engine.Frame(0);
		Assert.False(mine);
		Assert.True(other);
	}

	[Fact]
	public void BulletsAndSlicesGoAfterTheirScaledTime()
	{
		var bullet = Obj("Bullet"); bullet.AddComponent<DestroyBullet>();
		var slice = Obj("Slice"); slice.AddComponent<DestroySliceObjects>();
		Time.timeScale = 0.5f;
		Engine.Frame(0);

		// Counting scaled time at 0.5, the bullet's end falls after 0.35 s and no later than 0.45
		// s. For the slice, counted from the first frame, it falls after (0.7 + 0.2 + 39) × 0.5 =
		// 19.95 s and no later than 20.05 s.
		Engine.Frame(0.7f);
		Assert.True(bullet);
		Engine.Frame(0.2f);
		Assert.False(bullet);
		Engine.Frame(39f);
		Assert.True(slice);
		Engine.Frame(0.2f);
		Assert.False(slice);
	}

	[Fact]
	public void BulletMarkLeavesAMarkForThreeSeconds()
	{
		var bullet = Obj("Bullet");
		bullet.AddComponent<BulletMark>().Bullet_Mark_Prefab = Obj("Mark", active: false);
		Engine.Frame(0);

		var point = new Vector3(1, 0, 2);
		bullet.SendMessage("OnCollisionEnter", new Collision { gameObject = Obj("Wall"), contacts = new[] { new ContactPoint { point = point, normal = Vector3.up } } });
		var mark = GameObject.Find("Mark(Clone)");
		// The mark is placed at the contact point, within 0.01.
		Assert.True(Vector3.Distance(point, mark.transform.position) < 0.01f);
		// The bullet is gone by 2.9 s. The mark outlives it and is gone by 3.1 s.
		Engine.Frame(2.9f);
		Assert.False(bullet);
		Assert.True(mark);
		Engine.Frame(0.2f);
		Assert.False(mark);
	}

	[Fact]
	public void PowerUpSlowsTimeUntilItsPowerGoes()
	{
		var player = Obj("Player", "Player");
		var script = player.AddComponent<PlayerScript>();
		// The music AudioSource sits on an object named "Scripts"; this is the pitch the asserts
		// read.
		var music = Obj("Scripts").AddComponent<AudioSource>();
		var power = Obj("Power", active: false);
		power.AddComponent<SlowMotion>();
		var pickup = Obj("Pickup");
		pickup.transform.position = new Vector3(5, 0, 0);
		pickup.AddComponent<PowerUp>().Power = power;
		Engine.Frame(0);

		pickup.SendMessage("OnTriggerEnter", player.AddComponent<BoxCollider>());
		Engine.Frame(0);
		var slow = GameObject.Find("Power(Clone)");
		// The power's clone appears where the pickup stood, and the pickup is destroyed.
		Assert.Equal(new Vector3(5, 0, 0), slow.transform.position);
		Assert.False(pickup);
		Assert.Equal(0.5f, Time.timeScale);
		Assert.Equal(0.5f, music.pitch);
		Assert.Equal(new Vector2(4, 4), script.speed);

		GameObject.Destroy(slow);
		Engine.Frame(0);
		Assert.Equal(1f, Time.timeScale);
		Assert.Equal(1f, music.pitch);
		// Destroying the power restores timeScale, pitch and the player's speed of (2.05, 2.05).
		Assert.Equal(new Vector2(2.05f, 2.05f), script.speed);
	}

	[Theory]
	[InlineData(typeof(PowerUp), "Player")]
	[InlineData(typeof(PowerUpP2), "Player2")]
	[InlineData(typeof(PowerUpP2S), "Player2")]
	[InlineData(typeof(PowerUpP3), "Player3")]
	[InlineData(typeof(PowerUpP4), "Player4")]
	public void PickupSpawnsItsPowerForItsPlayerOnly(Type pickupType, string player)
	{
		var pickup = Obj("Pickup");
		Set(Add(pickup, pickupType), "Power", Obj("Power", active: false));
		Engine.Frame(0);

		// The first collider's object has neither the player's name nor its tag, and the second
		// has both. The test therefore does not show which of the two the pickup checks.
		pickup.SendMessage("OnTriggerEnter", Obj(player + "(Clone)").AddComponent<BoxCollider>());
		Assert.Null(GameObject.Find("Power(Clone)"));
		pickup.SendMessage("OnTriggerEnter", Obj(player, player).AddComponent<BoxCollider>());
		Assert.NotNull(GameObject.Find("Power(Clone)"));
		Engine.Frame(0);
		Assert.False(pickup);
	}

	[Theory]
	[InlineData(typeof(SlowMotionMP), "Player2", typeof(PlayerScriptMultiplayer), 4f)]
	[InlineData(typeof(SlowMotionMP1), "Player", typeof(PlayerScriptMultiplayer), 4f)]
	[InlineData(typeof(SlowMotionMP3), "Player3", typeof(PlayerScriptMultiplayer2), 4f)]
	[InlineData(typeof(SlowMotionMP4), "Player4", typeof(PlayerScriptMultiplayer1), 4f)]
	[InlineData(typeof(SlowMotionSphere), "Player", typeof(PlayerController), 3f)]
	[InlineData(typeof(SpeedUp), "Player", typeof(PlayerScript), 3.05f)]
	[InlineData(typeof(SpeedUpMP), "Player", typeof(PlayerScriptMultiplayer), 3.05f)]
	[InlineData(typeof(SpeedUpMP1), "Player2", typeof(PlayerScriptMultiplayer), 3.05f)]
	[InlineData(typeof(SpeedUpMP3), "Player3", typeof(PlayerScriptMultiplayer2), 3.05f)]
	[InlineData(typeof(SpeedUpMP4), "Player4", typeof(PlayerScriptMultiplayer1), 3.05f)]
	[InlineData(typeof(SpeedUpSphere), "Player", typeof(PlayerController), 2.2f)]
	public void PowerSetsItsPlayersSpeedUntilDestroyed(Type powerType, string player, Type script, float boosted)
	{
		var p = Obj(player, player);
		var mover = Add(p, script);
		var trail = p.AddComponent<TrailRenderer>();
		trail.enabled = false;
		var music = Obj("Scripts").AddComponent<AudioSource>();
		// This is the mover's own starting value, read before the power's first frame; the power
		// must restore it when destroyed.
		float before = Speed(mover);
		var power = Obj("Power");
		Add(power, powerType);
		// Powers whose type name starts with "Slow" halve timeScale and pitch and leave the trail
		// off. The others keep 1 and switch the trail on.
		float slow = powerType.Name.StartsWith("Slow") ? 0.5f : 1f;
		Engine.Frame(0);
		Assert.Equal(boosted, Speed(mover));
		Assert.Equal(slow, Time.timeScale);
		Assert.Equal(slow, music.pitch);
		Assert.Equal(slow == 1f, trail.enabled);

		GameObject.Destroy(power);
		Engine.Frame(0);
		Assert.Equal(before, Speed(mover));
		Assert.Equal(1f, Time.timeScale);
		Assert.Equal(1f, music.pitch);
		Assert.False(trail.enabled);
	}

	static float Speed(Component mover)
	{
		// PlayerController keeps its speed in moveSpeed and the other movers in speed, either as a
		// float or as a Vector2.
		object v = mover.GetType().GetField(mover is PlayerController ? "moveSpeed" : "speed").GetValue(mover);
		// A Vector2 counts only when both parts match, so (4, 4) gives 4. Unequal parts give NaN,
		// which fails any Assert.Equal.
		return v is Vector2 w ? (w.x == w.y ? w.x : float.NaN) : (float)v;
	}
}
