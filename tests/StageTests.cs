// The world map, the stage list (normal and elite), starting a battle from a stage and coming back, the level star
// reward, a stage's reset, and the unlocks announced when the stage view opens again.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Nodes;
using HutongGames.PlayMaker;
using NordeLin;
using NordeLin.Common;
using NordeLin.Data;
using NordeLin.Preparation.PlayMaker.Action;
using Parse;
using UnityEngine;
using Xunit;

public class StageTests
{
	/// <summary>
	/// Finds the MapLevelViewModel again on every read, so after a scene reload it returns the
	/// context of the view that now exists, not one kept from an earlier scene.
	/// </summary>
	static MapLevelHudContext Map { get { return GameTestHost.Find<MapLevelViewModel>().HudContext; } }

	/// <summary>
	/// Like Map, this is looked up on each read; the battle test relies on it to get a different
	/// context instance once Preparation has been loaded again.
	/// </summary>
	static StageSelectionHudContext Stages { get { return GameTestHost.Find<StageSelectionViewModel>().HudContext; } }

	/// <summary>
	/// Position is the zero-based place on the world map: position 0 selects the island whose Index
	/// is 1, and position 1 selects level 2.
	/// </summary>
	static StageSelectionHudContext OpenLevel(int position)
	{
		Map.MapLevelInfos.GetItem(position).LevelSelected();
		return Stages;
	}

	static List<string> BroadcastsSince(int seen)
	{
		// Cuts each history entry after the "Preparation/ " marker, which is 13 characters long,
		// so "...Preparation/ StageMenu/ AttackConfirm" becomes "StageMenu/ AttackConfirm"; `seen`
		// is a count taken earlier, so only later broadcasts are kept.
		return PlayMakerFSM.BroadcastHistory.Skip(seen).Select(e => e.Substring(e.IndexOf("Preparation/ ") + 13)).ToList();
	}

	static IDictionary<string, object> LastCall(string name)
	{
		// Returns the parameters of the most recent call with this name; Last throws if no such
		// call was made, which fails the test.
		return ParseCloud.Calls.Last(c => c.Name == name).Parameters;
	}

