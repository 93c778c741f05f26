// The battle: the host's test battle, a battle from the player's data to its result, the battle controls and camera,
// then the core's rules (a hit's damage, death and rebirth through a circle, the end rule and its stars).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using NordeLin;
using NordeLin.Common;
using NordeLin.Data;
using NordeLin.ParseData.Player;
using HedgehogTeam.EasyTouch;
using Parse;
using UnityEngine;
using Xunit;

public class BattleTests
{
	/// <summary>Loads the Battle scene alone (no DataManager: CreateAll's test teams of the level) and runs its first frame.</summary>
	static BattleContext LoadTestBattle(int level)
	{
		Engine.Reset();
		Scenes.RegisterAll();
		Application.LoadLevel("Battle");
		CreateAll createAll = GameTestHost.Find<CreateAll>();
		// The levels go in between the load and the first Step, and the team sizes depend on them:
		// 7 units a side at level 10, 11 at 30 and 25 at 60 in the first test.
		createAll.playerLv = level;
		createAll.enemyLv = level;
		Engine.Step();
		return GameTestHost.Find<BattleContext>();
	}

	/// <summary>A named legion (past the battle tutorial) whose formation monster has the given level and mark (the level-1 monster joins it if asked) picks
	/// stage 1 of level 1 in the mode (elite: the legion has opened it) and starts it; the Battle scene has run its first frame.</summary>
	static DataManager StartPlayerBattle(int monsterLevel, int mark, ELevelMode mode, bool autoStart = false, bool withLevelOneMonster = false)
	{
		DataManager data = GameTestHost.StartGame();
		data.PlayerBasic["displayName"] = "Legion";
		PlayerPrefs.SetInt("TutorialBattleStep", 1);
		PlayerPrefs.SetInt("AutoStart", autoStart ? 1 : 0);
		// Single throws unless the formation holds exactly one monster, so these edits assume the
		// starting data from StartGame.
		PlayerOwnedMonster monster = data.GetPlayerInFormationMonsterList().Single();
		monster["basicLevel"] = monsterLevel;
		monster["mark"] = mark;
		// The owned collection must hold exactly one other monster; its formationAssigned flag
		// decides whether that level-1 monster fights too.
		data.PlayerOwnedMonsterCollection.Datas.Single(m => m != monster)["formationAssigned"] = withLevelOneMonster;
		if (mode == ELevelMode.Elite)
		{
			// A record for level 1, mode 1, stage 1 with rank, wins and resets at 0 opens the
			// elite stage; mode 1 is elite and 0 normal, as the tests below read them.
			PlayerStageRecord elite = new PlayerStageRecord();
			foreach ((string key, int value) in new[] { ("levelIndex", 1), ("mode", 1), ("stageIndex", 1), ("rank", 0), ("winCount", 0), ("resetCount", 0) })
				elite[key] = value;
			data.PlayerStageRecordCollection.Datas.Add(elite);
		}
		StageSelectionModel stages = GameTestHost.Find<StageSelectionModel>();
		stages.SelectedMode = mode;
		data.LevelSelected(1);
		GameTestHost.Find<StageSelectionViewModel>().HudContext.StageInfos.SelectItem(0);
		stages.StartBattling();
		// Waits, with a limit of 100, until the loaded level is Battle, failing with this message
		// otherwise; the Step after it runs the scene's first frame.
		Assert.True(Engine.RunUntil(() => Application.loadedLevelName == "Battle", 100), "the Battle scene was not loaded");
		Engine.Step();
		return data;
	}

	/// <summary>
	/// A hit of 1e9 against def 100 still deals about 1e9 (1e18 / (1e9 + 100)), and luck 0 keeps it
	/// single, so one landed hit kills; the loop retries dodged hits but stops after 100, so a unit
	/// that always dodges stays alive.
	/// </summary>
	static void Kill(BattleUnit unit)
	{
		for (int i = 0; i < 100 && unit.Hp > 0; i++)
			unit.TakeHit(1e9f, 0f);
	}

