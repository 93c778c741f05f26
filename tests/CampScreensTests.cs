// The camp screens (legion header, AP, currency, daily bonus, news, quests, crystal reward, options,
// leaderboard, event screens, tutorial hooks), run as a player would in the Preparation scene.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using NordeLin;
using NordeLin.Common;
using NordeLin.Data;
using NordeLin.ParseData.Player;
using HutongGames.PlayMaker;
using Parse;
using UnityEngine;
using Xunit;
using A = NordeLin.Preparation.PlayMaker.Action;

/// <summary>
/// The facts drive the camp's view models and PlayMaker actions directly. They read the results
/// from the HUD contexts, from ParseCloud.Calls and from PlayMakerFSM.BroadcastHistory.
/// </summary>
public class CampScreensTests
{
	/// <summary>
	/// Header and Currency look up their view model on every use, so each read sees the context as
	/// it is at that moment.
	/// </summary>
	static BasicInfoHudContext Header { get { return GameTestHost.Find<BasicInfoViewModel>().HudContext; } }
	static CurrencyInfoHudContext Currency { get { return GameTestHost.Find<CurrencyInfoViewModel>().HudContext; } }

	static IDictionary<string, object> LastCall(string name)
	{
		// Returns the parameters of the most recent call with this name. Enumerable.Last throws if
		// there was no such call.
		return ParseCloud.Calls.Last(c => c.Name == name).Parameters;
	}

	static int CallCount(string name)
	{
		return ParseCloud.Calls.Count(c => c.Name == name);
	}

	static bool Said(string eventEnding)
	{
		// Checks every broadcast made so far, not just the latest one.
		return PlayMakerFSM.BroadcastHistory.Any(e => e.EndsWith(eventEnding));
	}

	/// <summary>A row as the server's query would return it.</summary>
	static T Row<T>(params object[] fields) where T : ParseObject, new()
	{
		T row = new T();
		// The fields come in name and value pairs. An odd count makes fields[i + 1] throw
		// IndexOutOfRangeException on the last name.
		for (int i = 0; i < fields.Length; i += 2)
			row[(string)fields[i]] = fields[i + 1];
		return row;
	}

	/// <summary>DataManager raises one of its *Updated events, as it does when a query brings new rows.</summary>
	static void Raise(DataManager dataManager, string updatedEvent)
	{
		((EventHandler)typeof(DataManager).GetField(updatedEvent, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dataManager))(dataManager, EventArgs.Empty);
	}

	/// <summary>The player has won level 1 in elite mode with 60 stage ranks (one legion point) and holds no building rank.</summary>
	static void EarnOneLegionPoint(DataManager dataManager)
	{
		// Level 1 is recorded in mode 1. That is the elite win the summary asks for.
		dataManager.PlayerLevelRecordCollection.Datas.Add(Row<PlayerLevelRecord>("levelIndex", 1, "mode", 1));
		dataManager.PlayerStageRecordCollection.Datas.Add(Row<PlayerStageRecord>("levelIndex", 1, "mode", 0, "stageIndex", 2, "rank", 30));
		// The two ranks of 30 add up to the 60 stage ranks needed. The locked-buttons fact later
		// lowers this row to 29, which makes 59, and the point is lost.
		dataManager.PlayerStageRecordCollection.Datas.Add(Row<PlayerStageRecord>("levelIndex", 1, "mode", 1, "stageIndex", 1, "rank", 30));
		// Every building is set to zero, so the earned point is left free to spend.
		foreach (string building in new[] { "temple", "formation", "mythGate", "storeHouse", "merlinsShop" })
			dataManager.PlayerBuilding[building] = 0;
		// Raising the event makes the header work out its legion values again from the rows added
		// above.
		Raise(dataManager, "PlayerStageRecordUpdated");
	}