	/// <summary>A player further on, from the test's own server file: legion level 5, flag 1, level 1 fully starred
	/// in both modes (reward step 1 taken), level 2 with stage 1 at 2 stars.</summary>
	static DataManager StartProgressedPlayer()
	{
		// The test output's Parse/server.json is read with comments skipped, so a commented file
		// still parses.
		JsonNode doc = JsonNode.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Parse", "server.json")), null,
			new JsonDocumentOptions { CommentHandling = JsonCommentHandling.Skip });
		// The rows a new player is given; the edits below change only this parsed copy, not the
		// file on disk.
		JsonNode rows = doc["newPlayerRows"];
		rows["PlayerBasic"][0]["level"] = 5;
		rows["PlayerBasic"][0]["flag"] = 1;
		// Level 1 has a normal record at reward step 1 and an elite record at step 0, and level 2
		// has a normal record; the stage list later shows LevelRewardState 1 in normal mode and 0
		// in elite.
		rows["PlayerLevelRecord"] = JsonNode.Parse("[{\"levelIndex\":1,\"mode\":0,\"rewardStep\":1},{\"levelIndex\":1,\"mode\":1,\"rewardStep\":0},{\"levelIndex\":2,\"mode\":0,\"rewardStep\":0}]");
		JsonArray stages = new JsonArray();
		// Twenty level-1 records, ten stages in each of the two modes, each at rank 3: 10 × 3 = 30
		// stars per mode and 60 on the level, the Rank the owned island shows.
		for (int mode = 0; mode < 2; mode++)
			for (int stage = 1; stage <= 10; stage++)
				stages.Add(JsonNode.Parse("{\"levelIndex\":1,\"mode\":" + mode + ",\"stageIndex\":" + stage + ",\"rank\":3,\"winCount\":2,\"resetCount\":0}"));
		// Level 2 stage 1 at rank 2 is why the second island shows Rank 2 and the level-2 list
		// shows 2 normal stars.
		stages.Add(JsonNode.Parse("{\"levelIndex\":2,\"mode\":0,\"stageIndex\":1,\"rank\":2,\"winCount\":0,\"resetCount\":0}"));
		rows["PlayerStageRecord"] = stages;
		string file = Path.Combine(Path.GetTempPath(), "stage-tests-server.json");
		File.WriteAllText(file, doc.ToJsonString());
		// The variable is set before StartGame so that the server setup started there reads this
		// file instead of the default.
		Environment.SetEnvironmentVariable(ParseServer.FileVariable, file);
		// The finally block clears the variable and deletes the file even when StartGame's assert
		// fails, so the next start in this process does not point at this file; the rows must
		// already be loaded by the time StartGame returns.
		try { return GameTestHost.StartGame(); }
		finally
		{
			Environment.SetEnvironmentVariable(ParseServer.FileVariable, null);
			File.Delete(file);
		}
	}

	// ---- one test a job ----

	[Fact]
	public void WorldMapShowsTheLevelsIslandAndSelectingItOpensItsStageList()
	{
		// A new player, with no progress records, on the default server data.
		DataManager dataManager = GameTestHost.StartGame();

		MapLevelInfoItem island = Map.MapLevelInfos.GetItem(0);
		Assert.Equal(1, Map.MapLevelInfos.Count);
		Assert.Equal(1, Map.WorldState);
		Assert.True(island.Unlocked);
		// MaxRank 60 is the same number a fully starred level reaches in the progressed tests (2
		// modes × 10 stages × 3 stars); a new player has Rank 0 and does not own the level.
		Assert.Equal((1, "Sky Island_01", "Military Flag_Enemy", 0, 60, false),
			(island.Index, island.IslandAtlasName, island.FlagAtlasName, island.Rank, island.MaxRank, island.OwnThisLevel));

		// Taking the count first limits the comparison below to broadcasts caused by the
		// selection.
		int seen = PlayMakerFSM.BroadcastHistory.Count;
		island.LevelSelected();

		// The map item at position 0 selects level 1; SelectedLevel holds the level index, not the
		// map position.
		Assert.Equal(1, dataManager.SelectedLevel);
		Assert.Equal(new[] { "StageMenu/ ToggleLastStage" }, BroadcastsSince(seen));
		Assert.Equal("Aeston", Stages.Title);
		Assert.Empty(Engine.Exceptions);
	}

	[Fact]
	public void StageListShowsTheLevelsStagesFromTheRewardTableAndTheRecordsAndSelectsAStage()
	{
		DataManager dataManager = GameTestHost.StartGame();
		StageSelectionHudContext stages = OpenLevel(0);

		Assert.Equal(("Aeston", "Sky Island_01", 120, 0, false), (stages.Title, stages.IslandAtlasName, stages.CurrentAp, stages.LevelNormalStarAmount, stages.OwnThisLevel));
		StageInfoItem first = stages.StageInfos.GetItem(0);
		Assert.True(first.Unlocked);
		// RemainingBattleCount is 0 for a new player; the later tests show it equals the record's
		// win count (8 after a win count of 8), not the limit minus wins.
		Assert.Equal(("Stage 1", 5, 8, 0, "Star_00", "Stage_Normal", 5), (first.Title, first.CostAp, first.MaxBattleCount, first.RemainingBattleCount, first.RankAtlasName, first.BackgroundAtlasName, first.CostCrystal));
		Assert.Equal(new[] { 100, 300, 100, 1 }, Enumerable.Range(0, 4).Select(i => first.StageRewards.GetItem(i).Amount));
		// Negated so the list reads as "locked": only stage 1 is open for a new player.
		Assert.Equal(new[] { false, true, true, true, true, true, true, true, true, true }, Enumerable.Range(0, 10).Select(i => !stages.StageInfos.GetItem(i).Unlocked));
		Assert.Equal("BOSS", stages.StageInfos.GetItem(3).Title);

		int seen = PlayMakerFSM.BroadcastHistory.Count;
		first.SelectStage();
		Assert.Equal(0, stages.StageInfos.SelectedIndex);
		// SelectStage also passes its zero-based index as the FSM event's int data.
		Assert.Equal(0, Fsm.EventData.IntData);
		Assert.Equal(new[] { "Toggle/ LevelStage" }, BroadcastsSince(seen));
		Assert.Empty(Engine.Exceptions);
	}

	[Fact]
	public void StartingABattleLoadsTheBattleWithThePlayersTeamAndBackInPreparationTheStageListShowsTheServersRecord()
	{
		DataManager dataManager = GameTestHost.StartGame();
		StageSelectionHudContext stages = OpenLevel(0);
		stages.StageInfos.GetItem(0).SelectStage();
		PlayerPrefs.SetInt("TutorialBattleStep", 1); // the battle tutorial is behind this player (the tutorial FSM sets it)
		// Selecting the news marks it read, which is why after the battle it comes back with
		// IsOpen 1 and IsGet false.
		GameTestHost.Find<NewsViewModel>().HudContext.NewsInfos.GetItem(0).SelectNews();

		int seen = PlayMakerFSM.BroadcastHistory.Count;
		stages.StartBattling();
		Assert.True(Engine.RunUntil(() => Application.loadedLevelName == "Battle", 300), "the Battle scene was not loaded");

		// checkAp is false because NeedSyncAp is not set; the AP test shows it becomes true when
		// that pref is 1.
		Assert.Equal(new Dictionary<string, object> { { "levelIndex", 1 }, { "mode", 0 }, { "stageIndex", 1 }, { "checkAp", false } }, LastCall("startBattle"));
		Assert.Contains("StageMenu/ AttackConfirm", BroadcastsSince(seen));
		// The snapshot StartBattling saves before leaving; for a new player both values are 1.
		Assert.Equal((1, 1), (PlayerPrefs.GetInt("LockLegionLevel"), PlayerPrefs.GetInt("LockStageAmount")));
		Engine.Step(5);
		// The DataManager is kept across the scene load, so the same instance is found in Battle.
		Assert.Same(dataManager, GameTestHost.Find<DataManager>());
		BattleUI battleUI = GameTestHost.Find<BattleUI>();
		Assert.Equal(dataManager.GetPlayerInFormationMonsterList().Count, UnityEngine.Object.FindObjectsOfType<Monster>().Count(m => m.whichSide == SideType.Ally));
		Assert.Equal(dataManager.GetMonsterAbilityAll(101).IconSpriteName, battleUI.playerCaptainIcon01.spriteName);

		battleUI.PressBattle();
		// Waits up to 3000 frames for both the win report call and the result panel.
		Assert.True(Engine.RunUntil(() => ParseCloud.Calls.Any(c => c.Name == "winBattleMoreCont") && battleUI.gamePlayResultAll.activeSelf, 3000), "the battle was not won and reported");

		// Kept by reference so the wait below can tell that a new record collection was loaded
		// from the server.
		object recordsAfterBattle = dataManager.PlayerStageRecordCollection;
		battleUI.PressHome();
		Engine.Step(1);
		Assert.Equal("Preparation", Application.loadedLevelName);
		StageSelectionHudContext stagesAgain = Stages;
		Assert.NotSame(stages, stagesAgain);
		// Needs both a replaced collection and a rebuilt list of ten stages before the record is
		// read.
		Assert.True(Engine.RunUntil(() => dataManager.PlayerStageRecordCollection != recordsAfterBattle && stagesAgain.StageInfos.Count == 10, 600),
			"the stage records were not queried again");

		Assert.Equal(1, dataManager.SelectedLevel);
		// Single also asserts there is exactly one record for level 1, normal mode, stage 1.
		var serverRecord = dataManager.GetPlayerStageRecord(1, 0, 1).Single();
		StageInfoItem first = stagesAgain.StageInfos.GetItem(0);
		Assert.Equal((true, serverRecord.WinCount, "Star_00"), (first.Unlocked, first.RemainingBattleCount, first.RankAtlasName));

		// The news is asked for again: the inbox holds the read, unclaimed row, and its claim still works.
		Assert.True(Engine.RunUntil(() => GameTestHost.Find<NewsViewModel>().HudContext.NewsInfos.Count == 1, 300), "the news was not queried again");
		NewsInfoItem news = GameTestHost.Find<NewsViewModel>().HudContext.NewsInfos.GetItem(0);
		Assert.Equal(("Welcome", 1, false, true), (news.Name, news.IsOpen, news.IsGet, GameTestHost.Find<BasicInfoViewModel>().HudContext.HasNews));
		news.GetNewsReward();
		GameTestHost.RunUntilBroadcast("News/ RewardClaimConfirm");
		Assert.Empty(Engine.Exceptions);
	}

	// ---- the rules they rest on ----

	[Fact]
	public void RecordsDecideTheIslandsRanksTheOwnedLevelsFlagAndTheStageListsStars()
	{
		DataManager dataManager = StartProgressedPlayer();

		// Two islands: the owned level 1 and level 2, which the records reach.
		Assert.Equal(2, Map.MapLevelInfos.Count);
		MapLevelInfoItem owned = Map.MapLevelInfos.GetItem(0), next = Map.MapLevelInfos.GetItem(1);
		Assert.Equal((60, true, "Military Flag_01"), (owned.Rank, owned.OwnThisLevel, owned.FlagAtlasName));
		Assert.Equal((2, 2, false, "Military Flag_Enemy", "Sky Island_03"), (next.Index, next.Rank, next.OwnThisLevel, next.FlagAtlasName, next.IslandAtlasName));

		StageSelectionHudContext stages = OpenLevel(0);
		// 30 stars in each mode; LevelRewardState 1 equals the normal record's reward step.
		Assert.Equal((30, 30, 30, true, "Military Flag_01", 1), (stages.LevelNormalStarAmount, stages.LevelEliteStarAmount, stages.LevelCurrentModeStarAmount,
			stages.OwnThisLevel, stages.FlagAtlasName, stages.LevelRewardState));
		Assert.All(Enumerable.Range(0, 10).Select(i => stages.StageInfos.GetItem(i)), s => Assert.Equal((true, "Star_03"), (s.Unlocked, s.RankAtlasName)));

		// LevelSelected takes the level index directly; level 3 has no records, so the values drop
		// to zero instead of keeping level 1's.
		dataManager.LevelSelected(3); // no records: nothing stays from level 1
		Assert.Equal((0, 0, 0, false), (stages.LevelNormalStarAmount, stages.LevelCurrentModeStarAmount, stages.LevelRewardState, stages.StageInfos.GetItem(0).Unlocked));

		stages = OpenLevel(1);
		// Level 2's stage numbering continues after level 1's ten stages, so its first stage is
		// "Stage 11".
		Assert.Equal(("Runeville", 2, false), (stages.Title, stages.LevelNormalStarAmount, stages.OwnThisLevel));
		Assert.Equal((true, "Stage 11", false), (stages.StageInfos.GetItem(0).Unlocked, stages.StageInfos.GetItem(0).Title, stages.StageInfos.GetItem(1).Unlocked));
		Assert.Empty(Engine.Exceptions);
	}

	[Fact]
	public void EliteModeShowsTheLevelsEliteStagesAndTheTutorialActionSelectsStageAndMode()
	{
		DataManager dataManager = StartProgressedPlayer();
		StageSelectionHudContext stages = OpenLevel(0);

		stages.EliteModeSelected();
		StageInfoItem first = stages.StageInfos.GetItem(0);
		// Elite stages cost 8 AP and 10 crystals, against 5 and 5 for normal stage 1; the reward
		// state drops to 0 from the elite record's step.
		Assert.Equal(("Elite 1", 1, 8, "Stage_Elite", 10), (first.Title, first.Mode, first.CostAp, first.BackgroundAtlasName, first.CostCrystal));
		Assert.Equal(0, stages.LevelRewardState);

		// The tutorial action switches back to normal mode; StageIndex 3 becomes SelectedIndex 2
		// in the list and stageIndex 3 in the server call.
		new TutorialStageSelect { StageIndex = new FsmInt { Value = 3 }, ModeIndex = new FsmInt { Value = 0 } }.OnEnter();
		Assert.Equal(ELevelMode.Normal, GameTestHost.Find<StageSelectionModel>().SelectedMode);
		Assert.Equal((2, "Stage 1"), (stages.StageInfos.SelectedIndex, stages.StageInfos.GetItem(0).Title));
		stages.StartBattling();
		Engine.Step(3);
		Assert.Equal(new Dictionary<string, object> { { "levelIndex", 1 }, { "mode", 0 }, { "stageIndex", 3 }, { "checkAp", false } }, LastCall("startBattle"));
	}

	[Fact]
	public void WithoutTheStagesApNoBattleIsAskedForAndAPendingApSyncIsAskedOfTheServer()
	{
		DataManager dataManager = GameTestHost.StartGame();
		StageSelectionHudContext stages = OpenLevel(0);
		stages.StageInfos.GetItem(0).SelectStage();
		// Stage 1 costs 5 AP, so 4 is one short and the battle is refused locally without a server
		// call.
		dataManager.PlayerBasic.RemainingAp = 4;

		int seen = PlayMakerFSM.BroadcastHistory.Count;
		stages.StartBattling();
		Engine.Step(5);
		Assert.Equal(new[] { "StageMenu/ NeedMoreEnergy" }, BroadcastsSince(seen));
		Assert.DoesNotContain(ParseCloud.Calls, c => c.Name == "startBattle");

		// Exactly the cost is enough; with NeedSyncAp at 1 the call asks the server to check AP.
		dataManager.PlayerBasic.RemainingAp = 5;
		PlayerPrefs.SetInt("NeedSyncAp", 1);
		ParseCloud.SetReply("startBattle", new Dictionary<string, object> { { "success", true }, { "remainingAp", 0 } });
		stages.StartBattling();
		Assert.True(Engine.RunUntil(() => Application.loadedLevelName == "Battle", 300));
		Assert.Equal(true, LastCall("startBattle")["checkAp"]);
		// The reply's remainingAp of 0 replaces the local value, and the pending sync flag is
		// cleared.
		Assert.Equal((0, 0), (dataManager.PlayerBasic.RemainingAp, PlayerPrefs.GetInt("NeedSyncAp")));
	}

	[Theory]
	[InlineData("noEnoughAp", "StageMenu/ NeedMoreEnergy")]
	[InlineData("noMonsterAssigned", "StageMenu/ NeedFormationAssign")]
	[InlineData("canNotAccessStage", "Message/ ServerDataError")]
	public void AStartBattleRefusalIsShownAndThePlayerStaysInPreparation(string error, string message)
	{
		GameTestHost.StartGame();
		StageSelectionHudContext stages = OpenLevel(0);
		stages.StageInfos.GetItem(0).SelectStage();
		// Each server error flag maps to its own message broadcast, and none of them loads the
		// battle.
		ParseCloud.SetReply("startBattle", new Dictionary<string, object> { { error, true } });

		int seen = PlayMakerFSM.BroadcastHistory.Count;
		stages.StartBattling();
		GameTestHost.RunUntilBroadcast(message);
		// Extra frames give any scene load that might follow the refusal time to happen before the
		// checks.
		Engine.Step(5);

		Assert.Equal("Preparation", Application.loadedLevelName);
		Assert.DoesNotContain("StageMenu/ AttackConfirm", BroadcastsSince(seen));
	}

	[Fact]
	public void TheLevelStarRewardComesFromLevelStarBonusDBAndClaimingItTakesTheNextStepAndKeepsTheLevelOpen()
	{
		DataManager dataManager = StartProgressedPlayer();
		StageSelectionHudContext stages = OpenLevel(0);
		// Single also asserts there is exactly one bonus row for level 1 in normal mode.
		LevelStarBonusDB bonus = LevelStarBonusDB.db.Values.Single(b => b.LevelID == 1 && b.LevelMode == 0);

		LevelRewardItem second = stages.LevelRewardInfos.GetItem(1);
		Assert.Equal((bonus.OwnedStarClaim2, bonus.Claim2Bonus1Amount, bonus.Claim2Bonus2Amount), (second.StarAmount, second.Amount, second.Amount2));
		Assert.Equal(dataManager.GetItemAll(bonus.Claim2Bonus1ID).AtlasName, second.IconAtlasName);

		stages.ClaimLevelReward();
		GameTestHost.RunUntilBroadcast("StageMenu/ LevelRewardClaimConfirm");
		// Reward step 1 is already taken, so the claim asks for step 2.
		Assert.Equal(new Dictionary<string, object> { { "levelIndex", 1 }, { "mode", 0 }, { "stepToTake", 2 } }, LastCall("takeLevelReward"));
		// The test reads the LevelSwtich pref returning to 0 within 60 frames as the level records
		// having been refreshed.
		Assert.True(Engine.RunUntil(() => PlayerPrefs.GetInt("LevelSwtich") == 0, 60), "the level records were not refreshed");
		Assert.Equal((1, "Aeston"), (dataManager.SelectedLevel, stages.Title));

		// A refusal from the server is shown as the generic data error.
		ParseCloud.SetReply("takeLevelReward", new Dictionary<string, object> { { "noEnoughRank", true } });
		stages.ClaimLevelReward();
		GameTestHost.RunUntilBroadcast("Message/ ServerDataError");
		Assert.Empty(Engine.Exceptions);
	}

	[Fact]
	public void ResettingAStagesWinCountCostsCrystalsAndShowsTheServersRecordAgain()
	{
		DataManager dataManager = GameTestHost.StartGame();
		StageSelectionHudContext stages = OpenLevel(0);
		// 8 is stage 1's MaxBattleCount; the record is changed locally and NormalModeSelected
		// rebuilds the list so the item reflects it.
		dataManager.GetPlayerStageRecord(1, 0, 1).Single().WinCount = 8; // the stage's battle limit used up
		stages.NormalModeSelected();
		StageInfoItem first = stages.StageInfos.GetItem(0);
		Assert.Equal((true, 8, 5), (first.OverAttackCount, first.RemainingBattleCount, first.CostCrystal));

		// Four crystals is one below the reset cost of 5, so the refusal happens locally without a
		// server call.
		dataManager.PlayerBasic.Crystal = 4;
		int seen = PlayMakerFSM.BroadcastHistory.Count;
		first.ResetStageWinCount();
		Assert.Equal(new[] { "Dialogue/ NeedMoreCrystal" }, BroadcastsSince(seen));
		Assert.DoesNotContain(ParseCloud.Calls, c => c.Name == "stageReset");

		dataManager.PlayerBasic.Crystal = 100;
		// 95 is the 100 crystals less the 5 the reset costs.
		ParseCloud.SetReply("stageReset", new Dictionary<string, object> { { "success", true }, { "crystal", 95 } });
		first.ResetStageWinCount();
		GameTestHost.RunUntilBroadcast("StageMenu/ ResetBattleConfirm");
		Assert.Equal(new Dictionary<string, object> { { "levelIndex", 1 }, { "mode", 0 }, { "stageIndex", 1 } }, LastCall("stageReset"));
		Assert.Equal((95, 5, 0), (dataManager.PlayerBasic.Crystal, PlayerPrefs.GetInt("Quest10"), PlayerPrefs.GetInt("CousumeCrystal")));
		// Polls the same item, so the list updates its existing entries in place when the records
		// are queried again.
		Assert.True(Engine.RunUntil(() => !first.OverAttackCount, 30), "the stage records were not queried again");
		Assert.Equal(0, first.RemainingBattleCount);
	}

	[Fact]
	public void ReopeningTheStageViewAfterABattleReselectsTheStageAndAnnouncesWhatTheRecordsUnlocked()
	{
		// Every snapshot value below is lower than what the progressed records hold (legion level
		// 5, 21 stage records, 30 normal stars, 60 stars on level 1); the test expects the unlock
		// broadcasts from that gap.
		DataManager dataManager = StartProgressedPlayer();
		// The snapshot StartBattling saved before the battle, the stage view's flag (the scene's FSM sets it) and the
		// selection the kept DataManager still holds.
		foreach (var pref in new Dictionary<string, int> { { "LockLegionLevel", 1 }, { "LockStageAmount", 20 }, { "LockNormalStarAmount", 27 },
			{ "LockLevelStarAmount", 57 }, { "StageSelection", 1 }, { "LevelIndex", 1 } })
			PlayerPrefs.SetInt(pref.Key, pref.Value);
		// Stage 3 in normal mode, which the reopened view shows as SelectedIndex 2.
		dataManager.ModeSelected(0);
		dataManager.StageSelected(3);

		int seen = PlayMakerFSM.BroadcastHistory.Count;
		// The action is entered directly, and ten frames give the view time to open and send its
		// broadcasts.
		new OpenStageSelectView().OnEnter();
		Engine.Step(10);

		// The exact order matters: the unlock animation comes first, then the view toggles, then
		// the shop, temple, elite and ownership unlocks.
		Assert.Equal(new[] { "StageMenu/ OpenStageUnlockAnimation", "Toggle/ LevelStageTab", "Toggle/ LevelStage", "View/ StageSelectionON",
			"StageMenu/ OpenUnlockShop", "StageMenu/ OpenUnlockTemple", "StageMenu/ OpenUnlockLevelElite", "StageMenu/ OpenOwnThisLevel" }, BroadcastsSince(seen));
		Assert.Equal(2, Stages.StageInfos.SelectedIndex);
		Assert.Empty(Engine.Exceptions);
	}
}
