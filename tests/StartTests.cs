// The start: the first launch signs the device up and loads the player's data, a later launch logs the kept user in,
// the revision check, the server replies' rules and the 30-s watchdog, and the PlayMaker reads of the player's data.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Nodes;
using HutongGames.PlayMaker;
using NordeLin;
using NordeLin.Common;
using NordeLin.Common.PlayMaker.Action;
using Parse;
using UnityEngine;
using Xunit;

/// <summary>
/// Drives the first scene and Preparation on the test engine and checks the cloud calls in order,
/// the DataManager events, the PlayMaker broadcasts and the player's data. ParseCloud.Calls,
/// PlayMakerFSM.BroadcastHistory and Engine are shared static state, so each test starts from
/// StartGame or LoadFirstScene.
/// </summary>
public class StartTests
{
	/// <summary>
	/// Compared as the whole broadcast name, prefix included, so a change in the HUD path breaks
	/// the watchdog tests.
	/// </summary>
	const string NeedConnect = "[G] HUD/ Preparation/ Message/ NeedConnect";
	/// <summary>
	/// The first ten events other than PlayerBasicUpdated must come in exactly this order, so
	/// reordering or adding an event changes the expected sequence.
	/// </summary>
	static readonly string[] CollectionEvents =
	{
		"PlayerOwnedMonsterUpdated", "PlayerOwnedItemUpdated", "PlayerOwnedQuestUpdated", "PlayerOwnedSummonerUpdated",
		"PlayerLevelRecordUpdated", "PlayerStageRecordUpdated", "PostNewsUpdated", "PlayerNewsUpdated",
		"PlayerBuildingUpdated", "PlayerRefreshedMonsterUpdated",
	};

	/// <summary>The first scene as the host builds it, with DataManager's plain events logged by name; a revision reply must be set before it wakes.</summary>
	static DataManager LoadFirstScene(List<string> events, object revisionReply = null)
	{
		// Reset comes first so that the scene registrations and the revision reply set after it
		// are not cleared again.
		Engine.Reset();
		Scenes.RegisterAll();
		if (revisionReply != null)
			ParseCloud.SetReply("revision", revisionReply);
		Application.LoadLevel(0);
		DataManager dataManager = GameTestHost.Find<DataManager>();
		// Only events typed exactly as EventHandler are hooked, so generic EventHandler<T> events
		// are not logged. Each lambda records its own name because a foreach variable is fresh on
		// each pass. Anything raised while level 0 loads is not recorded.
		foreach (EventInfo e in typeof(DataManager).GetEvents())
			if (e.EventHandlerType == typeof(EventHandler))
				e.AddEventHandler(dataManager, new EventHandler((sender, args) => events.Add(e.Name)));
		return dataManager;
	}

	static void LoadPreparation(List<string> events)
	{
		Application.LoadLevel("Preparation");
		// Fails the test if AllDataLoaded is not logged within the 2000 limit.
		Assert.True(Engine.RunUntil(() => events.Contains("AllDataLoaded"), 2000), "AllDataLoaded was not raised");
		// The extra steps let calls made after AllDataLoaded, such as syncAp, reach
		// ParseCloud.Calls before the asserts.
		Engine.Step(5);
	}

	[Fact]
	public void FirstLaunchSignsUpLoadsThePlayersDataThenAllDataLoadedThenSyncsAp()
	{
		var events = new List<string>();
		DataManager dataManager = LoadFirstScene(events);
		// Starts true, so if the handler never runs the later Assert.False fails as well.
		bool syncedBeforeAllDataLoaded = true;
		dataManager.AllDataLoaded += (sender, e) => syncedBeforeAllDataLoaded = ParseCloud.Calls.Any(c => c.Name == "syncAp");
		LoadPreparation(events);

		Assert.Equal(SystemInfo.deviceUniqueIdentifier, ParseUser.CurrentUser.Username);
		// setupInitialCreation appears only here; the later-launch test expects the same list
		// without it.
		Assert.Equal(new[] { "revision", "setupInitialCreation", "checkNews", "dataReset", "syncAp" }, ParseCloud.Calls.Select(c => c.Name));
		string[] others = events.Where(e => e != "PlayerBasicUpdated").ToArray();
		Assert.Equal(CollectionEvents, others.Take(10)); // raised together once all replies are in; later replies (dataReset's stage query) raise their own
		Assert.Equal("AllDataLoaded", others.Last());
		Assert.False(syncedBeforeAllDataLoaded);
		Assert.Equal(1, GameTestHost.Find<BasicInfoViewModel>().HudContext.Level);
		Assert.Equal(1000, GameTestHost.Find<CurrencyInfoViewModel>().HudContext.Gold);
		// With no revision reply set, no Common message such as ClientNeedUpdate may be shown.
		Assert.DoesNotContain(PlayMakerFSM.BroadcastHistory, e => e.StartsWith("[G] HUD/ Common/ "));
		Assert.Empty(Engine.Exceptions);
	}