	[Fact]
	public void LegionHeaderAndCurrencyShowTheNewPlayerAndAskForALegionName()
	{
		GameTestHost.StartGame();

		BasicInfoHudContext header = Header;
		Assert.Equal(string.Empty, header.Name);
		Assert.Equal(1, header.Level);
		Assert.Equal(100, header.ToNextLevelExp);
		Assert.Equal(0f, header.ToNextLevelExpPercentage);
		Assert.Equal(120, header.RemainingAp);
		Assert.Equal(1f, header.ApPercentage);
		Assert.Equal("Military Flag_00", header.FlagAtlasName);
		Assert.Equal(10, header.RefillApCrystalAmount);
		Assert.Equal("Rank Star_01", header.TempleRankAtlas);
		Assert.Equal(50, header.ResetRankCrystal);
		Assert.Equal(100, header.ChangeNameCrystal);
		Assert.Equal(11, header.FlagInfos.Count);
		// Flag atlas names use a two-digit index, so index 7 gives "Military Flag_07".
		Assert.Equal("Military Flag_07", header.FlagInfos.GetItem(7).FlagAtlasName);
		Assert.Equal(50, header.FlagInfos.GetItem(7).ChangeFlagCrystal);
		Assert.True(header.HasNews);
		Assert.True(header.HasDailyBonus);
		Assert.False(header.HasCompletionQuest);
		// A new player has an empty name, so starting the game broadcasts NeedLegionName.
		Assert.True(Said("Camp/ NeedLegionName"));
		Assert.Equal(1000, Currency.Gold);
		Assert.Equal(100, Currency.Crystal);
		Assert.Empty(Engine.Exceptions);
	}

	[Fact]
	public void NamingRenamingAndBuyingAFlagReachTheServerAndShowOnTheHeader()
	{
		GameTestHost.StartGame();

		// The action is run directly through OnEnter. It finds the BasicInfo object by name.
		new A.PlayerNameRename { BasicInfoModel = new FsmGameObject { Value = GameObject.Find("BasicInfo") }, NewName = new FsmString { Value = "Wolves" } }.OnEnter();
		GameTestHost.RunUntilBroadcast("Camp/ PlayerNameConfirm");
		Assert.Equal("Wolves", LastCall("changeName")["displayName"]);
		Assert.Equal("Wolves", Header.Name);
		// Naming the legion for the first time sets TutorialBattleStep to 1.
		Assert.Equal(1, PlayerPrefs.GetInt("TutorialBattleStep"));

		new A.PlayerRenameByCrystal { NewName = new FsmString { Value = "Bears" }, NeedCrystal = new FsmInt { Value = Header.ChangeNameCrystal } }.OnEnter();
		GameTestHost.RunUntilBroadcast("Camp/ ChangeLegionNameConfirm");
		Assert.Equal(100, Convert.ToInt32(LastCall("reChangeName")["cost"]));
		Assert.Equal("Bears", Header.Name);
		// Quest10 follows the crystals paid. It is 100 here after the rename; the refill fact
		// expects 10 for a refill and the buildings fact expects ResetRankCrystal for a reset.
		Assert.Equal(100, PlayerPrefs.GetInt("Quest10"));

		FlagInfoItem flag = Header.FlagInfos.GetItem(3);
		flag.SelectFlag();
		// SelectFlag only changes the selected index and calls nothing on the server.
		Assert.Equal(3, Header.FlagInfos.SelectedIndex);
		// The reply sends back the requested flagID along with a crystal total of 50. Both are
		// then expected on the header and in the currency.
		ParseCloud.SetReply("setFlag", p => new Dictionary<string, object> { { "success", true }, { "crystal", 50 }, { "enoughCrystal", true }, { "flagID", p["flagID"] } });
		flag.ChangeFlag();
		// The loading broadcast goes out as soon as ChangeFlag is pressed, before the reply
		// arrives.
		Assert.True(Said("LoadingM/ DataLoading"));
		GameTestHost.RunUntilBroadcast("Camp/ ChangLegionFlagConfirm");
		Assert.Equal("Military Flag_03", Header.FlagAtlasName);
		Assert.Equal(50, Currency.Crystal);

		new A.PlayerReflagByCrystal { NewFlagIndex = new FsmInt { Value = 5 }, NeedCrystal = new FsmInt { Value = 50 } }.OnEnter();
		GameTestHost.RunUntilBroadcast("Camp/ ChangLegionFlagConfirm");
		Assert.Equal(5, Convert.ToInt32(LastCall("setFlag")["flagID"]));
		Assert.Equal("Military Flag_05", Header.FlagAtlasName);
		Assert.Empty(Engine.Exceptions);
	}