	/// <summary>
	/// Only units with Hp above 0 count, taken from every BattleUnit in the scene; the list is a
	/// snapshot made at the call.
	/// </summary>
	static List<BattleUnit> Units(SideType side)
	{
		return UnityEngine.Object.FindObjectsOfType<BattleUnit>().Where(u => u.whichSide == side && u.Hp > 0).ToList();
	}

	[Fact]
	public void TheHostPlaysATestBattleWithTeamsSizedByLevel()
	{
		List<float> totals = new List<float>();
		// Each level loads a fresh test battle; both sides must have the listed size, and the
		// opponent's HP total must rise strictly from level 10 to 30 to 60.
		foreach ((int level, int size) in new[] { (10, 7), (30, 11), (60, 25) })
		{
			BattleContext battle = LoadTestBattle(level);
			Assert.Equal(size, battle.GetMonsterList(SideType.Ally).Count);
			Assert.Equal(size, battle.GetMonsterList(SideType.Opponent).Count);
			totals.Add(battle._opponentHpCurrent);
		}
		Assert.True(totals[0] < totals[1] && totals[1] < totals[2]);

		Engine.Reset();
		StringWriter output = new StringWriter();
		TextWriter console = Console.Out;
		// The output of Program.Main is captured, and Console.Out is put back in finally even when
		// the assertion fails.
		Console.SetOut(output);
		try { Assert.Equal(0, Program.Main(new[] { "Battle", "10", "10" })); }
		finally { Console.SetOut(console); }
		// Carriage returns are removed so the pattern holds with either line ending: battle time
		// with one decimal, both sides' HP left, then a win with 0 to 3 stars or a loss.
		Assert.Matches(@"Battle time: \d+\.\d s\nAlly HP left: \d+, opponent HP left: \d+\n(Win, [0-3] stars|Loss)\n$", output.ToString().Replace("\r", ""));
	}