	[Fact]
	public void LaterLaunchWithTheUserCachedLogsInLoadsThePlayersDataThenAllDataLoaded()
	{
		var events = new List<string>();
		LoadFirstScene(events);
		// Signing up first gives ParseUser a current user. The step lets the asynchronous sign-up
		// complete before Preparation loads.
		new ParseUser { Username = SystemInfo.deviceUniqueIdentifier, Password = "earlier launch" }.SignUpAsync(); // the SDK keeps the user
		Engine.Step();
		PlayerPrefs.SetInt("ServerAllData", 1);
		LoadPreparation(events);

		Assert.Equal(new[] { "revision", "checkNews", "dataReset", "syncAp" }, ParseCloud.Calls.Select(c => c.Name));
		Assert.Equal(CollectionEvents, events.Where(e => e != "PlayerBasicUpdated").Take(10));
	}

	[Fact]
	public void RevisionReplyAsksForAClientUpdateAndForSupport()
	{
		// The restrain value 1 is expected to reach Fsm.EventData.IntData, after both broadcasts
		// have gone out in this order.
		LoadFirstScene(new List<string>(), new Dictionary<string, object> { { "success", true }, { "clientUpgrade", true }, { "restrain", 1 } });
		Engine.Step(3);

		Assert.Equal(new[] { "[G] HUD/ Common/ ClientNeedUpdate", "[G] HUD/ Common/ PlayerNeedSupport" }, PlayMakerFSM.BroadcastHistory);
		Assert.Equal(1, Fsm.EventData.IntData);
	}

	[Fact]
	public void AReplyWithNeitherSuccessNorAnErrorKeyLetsTheWatchdogBroadcastNeedConnectOnceAfter30Seconds()
	{
		DataManager dataManager = GameTestHost.StartGame();
		// The reply carries neither `success` nor an error key, so it counts as neither outcome.
		ParseCloud.SetReply("buyItem", new Dictionary<string, object> { { "crystal", 90 } });
		dataManager.BuyItem("11111", 1, 0);

		// At 30 frames a second this is 29 s, just under the 30-s limit. The 60 s that follow
		// bring the total to 89 s, and NeedConnect must still appear only once.
		Engine.Step(29 * 30);
		Assert.DoesNotContain(NeedConnect, PlayMakerFSM.BroadcastHistory);
		Engine.Step(60 * 30);
		Assert.Single(PlayMakerFSM.BroadcastHistory, NeedConnect);
		// Crystal stays at the starting 100, so the reply's 90 is not applied.
		Assert.Equal(100, dataManager.PlayerBasic.Crystal);
	}

	[Fact]
	public void CommonPlayMakerReadsFillTheirVariablesFromThePlayersData()
	{
		DataManager dataManager = GameTestHost.StartGame();
		// Values other than the starting ones show that the reads come from PlayerBasic.
		dataManager.PlayerBasic.CurrentExp = 7;
		dataManager.PlayerBasic.RemainingAp = 90;
		// TutorialCompletion starts at -1, so reading 0 proves the action wrote it.
		var basic = new GetPlayerBasic { DisplayName = new FsmString(), Level = new FsmInt(), CurrentExp = new FsmInt(), RemainingAp = new FsmInt(), Gold = new FsmInt(), Crystal = new FsmInt(), TutorialCompletion = new FsmInt { Value = -1 } };
		var data = new GetPlayerData { Level = new FsmInt(), CurrentExp = new FsmInt(), ToNextLevelExp = new FsmInt(), CurrentEnergy = new FsmInt(), MaxEnergy = new FsmInt(), CoinAmount = new FsmInt(), CrystalAmount = new FsmInt() };
		var gear = new GetPlayerOwnedEquipmentCollectionCount { Count = new FsmInt() };
		// The tuple holds the same Fsm objects, so reading their Value after OnEnter sees what the
		// action wrote.
		var fsm = (basic.DisplayName, basic.Level, basic.CurrentExp, basic.RemainingAp, basic.Gold, basic.Crystal, basic.TutorialCompletion); // the FSM's own variables
		basic.OnEnter();
		data.OnEnter();
		gear.OnEnter();

		Assert.Equal(("", 1, 7, 90, 1000, 100, 0), (fsm.DisplayName.Value, fsm.Level.Value, fsm.CurrentExp.Value, fsm.RemainingAp.Value, fsm.Gold.Value, fsm.Crystal.Value, fsm.TutorialCompletion.Value));
		int toNextLevelExp = GameTestHost.Find<BasicInfoViewModel>().HudContext.ToNextLevelExp;
		Assert.True(toNextLevelExp > 0);
		// CurrentEnergy mirrors RemainingAp (90), while MaxEnergy is expected to be 120.
		Assert.Equal((1, 7, toNextLevelExp, 90, 120, 1000, 100), (data.Level.Value, data.CurrentExp.Value, data.ToNextLevelExp.Value, data.CurrentEnergy.Value, data.MaxEnergy.Value, data.CoinAmount.Value, data.CrystalAmount.Value));
		Assert.True(gear.Count.Value > 0);
		Assert.Equal(dataManager.GetPlayerOwnedGearList().Count, gear.Count.Value); // the starting items with a gear id (1xxxx)
		Assert.True(basic.Finished && data.Finished && gear.Finished);
	}