	[Fact]
	public void CampBuildingsUpgradeWithAFreePointAndResetForCrystals()
	{
		DataManager dataManager = GameTestHost.StartGame();
		EarnOneLegionPoint(dataManager);
		Assert.Equal(1, Header.FreeLevelAmount);
		Assert.True(Header.CanUpgradeTemple);

		Header.UpgradeTemple();
		GameTestHost.RunUntilBroadcast("Camp/ CampUpgradeConfirm");
		// The upgrade is sent as type "Temple" at level 1. The rank is then read after a few more
		// steps.
		Assert.Equal("Temple", LastCall("buildingUpgrade")["type"]);
		Assert.Equal(1, Convert.ToInt32(LastCall("buildingUpgrade")["level"]));
		Engine.Step(5);
		Assert.Equal(1, Header.TempleRank);

		Header.ResetRankPoint();
		GameTestHost.RunUntilBroadcast("Camp/ UpgradeRemoveAllConfirm");
		Assert.Equal(Header.ResetRankCrystal, PlayerPrefs.GetInt("Quest10"));
		Assert.Empty(Engine.Exceptions);
	}

	[Fact]
	public void ActionPointsSyncTickAndRefill()
	{
		GameTestHost.StartGame();
		// The fact expects this reply to set RemainingAp to 100, RemainMinute to 4 and
		// RemainSecond to 0.
		ParseCloud.SetReply("syncAp", new Dictionary<string, object> { { "success", true }, { "remainingAp", 100 }, { "remainingSec", 70 } });

		new A.CurrentApGet().OnEnter();
		GameTestHost.RunUntilBroadcast("Camp/ SyncApConfirm");
		Assert.Equal(100, Header.RemainingAp);
		Assert.Equal(4, PlayerPrefs.GetInt("RemainMinute"));
		Assert.Equal(0, PlayerPrefs.GetInt("RemainSecond"));

		new A.CurrentApAdd().OnEnter();
		Assert.Equal(101, Header.RemainingAp);
		// Adding one point locally, from 100 to 101, also sets NeedSyncAp.
		Assert.Equal(1, PlayerPrefs.GetInt("NeedSyncAp"));

		Header.RefillAp();
		GameTestHost.RunUntilBroadcast("Dialogue/ APChargeConfirm");
		Assert.Equal(120, Header.RemainingAp);
		Assert.Equal(10, PlayerPrefs.GetInt("Quest10"));
		new A.CurrentApAdd().OnEnter();
		// After a refill to 120, adding another point leaves it at 120.
		Assert.Equal(120, Header.RemainingAp);
		Assert.Empty(Engine.Exceptions);
	}

	[Fact]
	public void DailyBonusStripShowsTheDaysAndClaimsTodaysReward()
	{
		GameTestHost.StartGame();
		DailyBonusHudContext daily = GameTestHost.Find<DailyBonusViewModel>().HudContext;
		Assert.Equal(7, daily.DailyBonusInfos.Count);
		DailyBonusInfoItem first = daily.DailyBonusInfos.GetItem(0), combo = daily.DailyBonusInfos.GetItem(6);
		Assert.Equal((int)ItemKind.Currency, first.BonusKind);
		Assert.Equal("Mini Icon_Gold", first.IconAtlasName);
		Assert.Equal(10000, first.Amount);
		Assert.Equal(60000, combo.Amount);
		Assert.False(daily.IsGet);
		// ComboDayCount is -1 before the first claim and 0 after it.
		Assert.Equal(-1, daily.ComboDayCount);

		daily.GetDailyBonus();
		GameTestHost.RunUntilBroadcast("DailyBonus/ RewardClaimConfirm");
		Assert.True(daily.IsGet);
		Assert.Equal(0, daily.ComboDayCount);
		Assert.False(Header.HasDailyBonus);
		Assert.Empty(Engine.Exceptions);
	}