	[Fact]
	public void APlayersWinIsSentToTheServerAndTheResultPanelShowsIt()
	{
		DataManager data = StartPlayerBattle(20, 1, ELevelMode.Normal);
		string monsterId = data.GetPlayerInFormationMonsterList().Single().ObjectId;
		// The winBattle reply is set before the battle: the player stays at level 1, the formation
		// monster goes to 21 and two items come back with amounts 2 and 1, as the panel must show.
		ParseCloud.SetReply("winBattle", new Dictionary<string, object> { { "success", true },
			{ "playerResult", new Dictionary<string, object> { { "playerLeveled", false }, { "playerPreviousLevel", 1 }, { "playerCurrentLevel", 1 }, { "playerCurrentExp", 30 } } },
			{ "monsterResult", new Dictionary<string, object> { { "anyMonsterLeveled", true }, { "leveledMonsters", new List<object> {
				new Dictionary<string, object> { { "whichMonster", monsterId }, { "toLevel", 21 } } } } } },
			{ "itemResult", new List<object> { new Dictionary<string, object> { { "itemId", "41111" }, { "amount", 2 } },
				new Dictionary<string, object> { { "itemId", "27110" }, { "amount", 1 } } } } });
		BattleContext battle = GameTestHost.Find<BattleContext>();
		BattleUI ui = GameTestHost.Find<BattleUI>();
		ServerDataUI panel = GameTestHost.Find<ServerDataUI>();

		// Both teams come from the data and the layout table: the captain has triple HP, the boss double (mode 0).
		LevelMonsterLayoutClient boss = data.GetLevelMonsterLayoutAll(1, 0, 1).Single(x => x.MonsterType > 0);
		// The last argument is a precision of 2 decimal places for this float total.
		Assert.Equal(3 * data.GetMonsterLevelStatusAll(101, 20).Hp + data.GetSummonerLevelStatusAll(101, 1).Hp, battle._allyHpCurrent, 2);
		Assert.Equal(2 * data.GetMonsterLevelStatusAll(boss.MonsterType, 1).Hp, battle._opponentHpCurrent);
		Assert.True(ui.playerCaptainIcon01.gameObject.activeSelf && ui.enemyCaptainIcon01.gameObject.activeSelf);

		BattleOverEventArgs result = null;
		battle.BattleOver += (sender, e) => result = e;
		ui.PressBattle();
		// The loop allows 3000 for the battle to end, then waits for that broadcast before calls
		// and panels are checked.
		Assert.True(Engine.RunUntil(() => result != null, 3000), "the battle did not end");
		GameTestHost.RunUntilBroadcast("TutorialM/ PauseContinue");

		Assert.Equal(3, result.BattleResultStar);
		// Exactly these three winBattle calls, in this order, follow one win.
		Assert.Equal(new[] { "winBattle", "winBattleMore", "winBattleMoreCont" }, ParseCloud.Calls.Select(c => c.Name).Where(n => n.StartsWith("winBattle")));
		IDictionary<string, object> win = ParseCloud.Calls.First(c => c.Name == "winBattle").Parameters;
		// The win is sent as level 1, mode 0 (normal), stage 1 with clear rank 3, the same number
		// as the stars.
		Assert.Equal(new object[] { 1, 0, 1, 3 }, new[] { win["levelIndex"], win["mode"], win["stageIndex"], win["clearRank"] });
		Assert.True(ui.star01.activeSelf && ui.star02.activeSelf && ui.star03.activeSelf);
		Assert.Equal(1, PlayerPrefs.GetInt("Quest69"));

		LevelStageRewardClient reward = data.GetLevelStageRewardAll(1, 0, 1);
		Assert.Equal("Legion", panel.playerName.text);
		Assert.Equal(data.GetFlagInfoAll(data.PlayerBasic.Flag).FlagSpriteName, panel.playerFlag.spriteName);
		Assert.Equal(reward.StageTitle, panel.enemyName.text);
		Assert.Equal(data.GetLevelInfoAll()[0].DefaultFlagSpriteName, panel.enemyFlag.spriteName);
		Assert.Equal(reward.Gold.ToString(), panel.stageMoney.text);
		Assert.Equal(new[] { "2", "1" }, Enumerable.Range(0, panel.lootGrid.transform.childCount)
			.Select(i => panel.lootGrid.transform.GetChild(i).FindChild("Amount").GetComponent<UILabel>().text));
		// The first icon is the formation monster, showing the level 21 from the reply rather than
		// its 20.
		MonsterIconTemplate icon = panel.allMonsterIcon.transform.GetChild(0).GetComponent<MonsterIconTemplate>();
		Assert.Equal(monsterId, icon.monsterObjectId);
		Assert.Equal("21", icon.levelString.text);
		Assert.False(ui.loadingHud.activeSelf);
		// No broadcast ending in NeedConnect may occur, and the engine must have recorded no
		// exception during the run.
		Assert.DoesNotContain(PlayMakerFSM.BroadcastHistory, e => e.EndsWith("NeedConnect"));
		Assert.Empty(Engine.Exceptions);
	}

	[Fact]
	public void TheResultPanelBadgesOnlyTheMonstersThatTheStagesExpLevels()
	{
		StartPlayerBattle(20, 1, ELevelMode.Normal, false, true);
		Transform icons = GameTestHost.Find<ServerDataUI>().allMonsterIcon.transform;
		// No winBattle reply is set here; each icon is read as (level text, badge shown), and only
		// the level-1 monster, now 2, gets the badge while the level-20 one stays at 20.
		Assert.Equal(new[] { ("20", false), ("2", true) }, Enumerable.Range(0, icons.childCount)
			.Select(i => icons.GetChild(i).GetComponent<MonsterIconTemplate>()).Select(i => (i.levelString.text, i.levelUpGameObject.activeSelf)));
	}