	// ---- rules the jobs rest on ----

	/// <summary>Success is the presence of `success` (its value is never read); error keys count only without it.</summary>
	[Theory]
	[InlineData("success notEnoughCurrency", "Dialogue/ BuyReqConfirm")]
	[InlineData("notEnoughCurrency", "Dialogue/ NeedMoreCrystal")]
	public void ReplyKeysDecideTheOutcomeByPresenceAndTheConfirmStopsTheWatchdog(string keys, string expected)
	{
		DataManager dataManager = GameTestHost.StartGame();
		// Every key maps to false: in "success notEnoughCurrency" the false success still wins,
		// which gives BuyReqConfirm.
		ParseCloud.SetReply("buyItem", keys.Split(' ').ToDictionary(k => k, k => (object)false));
		// Broadcasts from startup are skipped by counting them first.
		int seen = PlayMakerFSM.BroadcastHistory.Count;
		dataManager.BuyItem("11111", 1, 0);
		// 31 s is past the limit, so a watchdog that was still running would add NeedConnect and
		// make the filtered list longer than one.
		Engine.Step(31 * 30);

		Assert.Equal(new[] { "[G] HUD/ Preparation/ " + expected }, PlayMakerFSM.BroadcastHistory.Skip(seen).Where(e => e.Contains("Dialogue/") || e.Contains("Message/")));
	}

	[Fact]
	public void AReplyAfter30SecondsIsAppliedButShowsNoConfirm()
	{
		DataManager dataManager = GameTestHost.StartGame();
		ParseCloud.SetReply("buyItem", new Dictionary<string, object> { { "success", true }, { "crystal", 90 } });
		dataManager.BuyItem("11111", 1, 0);
		// One frame of 31 s takes the reply past the watchdog's limit.
		Engine.FrameStep = 31f; // the reply comes with the next frame, 31 s later
		Engine.Step();
		// Restored so that the next 30 steps make up one normal second.
		Engine.FrameStep = 1f / 30f;
		Engine.Step(30);

		Assert.Equal(90, dataManager.PlayerBasic.Crystal);
		Assert.Contains(NeedConnect, PlayMakerFSM.BroadcastHistory);
		Assert.DoesNotContain(PlayMakerFSM.BroadcastHistory, e => e.EndsWith("BuyReqConfirm"));
	}

	/// <summary>A Limit-1 class with no row (here PlayerBuilding) leaves one of the eleven replies missing:
	/// the collection events are held for good, while AllDataLoaded, which waits on no reply, still comes.</summary>
	[Fact]
	public void CollectionEventsWaitForAllElevenReplies()
	{
		// server.json may hold comments and trailing commas.
		var options = new JsonDocumentOptions { CommentHandling = JsonCommentHandling.Skip, AllowTrailingCommas = true };
		JsonNode server = JsonNode.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Parse", "server.json")), null, options);
		server["newPlayerRows"].AsObject().Remove("PlayerBuilding");
		// The process id keeps parallel test processes from writing the same file.
		string file = Path.Combine(Path.GetTempPath(), "server-without-building-" + Environment.ProcessId + ".json");
		File.WriteAllText(file, server.ToJsonString());
		// ParseServer reads the edited file through this variable. The finally block clears it and
		// deletes the file, so other tests get the standard data.
		Environment.SetEnvironmentVariable(ParseServer.FileVariable, file);
		try
		{
			var events = new List<string>();
			DataManager dataManager = LoadFirstScene(events);
			LoadPreparation(events);
			// Thirty more seconds show that the held events do not arrive late.
			Engine.Step(30 * 30);

			Assert.Null(dataManager.PlayerBuilding);
			Assert.NotNull(dataManager.PlayerRefreshedMonster);
			Assert.Equal(new[] { "AllDataLoaded" }, events.Where(e => e != "PlayerBasicUpdated"));
		}
		finally
		{
			Environment.SetEnvironmentVariable(ParseServer.FileVariable, null);
			File.Delete(file);
		}
	}
}