	[Fact]
	public void NewsInboxMarksARowReadAndClaimsItsReward()
	{
		GameTestHost.StartGame();
		NewsInfoItem news = GameTestHost.Find<NewsViewModel>().HudContext.NewsInfos.GetItem(0);
		Assert.Equal("Welcome", news.Name);
		Assert.Equal(0, news.IsOpen);
		Assert.False(news.IsGet);
		Assert.Equal(2, news.NewsRewards.GetItem(0).RewardKind);
		Assert.Equal(500, news.NewsRewards.GetItem(0).Amount);
		Assert.Equal(4, news.NewsRewards.GetItem(1).RewardKind);

		news.SelectNews();
		Assert.Equal(1, news.IsOpen);
		// The read mark is stored under "News" followed by the news id, giving News1 here.
		Assert.Equal(1, PlayerPrefs.GetInt("News1"));

		// The first try is lost on the way; the retry waits a second or more of game time while the frames go on.
		bool online = false;
		// The reply throws until online is set, which models the first attempt being lost.
		ParseCloud.SetReply("newsTaken", p => online ? new Dictionary<string, object> { { "success", true }, { "gold", 1500 } } : throw new Exception("network lost"));
		news.GetNewsReward();
		Engine.Step(25);
		// After 25 steps only the first call has been made, so the retry is still waiting.
		Assert.Equal(1, CallCount("newsTaken"));
		online = true;
		GameTestHost.RunUntilBroadcast("News/ RewardClaimConfirm");
		// Once online, the retry is the second call. The gold shown then comes from its reply.
		Assert.Equal(2, CallCount("newsTaken"));
		Assert.Equal(1, Convert.ToInt32(LastCall("newsTaken")["newsId"]));
		Assert.Equal(1500, Currency.Gold);
		Assert.Empty(Engine.Exceptions);
	}

	[Fact]
	public void QuestsShowProgressSelectRewardsAndClaim()
	{
		GameTestHost.StartGame();
		QuestHudContext quests = GameTestHost.Find<QuestViewModel>().HudContext;
		Assert.Equal("10", quests.QuestInfos.GetItem(0).QuestId);
		Assert.Equal(0, quests.QuestInfos.GetItem(0).CurrentCompletionCount);

		PlayerPrefs.SetInt("Quest10", 20);
		new A.UpdateQuestData().OnEnter();
		Assert.Equal(20, quests.QuestInfos.GetItem(0).CurrentCompletionCount);
		// A count of 20 showing as 0.4 means the first quest needs 50.
		Assert.Equal(0.4f, quests.QuestInfos.GetItem(0).CompletionPercentage);

		PlayerPrefs.SetInt("Quest60", 12);
		// RoutineQuestSelect switches the list to routine quests, so row 0 becomes quest 60. With
		// Quest60 at 12, that quest can be claimed.
		quests.RoutineQuestSelect();
		QuestInfoItem chests = quests.QuestInfos.GetItem(0);
		Assert.Equal("60", chests.QuestId);
		Assert.True(chests.CanClaim);
		Assert.True(quests.HasRoutineCompletion);
		Assert.True(Header.HasCompletionQuest);

		QuestRewardItem reward = chests.QuestRewards.GetItem(1);
		reward.SelectReward();
		reward.QuestRewardSkills.GetItem(2).SelectSkill();
		Assert.Equal(1, chests.QuestRewards.SelectedIndex);
		Assert.Equal(2, reward.QuestRewardSkills.SelectedIndex);

		chests.ClaimReward();
		GameTestHost.RunUntilBroadcast("Quest/ RewardClaimConfirm");
		Assert.Equal("60", LastCall("completeQuest")["questId"]);
		Assert.Equal(1, Convert.ToInt32(LastCall("completeQuest")["stepToTake"]));
		// The fact expects the claim to bring Quest60 down from 12 to 2.
		Assert.Equal(2, PlayerPrefs.GetInt("Quest60"));
		Assert.Empty(Engine.Exceptions);
	}

	[Fact]
	public void CrystalMilestoneRewardIsShownFromQuest99AndClaimed()
	{
		GameTestHost.StartGame();
		CurrencyPurchaseHudContext milestone = GameTestHost.Find<CurrencyPurchaseViewModel>().HudContext;
		Assert.Equal(1, milestone.NeedAmount);
		Assert.Equal(1, milestone.GetAmount);
		Assert.Equal(0, milestone.Step);
		Assert.True(milestone.CanGet);

		milestone.GetCrystal();
		GameTestHost.RunUntilBroadcast("CrystalShop/ DoubleConfirm");
		Assert.Equal("99", LastCall("completeQuest")["questId"]);
		Assert.Equal(1, Convert.ToInt32(LastCall("completeQuest")["stepToTake"]));

		// The refill reply leaves 0 crystals. After that, UpdateCurrencyPurchase reports that the
		// milestone can't be taken.
		ParseCloud.SetReply("RefillAp", new Dictionary<string, object> { { "success", true }, { "crystal", 0 } });
		Header.RefillAp();
		GameTestHost.RunUntilBroadcast("Dialogue/ APChargeConfirm");
		new A.UpdateCurrencyPurchase().OnEnter();
		Assert.False(milestone.CanGet);
		Assert.Empty(Engine.Exceptions);
	}