	[Fact]
	public void APlayersLossShowsTheLosePanelAndSendsNothing()
	{
		DataManager data = StartPlayerBattle(1, 0, ELevelMode.Elite);
		BattleContext battle = GameTestHost.Find<BattleContext>();
		BattleUI ui = GameTestHost.Find<BattleUI>();
		LevelMonsterLayoutClient boss = data.GetLevelMonsterLayoutAll(1, 1, 1).Single(x => x.MonsterType > 0);
		// In the elite mode the boss has four times its level-1 HP, against twice in the normal
		// mode of the win test.
		Assert.Equal(4 * data.GetMonsterLevelStatusAll(boss.MonsterType, 1).Hp, battle._opponentHpCurrent);

		BattleOverEventArgs result = null;
		battle.BattleOver += (sender, e) => result = e;
		ui.PressBattle();
		Assert.True(Engine.RunUntil(() => ui.gamePlayResultLose.activeSelf, 3000), "no lose panel");

		Assert.Equal(-1, result.BattleResultStar);
		Assert.True(ui.loseVisual.activeSelf);
		Assert.False(ui.gamePlayResultAll.activeSelf || ui.star01.activeSelf);
		Assert.DoesNotContain(ParseCloud.Calls, c => c.Name.StartsWith("winBattle"));
		Assert.Empty(Engine.Exceptions);
	}

	[Fact]
	public void TheBattleControlsStartPauseChangeTempoReplayAndGoHome()
	{
		DataManager data = StartPlayerBattle(20, 1, ELevelMode.Normal, true);
		BattleContext battle = GameTestHost.Find<BattleContext>();
		BattleUI ui = GameTestHost.Find<BattleUI>();
		float loaded = Time.time;

		// Auto start presses the start button after 3 s; the start visual's end starts the battle at the saved tempo (1).
		Assert.True(Engine.RunUntil(() => ui.startVisual.activeSelf, 200));
		Assert.InRange(Time.time - loaded, 2.9f, 3.1f);
		Assert.True(Engine.RunUntil(() => battle.battleTime > 0, 100));
		Assert.Equal(ui.tempoSpeed1, Time.timeScale);

		// Each press moves the tempo one step, 1 to 2 to 3 and back to 1; the step is saved as
		// BattleTempo and the sprite names it.
		ui.PressTempo();
		Assert.Equal((ui.tempoSpeed2, 2), (Time.timeScale, PlayerPrefs.GetInt("BattleTempo")));
		ui.PressTempo();
		Assert.Equal((ui.tempoSpeed3, "Speed 3X"), (Time.timeScale, ui.tempoSprite.spriteName));
		ui.PressTempo();
		Assert.Equal(ui.tempoSpeed1, Time.timeScale);

		// While paused, timeScale is 0 and battleTime stands still over 30 steps; resume brings
		// the saved tempo back after one step.
		ui.PressPause();
		float time = battle.battleTime;
		Engine.Step(30);
		Assert.Equal((0f, time), (Time.timeScale, battle.battleTime));
		Assert.True(ui.resumeAll.activeSelf && !ui.easyTouchManager.activeSelf);
		ui.PressResume();
		Engine.Step();
		Assert.Equal(ui.tempoSpeed1, Time.timeScale);
		Assert.True(battle.battleTime > time && !ui.resumeAll.activeSelf && ui.easyTouchManager.activeSelf);

		// On the result panel, replay takes the stage's AP, counts a win and loads the battle again; home loads Preparation.
		Assert.True(Engine.RunUntil(() => ui.gamePlayResultAll.activeSelf, 1000), "no result panel");
		// AP and the stage record's win count are read before replay: replay must take WinAPCost
		// and add one win.
		int ap = data.PlayerBasic.RemainingAp;
		PlayerStageRecord record = data.GetPlayerStageRecord(1, 0, 1)[0];
		int wins = record.WinCount;
		ui.PressReplay();
		Assert.Equal(ap - data.GetLevelStageRewardAll(1, 0, 1).WinAPCost, data.PlayerBasic.RemainingAp);
		Assert.Equal(wins + 1, record.WinCount);
		Assert.Equal("Battle", Application.loadedLevelName);
		Assert.NotSame(battle, GameTestHost.Find<BattleContext>());

		Engine.Step();
		// After a Step the new scene's BattleUI is found; home loads Preparation, sets timeScale
		// back to 1 and keeps the same DataManager.
		GameTestHost.Find<BattleUI>().PressHome();
		Assert.Equal(("Preparation", 1f), (Application.loadedLevelName, Time.timeScale));
		Assert.Same(data, GameTestHost.Find<DataManager>());
		Engine.Step(10);
		Assert.Empty(Engine.Exceptions);
	}