	[Fact]
	public void OptionsSignUpSignInOutFeedbackAndLink()
	{
		GameTestHost.StartGame();
		OptionHudContext options = GameTestHost.Find<OptionViewModel>().HudContext;

		// Each reply ends the 30-s wait: no NeedConnect follows.
		new A.SignIn { EMailAddress = new FsmString { Value = "me@example.com" }, PassWord = new FsmString { Value = "secret" } }.OnEnter();
		// 40 * 30 steps lets the full wait pass, so a NeedConnect would show up here if no reply
		// had ended the wait.
		Engine.Step(40 * 30);
		Assert.Equal("secret", LastCall("MailLogin")["LoginWord"]);
		// Comparing tuples checks the sign-in state and the address in a single assert.
		Assert.Equal((1, "me@example.com"), (options.SignState, options.MailAddressSignIn));
		options.SignOut();
		Engine.Step(40 * 30);
		Assert.Equal((1, 0), (CallCount("MailLogout"), options.SignState));
		Assert.False(Said("NeedConnect"));

		new A.SignUp { EMailAddress = new FsmString { Value = "me@example.com" }, PassWord = new FsmString { Value = "secret" } }.OnEnter();
		GameTestHost.RunUntilBroadcast("Option/ SignUpConfirm");
		Assert.Equal("me@example.com", LastCall("MailSet")["email"]);
		Assert.Equal("secret", LastCall("MailSet")["LoginWord"]);
		Assert.Equal(1, options.SignState);
		Assert.Equal("me@example.com", options.MailAddressSignUp);

		new A.SubmitFeedback { IssueType = new FsmInt { Value = 2 }, IssueText = new FsmString { Value = "The map is slow" } }.OnEnter();
		GameTestHost.RunUntilBroadcast("Common/ Feedback/Submitted");
		Assert.Equal("The map is slow", LastCall("sendReport")["content"]);

		new A.OpenUrlInBrowser { linkAddress = new FsmString { Value = "http://localhost/help" } }.OnEnter();
		// OpenUrlInBrowser leaves an "OpenURL: " line in the log with the link.
		Assert.Contains("OpenURL: http://localhost/help", Debug.Lines);
		Assert.Empty(Engine.Exceptions);
	}

	[Fact]
	public void LeaderboardRowsComeFromTheServer()
	{
		GameTestHost.StartGame();
		ParseCloud.SetReply("getTopPlayer", new Dictionary<string, object> { { "success", true }, { "players", new List<object> {
			new Dictionary<string, object> { { "displayName", "Ace" }, { "currentExp", 900 }, { "level", 9 } },
			new Dictionary<string, object> { { "displayName", "Duke" }, { "currentExp", 500 }, { "level", 5 } },
			new Dictionary<string, object> { { "displayName", "" }, { "currentExp", 0 }, { "level", 1 } } } } });

		new A.TopPlayersGet().OnEnter();
		GameTestHost.RunUntilBroadcast("Rank/ TopPlayersConfirm");
		RankHudContext rank = GameTestHost.Find<RankViewModel>().HudContext;
		Assert.Equal(3, rank.RankInfos.Count);
		Assert.Equal("Ace", rank.RankInfos.GetItem(0).Name);
		Assert.Equal("Crown_02", rank.RankInfos.GetItem(1).RankAtlasName);
		Assert.True(rank.RankInfos.GetItem(2).IsYou);
		Assert.Equal("3", rank.CurrentPlayerRank);
		Assert.Empty(Engine.Exceptions);
	}

	[Fact]
	public void EventScreensAndTutorialHooks()
	{
		DataManager dataManager = GameTestHost.StartGame();
		ServerEventHudContext serverEvents = GameTestHost.Find<ServerEventViewModel>().HudContext;
		Assert.Equal(10, serverEvents.ServerEventInfos.Count);

		Time.timeScale = 0f;
		new A.TutorialTimeResume().OnEnter();
		// TutorialTimeResume raises a timeScale of 0 to 0.7 but leaves a timeScale of 0.5 alone.
		Assert.Equal(0.7f, Time.timeScale);
		Time.timeScale = 0.5f;
		new A.TutorialTimeResume().OnEnter();
		Assert.Equal(0.5f, Time.timeScale);
		// Time.timeScale is static, so it is set back to 1 before the fact goes on.
		Time.timeScale = 1f;

		dataManager.LevelSelected(1);
		new A.TutorialStageSelect { StageIndex = new FsmInt { Value = 1 }, ModeIndex = new FsmInt { Value = 1 } }.OnEnter();
		Assert.Equal(ELevelMode.Elite, GameTestHost.Find<StageSelectionModel>().SelectedMode);
		// The stage action leaves IntData at 0 and broadcasts the LevelStage toggle.
		Assert.Equal(0, Fsm.EventData.IntData);
		Assert.True(Said("Toggle/ LevelStage"));
		Assert.Empty(Engine.Exceptions);
	}

	// ---- the rules these screens rest on ----

	[Fact]
	public void NeedMoreCrystalComesFromTheServersEnoughCrystalFalseAndFromThePriceCheckBeforeAnyCall()
	{
		GameTestHost.StartGame();
		// The same refusal reply, with enoughCrystal set to false, answers all three paid calls.
		Dictionary<string, object> refused = new Dictionary<string, object> { { "success", true }, { "enoughCrystal", false }, { "crystal", 100 }, { "changeName", "Bears" }, { "flagID", 4 } };
		foreach (string function in new[] { "reChangeName", "setFlag", "buildingReset" })
			ParseCloud.SetReply(function, refused);
		new A.PlayerRenameByCrystal { NewName = new FsmString { Value = "Bears" }, NeedCrystal = new FsmInt { Value = 100 } }.OnEnter();
		GameTestHost.RunUntilBroadcast("Dialogue/ NeedMoreCrystal");
		new A.PlayerReflagByCrystal { NewFlagIndex = new FsmInt { Value = 4 }, NeedCrystal = new FsmInt { Value = 50 } }.OnEnter();
		GameTestHost.RunUntilBroadcast("Dialogue/ NeedMoreCrystal");
		Header.ResetRankPoint();
		GameTestHost.RunUntilBroadcast("Dialogue/ NeedMoreCrystal");
		Assert.Equal(string.Empty, Header.Name);
		Assert.Equal("Military Flag_00", Header.FlagAtlasName);
		// After the three refusals the name, the flag and Quest10 are all unchanged.
		Assert.Equal(0, PlayerPrefs.GetInt("Quest10"));

		// The refill leaves 5 crystals, which is too few for any of the paid actions below.
		ParseCloud.SetReply("RefillAp", new Dictionary<string, object> { { "success", true }, { "crystal", 5 } });
		Header.RefillAp();
		GameTestHost.RunUntilBroadcast("Dialogue/ APChargeConfirm");
		int calls = ParseCloud.Calls.Count;
		foreach (System.Action press in new System.Action[] { Header.RefillAp, Header.ResetRankPoint, Header.FlagInfos.GetItem(2).ChangeFlag,
			() => new A.PlayerRenameByCrystal { NewName = new FsmString { Value = "Bears" }, NeedCrystal = new FsmInt { Value = 100 } }.OnEnter() })
		{
			int said = PlayMakerFSM.BroadcastHistory.Count;
			press();
			// Each press must add exactly one broadcast, NeedMoreCrystal, without calling the
			// server.
			Assert.EndsWith("Dialogue/ NeedMoreCrystal", PlayMakerFSM.BroadcastHistory.Skip(said).Single());
		}
		Header.FlagInfos.GetItem(0).ChangeFlag();
		Assert.EndsWith("View/ ShowMessage", PlayMakerFSM.BroadcastHistory.Last());
		// Pressing ChangeFlag on flag 0 instead shows the message with id 312.
		Assert.Equal(312, Fsm.EventData.IntData);
		Engine.Step(5);
		// Several steps later the call count is still the same, so none of those presses reached
		// the server.
		Assert.Equal(calls, ParseCloud.Calls.Count);
		Assert.Empty(Engine.Exceptions);
	}