	[Fact]
	public void TheBattleCameraRestoresAndSavesItsZoomAndMovesOnlyDuringTheBattle()
	{
		Camera camera = null;
		// The saved zoom comes back on the next load, the limits as the sizes between them.
		foreach (float saved in new[] { 3f, 5f, 4.5f })
		{
			Engine.Reset();
			Scenes.RegisterAll();
			// The zoom is saved before each load and the new camera, found by its MainCamera tag,
			// must reach it within 0.01; camera and battle below belong to the last load, 4.5.
			PlayerPrefs.SetFloat("BattleCamera", saved);
			Application.LoadLevel("Battle");
			camera = GameObject.FindGameObjectWithTag("MainCamera").GetComponent<Camera>();
			Assert.True(Engine.RunUntil(() => Math.Abs(camera.orthographicSize - saved) < 0.01f, 300), "saved " + saved + ", shows " + camera.orthographicSize);
		}
		BattleContext battle = GameTestHost.Find<BattleContext>();
		string atStart = null, atOver = null;
		battle.BattleStart += (sender, e) => atStart = PlayMakerFSM.BroadcastHistory.Last();
		battle.BattleOver += (sender, e) => atOver = PlayMakerFSM.BroadcastHistory.Last();

		float size = camera.orthographicSize;
		// A pinch in of deltaPinch 50 enlarges orthographicSize, and the pinch end saves the new
		// size as BattleCamera.
		EasyTouch.Raise("On_PinchIn", new Gesture { deltaPinch = 50 });
		EasyTouch.Raise("On_PinchEnd", new Gesture());
		Assert.True(camera.orthographicSize > size);
		Assert.Equal(camera.orthographicSize, PlayerPrefs.GetFloat("BattleCamera"));
		Assert.Equal("[G]Camera Move On", PlayMakerFSM.BroadcastHistory.Last());

		GameTestHost.Find<BattleUI>().PressBattle();
		Assert.True(Engine.RunUntil(() => atOver != null, 3000), "the battle did not end");
		// The handlers saw camera moves switched on at the start and off at the end; afterwards
		// the EasyTouchManager is gone and a pinch out leaves size and saved value equal.
		Assert.Equal(("[G]Camera Move On", "[G]Camera Move Off"), (atStart, atOver));
		Assert.Null(GameTestHost.Find<EasyTouchManager>());
		EasyTouch.Raise("On_PinchOut", new Gesture { deltaPinch = 50 });
		Assert.Equal(camera.orthographicSize, PlayerPrefs.GetFloat("BattleCamera"));
	}

	[Fact]
	public void AHitDealsAttAgainstDefUnlessDodgedAndLuckDoublesIt()
	{
		BattleContext battle = LoadTestBattle(0);
		SetMonsterValue spawner = GameTestHost.Find<SetMonsterValue>();
		// Each monster has 10000 HP, def 100 and the given dodge; prefab, visual and HP bar come
		// from the spawner.
		Monster Create(SideType side, float dodge) => battle.CreateMonster(new MonsterPreparationData { selfHp = 10000, selfHpMax = 10000, selfDef = 100, selfDodge = dodge },
			spawner.monsterPrefab, new MonsterSkillPropertyData(), spawner.monsterVisual[0], new Vector3(0, 0), "Monster", side, MonsterType.Near, 0, false, spawner.hpBarVisual[0], 0);
		Monster target = Create(SideType.Ally, 0f), dodger = Create(SideType.Ally, 1f);
		Create(SideType.Opponent, 0f);
		battle.GamePlayStart();

		// 300 against def 100: 300 * 300 / (300 + 100) = 225; luck 1 doubles it, dodge 1 misses.
		target.TakeHit(300, 0f);
		Assert.Equal(10000 - 225, target.Hp);
		target.TakeHit(300, 1f);
		Assert.Equal(10000 - 225 - 450, target.Hp);
		SkillProperty skill = new GameObject("Skill").AddComponent<SkillProperty>();
		skill.skillAtt = 300;
		skill.skillHitCount = 2;
		// A skill of att 300 with 2 hits deals 2 × 225 = 450 without luck, so the loss is 225 +
		// 450 + 450 = 1125.
		target.AttackedBySkill(skill);
		Assert.Equal(10000 - 1125, target.Hp);
		dodger.TakeHit(300, 1f);
		Assert.Equal(10000, dodger.Hp);
		// The ally total holds the two created allies, 10000 each, so 20000 less the 1125 lost,
		// which the UI also shows as deducted; the dodger lost nothing.
		Assert.Equal((1125f, 20000f - 1125), (GameTestHost.Find<BattleUI>().allyTotalDeducedHp, battle._allyHpCurrent));
	}