	[Fact]
	public void LockedButtonsShowTheirMessagesAndLegionPointsComeFromEliteLevelsWithSixtyStageRanks()
	{
		DataManager dataManager = GameTestHost.StartGame();
		// Each locked button is paired with the message id it must put in Fsm.EventData.IntData.
		var presses = new (System.Action Press, int Message)[] { (Header.TempleDisable, 115), (Header.ShopDisable, 130), (Header.QuestDisable, 121),
			(Header.RankDisable, 123), (Header.UpgradeTemple, 133), (Header.UpgradeStorehouse, 133) };
		foreach (var (press, message) in presses)
		{
			press();
			Assert.EndsWith("View/ ShowMessage", PlayMakerFSM.BroadcastHistory.Last());
			Assert.Equal(message, Fsm.EventData.IntData);
		}
		// Some locked press also writes a UI_Error line to the log.
		Assert.Contains(Debug.Lines, l => l.Contains("UI_Error"));
		Engine.Step(5);
		Assert.Equal(0, CallCount("buildingUpgrade"));

		EarnOneLegionPoint(dataManager);
		Assert.True(Header.UnlockLegionFunction);
		Assert.Equal(1, Header.OwnLevelAmount);
		Assert.True(Header.CanUpgradeStorehouse);
		Assert.False(Header.CanUpgradeShop);
		dataManager.PlayerStageRecordCollection.Datas.Last()["rank"] = 29;
		// Lowering the last rank to 29 leaves 59 stage ranks. The legion function locks again and
		// the free point is gone.
		Raise(dataManager, "PlayerStageRecordUpdated");
		Assert.False(Header.UnlockLegionFunction);
		Assert.Equal(0, Header.FreeLevelAmount);
		Assert.Empty(Engine.Exceptions);
	}

	[Fact]
	public void SignUpChecksTheAddressFormatAndReportsARegisteredAddress()
	{
		GameTestHost.StartGame();
		// Each address is missing an at sign, has no dot after it, ends on the dot, or has two at
		// signs. Every one must give MailFormatError.
		foreach (string address in new[] { "me.example.com", "me@example", "me@example.", "a@b@c.com" })
		{
			new A.SignUp { EMailAddress = new FsmString { Value = address }, PassWord = new FsmString { Value = "secret" } }.OnEnter();
			Assert.EndsWith("Option/ MailFormatError", PlayMakerFSM.BroadcastHistory.Last());
		}
		// No malformed address reaches MailSet.
		Assert.Equal(0, CallCount("MailSet"));

		ParseCloud.SetReply("MailSet", new Dictionary<string, object> { { "success", true }, { "mailExist", true } });
		new A.SignUp { EMailAddress = new FsmString { Value = "taken@example.com" }, PassWord = new FsmString { Value = "secret" } }.OnEnter();
		GameTestHost.RunUntilBroadcast("Option/ SignUpFailRegistered");
		// A reply with mailExist set to true gives SignUpFailRegistered and leaves the player
		// signed out.
		Assert.Equal(0, GameTestHost.Find<OptionViewModel>().HudContext.SignState);
	}

	[Fact]
	public void NewsRowsAddedInALaterBatchAreNumberedAfterTheRowsPresent()
	{
		DataManager dataManager = GameTestHost.StartGame();
		dataManager.PostNewsCollection.Datas.Add(Row<PostNews>("NewsId", 2, "title", "Patch", "text", "", "bonus1ID", 0, "bonus2ID", 0));
		dataManager.PlayerNewsCollection.Datas.Add(Row<PlayerNews>("NewsId", 2, "taken", false));
		Raise(dataManager, "PlayerNewsUpdated");

		EZData.Collection<NewsInfoItem> rows = GameTestHost.Find<NewsViewModel>().HudContext.NewsInfos;
		NewsInfoItem patch = rows.GetItem(1);
		Assert.Equal("Patch", patch.Name);
		Assert.True(patch.IsGet);
		patch.SelectNews();
		// The row added later is selected at index 1, after the row already present, and the
		// earlier row stays unopened.
		Assert.Equal(1, rows.SelectedIndex);
		Assert.Equal(1, patch.IsOpen);
		Assert.Equal(0, rows.GetItem(0).IsOpen);
		// Opening it stores its read mark under its news id, giving News2.
		Assert.Equal(1, PlayerPrefs.GetInt("News2"));
	}
}