	[Fact]
	public void ADeadMonsterLeavesItsCircleAndItsSummonersBringItBack()
	{
		BattleContext battle = LoadTestBattle(10);
		foreach (Monster monster in battle.GetMonsterList(SideType.Ally).Concat(battle.GetMonsterList(SideType.Opponent)))
			monster.GetComponent<MonsterPreparation>().moveSpeed = 0;
		Monster victim = battle.GetMonsterList(SideType.Ally)[0];
		MonsterPreparation preparation = victim.GetComponent<MonsterPreparation>();
		// The victim is made captain both in its preparation and in its SetMonsterValue context
		// entry; its death is checked against the second captain icon.
		preparation.selfIsCaptian = true;
		GameTestHost.Find<SetMonsterValue>().RefMonsterAndSummonerContext[preparation.monsterContextNumber].monsterIsCaptain = true;
		MagicCircle circle = victim.selfMagicCircle;
		BattleUI ui = GameTestHost.Find<BattleUI>();
		battle.GamePlayStart();
		float hp = victim.Hp;

		Kill(victim);
		Assert.DoesNotContain(victim, battle.GetMonsterList(SideType.Ally));
		Assert.Null(circle.targetMonster);
		Assert.True(ui.playerCaptainIcon02.gameObject.activeSelf);
		Assert.Equal(hp, ui.allyTotalDeducedHp);

		// Within 900 the circle holds a new monster named MonsterReborn on the same circle with
		// the victim's former HP, and the captain icon and deducted HP return to before.
		Assert.True(Engine.RunUntil(() => circle.targetMonster != null, 900), "the circle brought no monster back");
		Monster reborn = circle.targetMonster;
		Assert.Equal(("MonsterReborn", circle, hp), (reborn.name, reborn.selfMagicCircle, reborn.Hp));
		Assert.Contains(reborn, battle.GetMonsterList(SideType.Ally));
		Assert.False(ui.playerCaptainIcon02.gameObject.activeSelf);
		Assert.Equal(0f, ui.allyTotalDeducedHp);
	}

	[Fact]
	public void TheBattleEndsOnceWhenASideHasNoUnitLeftWithStarsByTheAllyHpKept()
	{
		// Each pair is a share of the starting ally HP and the stars expected: 2 kills no ally and
		// gives 3 stars, 0 kills every ally and gives -1, a loss.
		foreach ((float mark, int stars) in new[] { (2f, 3), (0.75f, 2), (0.5f, 1), (0.25f, 0), (0f, -1) })
		{
			BattleContext battle = LoadTestBattle(10);
			List<BattleOverEventArgs> results = new List<BattleOverEventArgs>();
			battle.BattleOver += (sender, e) => { Assert.Same(battle, sender); results.Add(e); };
			battle.GamePlayStart();
			// Kills go on while the total is at least mark × start, summoners first since false
			// sorts before true; with mark 0.75 and no unit above 25 %, the total ends between 50
			// % and 75 %, worth 2 stars.
			float start = battle._allyHpCurrent;
			// Allies die (summoners first) until their total is below the mark; no unit holds 25 % of it.
			foreach (BattleUnit unit in Units(SideType.Ally).OrderBy(u => u is Monster))
				if (battle._allyHpCurrent >= mark * start)
					Kill(unit);
			foreach (BattleUnit unit in Units(SideType.Opponent))
				Kill(unit);
			// Single checks that the battle ended exactly once though kills went on after the end;
			// the handler also checks that the sender is the battle.
			Assert.Equal((true, stars), (Assert.Single(results).IsBattleOver, results[0].BattleResultStar));
		}
	}
}
