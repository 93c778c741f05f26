/*
 * Wraps every call this game client makes to a Parse backend and reports each outcome to listeners
 * as a C# event. Two request styles sit side by side. The query methods (RequestPlayerBasic and
 * similar) run a ParseQuery, continue on the returned task, and use Loom to raise their event on
 * Unity's main thread. The cloud-function methods pair a public Request method, which starts a
 * coroutine, with a private Call coroutine that polls the task each frame and then reads the
 * result dictionary. Most cloud calls take an errorOrder counter and re-issue themselves after a
 * random delay until ErrorLimit is reached, then raise GeneralOutcome_UnknownError. Awake must
 * register the Parse subclasses before any typed query runs.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Parse;
using NordeLin.Data;
using NordeLin.ParseData.Player;
using Frankfort.Threading;

namespace NordeLin.Common {
	/// <summary>
	/// A MonoBehaviour, so it has to live on a GameObject: StartCoroutine and Awake both depend on
	/// that. It holds no request state of its own. Each call's context travels in the parameters
	/// handed to its coroutine, which lets several requests, including retries of the same request,
	/// be in flight at once without interfering with each other.
	/// </summary>
	public class RemoteManager : MonoBehaviour {
		// Const variable
		private const int ErrorLimit = 5;
		/// <summary>
		/// Doubles as the lower bound of the retry delay in milliseconds and as the Limit on every
		/// multi-record query, so changing it changes both at once. With 1000, a collection query
		/// returns at most 1000 rows, and any rows past that are silently missing from the event.
		/// </summary>
		private const int RequeStart = 1000;
		/// <summary>
		/// Upper bound of the retry delay in milliseconds. UnityEngine.Random.Range with int
		/// arguments excludes its maximum, so sleepTime falls in 1000..2999 and the wait is 1.0 to
		/// 2.999 seconds.
		/// </summary>
		private const int RequeEnd = 3000;

		#region Stored file event
		/// <summary>
		/// Raised by the query methods below. Each one is invoked from a delegate dispatched
		/// through Loom, not from inside the task continuation, so handlers can touch Unity
		/// objects. The single-record events stay silent when the query finds nothing. The
		/// collection events fire even when the list is empty.
		/// </summary>
		public event EventHandler<RemoteAllDataRetrievedEventArgs> RemoteAllDataRetrieved;
		public event EventHandler<PlayerBasicRetrievedEventArgs> PlayerBasicRetrieved;
		/// <summary>
		/// Carries the same PlayerBasic payload as PlayerBasicRetrieved but is raised only by
		/// RequestOnlyPlayerBasic. Callers can therefore tell which of the two identical queries
		/// produced the result and react differently.
		/// </summary>
		public event EventHandler<PlayerBasicOnlyRetrievedEventArgs> PlayerBasicOnlyRetrieved;
		public event EventHandler<PlayerOwnedMonsterRetrievedEventArgs> PlayerOwnedMonsterRetrieved;
		public event EventHandler<PlayerOwnedItemRetrievedEventArgs> PlayerOwnedItemRetrieved;
		public event EventHandler<PlayerOwnedQuestRetrievedEventArgs> PlayerOwnedQuestRetrieved;
		public event EventHandler<PlayerOwnedSummonerRetrievedEventArgs> PlayerOwnedSummonerRetrieved;
		public event EventHandler<PlayerLevelRecordRetrievedEventArgs> PlayerLevelRecordRetrieved;
		public event EventHandler<PlayerStageRecordRetrievedEventArgs> PlayerStageRecordRetrieved;
		public event EventHandler<PostNewsRetrievedEventArgs> PostNewsRetrieved;
		public event EventHandler<PlayerNewsRetrievedEventArgs> PlayerNewsRetrieved;
		public event EventHandler<PlayerBuildingRetrievedEventArgs> PlayerBuildingRetrieved;
		public event EventHandler<PlayerRefreshedMonsterRetrievedEventArgs> PlayerRefreshedMonsterRetrieved;
		#endregion

		#region CloudCode_doPlayerActions_Event
		/// <summary>
		/// Outcome events for the cloud functions. Success events fire only when the response
		/// dictionary contains a "success" key. The key's value is never examined, so a present key
		/// counts as success even if its value is false. Failure-style events fire only when their
		/// own key is present and "success" is absent.
		/// </summary>
		public event EventHandler<SendReport_SuccessEventArgs> SendReport_Success;
		public event EventHandler<revision_SuccessEventArgs> revision_Success;
		public event EventHandler<dataReset_SuccessEventArgs> dataReset_Success;
		public event EventHandler<checkNews_SuccessEventArgs> checkNews_Success;
		public event EventHandler<NewsTaken_SuccessEventArgs> NewsTaken_Success;
		public event EventHandler<MailSet_SuccessEventArgs> MailSet_Success;
		public event EventHandler<MailLogin_SuccessEventArgs> MailLogin_Success;
		public event EventHandler<MailLogout_SuccessEventArgs> MailLogout_Success;
		public event EventHandler<UpgradeLegion_SuccessEventArgs> UpgradeLegion_Success;
		public event EventHandler<MonsterReName_SuccessEventArgs> MonsterReName_Success;
		public event EventHandler<SetMonsterMark_SuccessEventArgs> SetMonsterMark_Success;

		/// <summary>
		/// The catch-all failure event. Non-retrying calls raise it on their first exception.
		/// Retrying calls raise it once retries run out, and so do the query methods when their
		/// task faults or is cancelled.
		/// </summary>
		public event EventHandler<GeneralOutcome_UnknownErrorEventArgs> GeneralOutcome_UnknownError;
		
		public event EventHandler<SyncAp_SuccessEventArgs> SyncAp_Success;
		public event EventHandler<RefillAp_SuccessEventArgs> RefillAp_Success;

		/// <summary>
		/// The StartBattle outcomes are mutually exclusive per response. CallStartBattle checks the
		/// keys in a fixed order and raises only the first one it finds.
		/// </summary>
		public event EventHandler<StartBattle_SuccessEventArgs> StartBattle_Success;
		public event EventHandler<StartBattle_CanNotAccessStageEventArgs> StartBattle_CanNotAccessStage;
		public event EventHandler<StartBattle_NoEnoughApEventArgs> StartBattle_NoEnoughAp;
		public event EventHandler<StartBattle_NoMonsterAssignedEventArgs> StartBattle_NoMonsterAssigned;
		public event EventHandler<WinBattle_SuccessEventArgs> WinBattle_Success;
		public event EventHandler<WinBattleMore_SuccessEventArgs> WinBattleMore_Success;
		public event EventHandler<WinBattleMoreCont_SuccessEventArgs> WinBattleMoreCont_Success;

		/// <summary>
		/// Only Success, DailyCountNotEnough and NoSpecificItem are raised by
		/// CallRefreshMonsterInGeneral. Those three are checked in that order.
		/// </summary>
		public event EventHandler<MonsterRefresh_SuccessEventArgs> MonsterRefresh_Success;
		public event EventHandler<MonsterRefresh_NoSpecificItemEventArgs> MonsterRefresh_NoSpecificItem;
		public event EventHandler<MonsterRefresh_DailyCountNotEnoughEventArgs> MonsterRefresh_DailyCountNotEnough;
		public event EventHandler<MonsterRefresh_UnknownErrorEventArgs> MonsterRefresh_UnknownError;

		public event EventHandler<TakeOutRefreshedMonster_SuccessEventArgs> TakeOutRefreshedMonster_Success;
		public event EventHandler<TakeOutRefreshedMonster_NotEnoughCrystalEventArgs> TakeOutRefreshedMonster_NotEnoughCrystal;
		public event EventHandler<TakeOutRefreshedMonster_NoMonsterToTakeEventArgs> TakeOutRefreshedMonster_NoMonsterToTake;
		/// <summary>
		/// Raised by CallTakeOutRefreshedMonster and also by CallCreateMonster when their responses
		/// contain "maxMonsterCountReached". Subscribers cannot tell from the event alone which
		/// request produced it.
		/// </summary>
		public event EventHandler<TakeOutRefreshedMonster_MaxMonsterCountReachedEventArgs> TakeOutRefreshedMonster_MaxMonsterCountReached;

		public event EventHandler<CreateMonster_SuccessEventArgs> CreateMonster_Success;

		public event EventHandler<EquipGear_SuccessEventArgs> EquipGear_Success;
		public event EventHandler<UnequipGear_SuccessEventArgs> UnequipGear_Success;
		public event EventHandler<Disarm_SuccessEventArgs> Disarm_Success;
		public event EventHandler<CheckAllItemExist_SuccessEventArgs> CheckAllItemExist_Success;
		public event EventHandler<EquipAll_SuccessEventArgs> EquipAll_Success;

		public event EventHandler<UpgradeSkill_SuccessEventArgs> UpgradeSkill_Success;
		public event EventHandler<UpgradeSkill_NoSpecificItemFoundEventArgs> UpgradeSkill_NoSpecificItemFound;
		public event EventHandler<UpgradeSkill_NoEnoughItemEventArgs> UpgradeSkill_NoEnoughItem;
		public event EventHandler<UpgradeSkill_NoSpecificMonsterFoundEventArgs> UpgradeSkill_NoSpecificMonsterFound;
		public event EventHandler<UpgradeSkill_NoCorrectItemEventArgs> UpgradeSkill_NoCorrectItem;
		public event EventHandler<UpgradeSkill_NoEnoughGoldEventArgs> UpgradeSkill_NoEnoughGold;

		public event EventHandler<ChangeSummoner_SuccessEventArgs> ChangeSummoner_Success;
		public event EventHandler<UpgradeSummonerRank_SuccessEventArgs> UpgradeSummonerRank_Success;
		public event EventHandler<UpgradeSummonerRank_upRandomFailedEventArgs> UpgradeSummonerRank_upRandomFailed;
		public event EventHandler<UpgradeSummonerCount_SuccessEventArgs> UpgradeSummonerCount_Success;
		public event EventHandler<UpgradeSummonerCount_NoSpecificItemFoundEventArgs> UpgradeSummonerCount_NoSpecificItemFound;
		public event EventHandler<UpgradeSummonerCount_NoEnoughItemEventArgs> UpgradeSummonerCount_NoEnoughItem;
		public event EventHandler<UpgradeSummonerCount_NoSpecificMonsterFoundEventArgs> UpgradeSummonerCount_NoSpecificMonsterFound;
		public event EventHandler<UpgradeSummonerCount_NoCorrectItemEventArgs> UpgradeSummonerCount_NoCorrectItem;
		public event EventHandler<UpgradeSummonerCount_NoEnoughGoldEventArgs> UpgradeSummonerCount_NoEnoughGold;
		public event EventHandler<UpgradeSummonerLv_SuccessEventArgs> UpgradeSummonerLv_Success;

		public event EventHandler<DismissMonster_SuccessEventArgs> DismissMonster_Success;
		/// <summary>
		/// Raised by CallDismissMonster and also by CallUpgradeSummonerLv when the response holds
		/// "canNotFindSpecificMonster". A handler here may be reacting to either request.
		/// </summary>
		public event EventHandler<DismissMonster_CanNotFindSpecificMonsterEventArgs> DismissMonster_CanNotFindSpecificMonster;

		public event EventHandler<AdjustMonsterFormation_SuccessEventArgs> AdjustMonsterFormation_Success;

		public event EventHandler<OpenChest_SuccessEventArgs> OpenChest_Success;
		public event EventHandler<OpenChest_ChestAndKeyNotMatchEventArgs> OpenChest_ChestAndKeyNotMatch;
		public event EventHandler<OpenChest_NoSpecificChestEventArgs> OpenChest_NoSpecificChest;
		public event EventHandler<OpenChest_NoSpecificKeyEventArgs> OpenChest_NoSpecificKey;

		public event EventHandler<BuyItem_SuccessEventArgs> BuyItem_Success;
		public event EventHandler<BuyItem_NotEnoughCurrencyEventArgs> BuyItem_NotEnoughCurrency;

		public event EventHandler<GainItem_SuccessEventArgs> GainItem_Success;

		public event EventHandler<TakeLevelReward_SuccessEventArgs> TakeLevelReward_Success;
		public event EventHandler<TakeLevelReward_CanNotAccessLevelEventArgs> TakeLevelReward_CanNotAccessLevel;
		public event EventHandler<TakeLevelReward_NoMoreRewardEventArgs> TakeLevelReward_NoMoreReward;
		public event EventHandler<TakeLevelReward_TakenAlreadyEventArgs> TakeLevelReward_TakenAlready;
		public event EventHandler<TakeLevelReward_NoEnoughRankEventArgs> TakeLevelReward_NoEnoughRank;

		public event EventHandler<SellItem_SuccessEventArgs> SellItem_Success;

		public event EventHandler<UseItem_SuccessEventArgs> UseItem_Success;
		public event EventHandler<UseItem_NotEnoughCountEventArgs> UseItem_NotEnoughCount;

		public event EventHandler<GainCrystal_SuccessEventArgs> GainCrystal_Success;
		public event EventHandler<BuyCrystal_SuccessEventArgs> BuyCrystal_Success;
		public event EventHandler<GainGold_SuccessEventArgs> GainGold_Success;
		public event EventHandler<GainCrystal_UnknownErrorEventArgs> GainCrystal_UnknownError;

		public event EventHandler<AddAp_SuccessEventArgs> AddAp_Success;

		public event EventHandler<ChangeName_SuccessEventArgs> ChangeName_Success;
		public event EventHandler<ReChangeName_SuccessEventArgs> ReChangeName_Success;

		public event EventHandler<RankPlayer_SuccessEventArgs> RankPlayer_Success;

		public event EventHandler<CompleteQuest_SuccessEventArgs> CompleteQuest_Success;

		public event EventHandler<ItemAddExp_SuccessEventArgs> ItemAddExp_Success;

		public event EventHandler<StageReset_SuccessEventArgs> StageReset_Success;

		public event EventHandler<DailyTaken_SuccessEventArgs> DailyTaken_Success;

		public event EventHandler<SetFlag_SuccessEventArgs> SetFlag_Success;

		public event EventHandler<BuildingReset_SuccessEventArgs> BuildingReset_Success;
		public event EventHandler<BuildingUpgrade_SuccessEventArgs> BuildingUpgrade_Success;
		#endregion

		#region ReqTest_Event
		/// <summary>
		/// Raised only by CallTest, which re-issues itself on failure without the random delay the
		/// other retrying calls use.
		/// </summary>
		public event EventHandler<ReqTest_SuccessEventArgs> ReqTest_Success;
		#endregion

		/// <summary>
		/// Runs before Start and before other components can normally call into this one. That
		/// matters because typed queries such as new ParseQuery&lt;PlayerBasic&gt;() rely on the
		/// subclass being registered, so Parse can build instances of these classes from the rows
		/// it returns.
		/// </summary>
		void Awake() {
			#region Register all subclass
			// Registers each Parse subclass that the query methods below use as a type argument. A
			// class queried without being registered here would not materialize as its subclass.
			ParseObject.RegisterSubclass<NordeLin.ParseData.Player.PlayerBasic>();
			ParseObject.RegisterSubclass<NordeLin.ParseData.Player.PlayerLevelRecord>();
			ParseObject.RegisterSubclass<NordeLin.ParseData.Player.PlayerOwnedItem>();
			ParseObject.RegisterSubclass<NordeLin.ParseData.Player.PlayerOwnedQuest>();
			ParseObject.RegisterSubclass<NordeLin.ParseData.Player.PlayerOwnedMonster>();
			ParseObject.RegisterSubclass<NordeLin.ParseData.Player.PlayerOwnedSummoner>();
			ParseObject.RegisterSubclass<NordeLin.ParseData.Player.PlayerStageRecord>();
			ParseObject.RegisterSubclass<NordeLin.ParseData.Player.PostNews>();
			ParseObject.RegisterSubclass<NordeLin.ParseData.Player.PlayerNews>();
			ParseObject.RegisterSubclass<NordeLin.ParseData.Player.PlayerBuilding>();
			ParseObject.RegisterSubclass<NordeLin.ParseData.Player.PlayerRefreshedMonster>();
			#endregion
		}

		/// <summary>
		/// Shared by the retrying coroutines and by NotifyIfFailed. The null check keeps a raise
		/// with no subscribers from throwing a NullReferenceException. It creates fresh, empty
		/// event args each time.
		/// </summary>
		private void RaiseUnknownError() {
			if (GeneralOutcome_UnknownError != null) {
				GeneralOutcome_UnknownError(this, new GeneralOutcome_UnknownErrorEventArgs());
			}
		}

		/// <summary>
		/// Guard used first in every query continuation. It returns false when the task finished
		/// normally, so the caller goes on to read t.Result. It returns true when the task faulted
		/// or was cancelled, so the caller returns before touching t.Result, which would throw in
		/// that state.
		/// </summary>
		private bool NotifyIfFailed(Task task) {
			if (!task.IsFaulted && !task.IsCanceled) {
				return false;
			}
			// For a cancelled task the Exception property is null, so this logs an empty entry in
			// that case. Only a faulted task produces a real message here.
			Debug.Log(task.Exception);
			// The continuation may run off Unity's main thread, so the failure event is handed to
			// Loom for the main thread rather than raised directly.
			Loom.DispatchToMainThread(new ThreadDispatchDelegate(RaiseUnknownError));
			return true;
		}

		#region Remote data
		/// <summary>
		/// Request remote data
		/// </summary>
		public void RequestRemoteAllData() {
			// Reads the "GeneralRecord" class with descending orderings applied on its three
			// version fields. Limit(1) below keeps only the first row the server returns.
			ParseQuery<ParseObject> generalRecordQuery = ParseObject.GetQuery("GeneralRecord")
				.OrderByDescending("versionMajor")
				.OrderByDescending("versionMinor")
				.OrderByDescending("versionSub");
			// FindAsync returns a task whose continuation runs once the network call ends.
			// Everything that raises events is pushed through Loom inside it.
			generalRecordQuery.Limit(1).FindAsync().ContinueWith(t => {
				// Returning here skips the rest of the continuation: no RemoteAllDataRetrieved
				// event fires for a failed request, only the unknown-error event from
				// NotifyIfFailed.
				if (NotifyIfFailed(t)) return;
				IEnumerable<ParseObject> generalRecords = t.Result;
				// The list copy and the event raise happen inside the dispatched delegate, so
				// handlers run on the thread Loom dispatches to rather than in the task
				// continuation.
				Loom.DispatchToMainThread(new ThreadDispatchDelegate(() => {
					List<ParseObject> generalRecordList = generalRecords.ToList();
					// An empty result raises nothing at all. Callers waiting on
					// RemoteAllDataRetrieved get no signal if the GeneralRecord class has no rows.
					if (generalRecordList.Count > 0) {
						// Builds a dotted version string only for logging. For example,
						// versionMajor 1, versionMinor 4 and versionSub 2 give "1.4.2". The event
						// itself passes the whole ParseObject, not this string.
						string apkVersion = string.Format("{0}.{1}.{2}", generalRecordList[0]["versionMajor"], generalRecordList[0]["versionMinor"], generalRecordList[0]["versionSub"]);
						Debug.Log(apkVersion);
						if (RemoteAllDataRetrieved != null) {
							RemoteAllDataRetrievedEventArgs eventArgs = new RemoteAllDataRetrievedEventArgs() {
								GeneralRecord = generalRecordList[0]
							};
							RemoteAllDataRetrieved(this, eventArgs);
						}
					}
				}));
			});
		}

		/// <summary>
		/// Request player basic
		/// </summary>
		public void RequestPlayerBasic() {
			Debug.Log("RequestPlayerBasic");
			// Filters on playerId equal to the current user's objectId. A user must be logged in
			// before this call, because with no current user ParseUser.CurrentUser is null and
			// reading ObjectId throws before any query is sent.
			ParseQuery<PlayerBasic> playerBasicQuery = new ParseQuery<PlayerBasic>().WhereEqualTo("playerId", ParseUser.CurrentUser.ObjectId);
			// Limit(1): only one PlayerBasic row per player is expected. If several match, the
			// event carries whichever the server returns first.
			playerBasicQuery.Limit(1).FindAsync().ContinueWith(t => {
				if (NotifyIfFailed(t)) return;
				IEnumerable<PlayerBasic> playerBasics = t.Result;
				Loom.DispatchToMainThread(new ThreadDispatchDelegate(() => {
					List<PlayerBasic> playerBasicList = playerBasics.ToList();
					// No row for this player means no event. Callers that need a result have to
					// handle that silence themselves, for example with a timeout.
					if (playerBasicList.Count > 0) {
						PlayerBasic playerBasic = playerBasicList[0];
						if (PlayerBasicRetrieved != null) {
							PlayerBasicRetrievedEventArgs eventArgs = new PlayerBasicRetrievedEventArgs() {
								PlayerBasic = playerBasic
							};
							PlayerBasicRetrieved(this, eventArgs);
						}
					}
				}));
			});
		}

		/// <summary>
		/// Request only player basic
		/// </summary>
		public void RequestOnlyPlayerBasic() {
			Debug.Log("RequestOnlyPlayerBasic");
			// The same query as RequestPlayerBasic, differing only in the event raised, so the two
			// flows stay separate for listeners.
			ParseQuery<PlayerBasic> playerBasicQuery = new ParseQuery<PlayerBasic>().WhereEqualTo("playerId", ParseUser.CurrentUser.ObjectId);
			playerBasicQuery.Limit(1).FindAsync().ContinueWith(t => {
				if (NotifyIfFailed(t)) return;
				IEnumerable<PlayerBasic> playerBasics = t.Result;
				Loom.DispatchToMainThread(new ThreadDispatchDelegate(() => {
					List<PlayerBasic> playerBasicList = playerBasics.ToList();
					if (playerBasicList.Count > 0) {
						PlayerBasic playerBasic = playerBasicList[0];
						if (PlayerBasicOnlyRetrieved != null) {
							PlayerBasicOnlyRetrievedEventArgs eventArgs = new PlayerBasicOnlyRetrievedEventArgs() {
								PlayerBasic = playerBasic
							};
							PlayerBasicOnlyRetrieved(this, eventArgs);
						}
					}
				}));
			});
		}

		/// <summary>
		/// Request player monsters.
		/// </summary>
		public void RequestPlayerOwnedMonster() {
			Debug.Log("RequestPlayerOwnedMonster");
			// Fetches all monster rows whose playerId matches the current user, up to RequeStart
			// (1000) rows. Like every player-filtered query here, it requires
			// ParseUser.CurrentUser to be set.
			ParseQuery<NordeLin.ParseData.Player.PlayerOwnedMonster> ownedMonsterQuery = new ParseQuery<NordeLin.ParseData.Player.PlayerOwnedMonster>().WhereEqualTo("playerId", ParseUser.CurrentUser.ObjectId);
			ownedMonsterQuery.Limit(RequeStart).FindAsync().ContinueWith(t => {
				if (NotifyIfFailed(t)) return;
				// Unlike the single-record methods, this one reads t.Result inside the dispatched
				// delegate. That still works because the task has already completed by the time
				// the delegate runs.
				Loom.DispatchToMainThread(new ThreadDispatchDelegate(() => {
					IEnumerable<PlayerOwnedMonster> ownedMonsters = t.Result;
					DataCollection<PlayerOwnedMonster> playerOwnedMonsterDataCollection = new DataCollection<PlayerOwnedMonster>();
					// The whole result set goes into one DataCollection. An empty list is still
					// delivered, so listeners receive the event even when the player owns no
					// monsters.
					playerOwnedMonsterDataCollection.Datas = ownedMonsters.ToList();
					if (PlayerOwnedMonsterRetrieved != null) {
						PlayerOwnedMonsterRetrievedEventArgs eventArgs = new PlayerOwnedMonsterRetrievedEventArgs() {
							PlayerOwnedMonsterCollection = playerOwnedMonsterDataCollection
						};
						PlayerOwnedMonsterRetrieved(this, eventArgs);
					}
				}));
			});
		}
		/// <summary>
		/// Request player item
		/// </summary>
		public void RequestPlayerOwnedItem() {
			Debug.Log("RequestPlayerOwnedItem");
			// Same pattern as RequestPlayerOwnedMonster, for item rows: a player filter, a limit
			// of RequeStart, and an event even for an empty list.
			ParseQuery<PlayerOwnedItem> ownedItemQuery = new ParseQuery<PlayerOwnedItem>().WhereEqualTo("playerId", ParseUser.CurrentUser.ObjectId);
			ownedItemQuery.Limit(RequeStart).FindAsync().ContinueWith(t => {
				if (NotifyIfFailed(t)) return;
				Loom.DispatchToMainThread(new ThreadDispatchDelegate(() => {
					IEnumerable<PlayerOwnedItem> ownedItems = t.Result;
					DataCollection<PlayerOwnedItem> playerOwnedItemDataCollection = new DataCollection<PlayerOwnedItem>();
					playerOwnedItemDataCollection.Datas = ownedItems.ToList();
					if (PlayerOwnedItemRetrieved != null) {
						PlayerOwnedItemRetrievedEventArgs eventArgs = new PlayerOwnedItemRetrievedEventArgs() {
							PlayerOwnedItemCollection = playerOwnedItemDataCollection
						};
						PlayerOwnedItemRetrieved(this, eventArgs);
					}
				}));
			});
		}
		/// <summary>
		/// Request player quest.
		/// </summary>
		public void RequestPlayerOwnedQuest() {
			Debug.Log("RequestPlayerOwnedQuest");
			// Same collection pattern for quest rows owned by the current user.
			ParseQuery<PlayerOwnedQuest> ownedQuestQuery = new ParseQuery<PlayerOwnedQuest>().WhereEqualTo("playerId", ParseUser.CurrentUser.ObjectId);
			ownedQuestQuery.Limit(RequeStart).FindAsync().ContinueWith(t => {
				if (NotifyIfFailed(t)) return;
				Loom.DispatchToMainThread(new ThreadDispatchDelegate(() => {
					IEnumerable<PlayerOwnedQuest> ownedQuests = t.Result;
					DataCollection<PlayerOwnedQuest> playerOwnedQuestDataCollection = new DataCollection<PlayerOwnedQuest>();
					playerOwnedQuestDataCollection.Datas = ownedQuests.ToList();
					if (PlayerOwnedQuestRetrieved != null) {
						PlayerOwnedQuestRetrievedEventArgs eventArgs = new PlayerOwnedQuestRetrievedEventArgs() {
							PlayerOwnedQuestCollection = playerOwnedQuestDataCollection
						};
						PlayerOwnedQuestRetrieved(this, eventArgs);
					}
				}));
			});
		}
		/// <summary>
		/// Request player summoner
		/// </summary>
		public void RequestPlayerOwnedSummoner() {
			Debug.Log("RequestPlayerOwnedSummoner");
			// Same collection pattern for summoner rows owned by the current user.
			ParseQuery<PlayerOwnedSummoner> ownedSummonerQuery = new ParseQuery<PlayerOwnedSummoner>().WhereEqualTo("playerId", ParseUser.CurrentUser.ObjectId);
			ownedSummonerQuery.Limit(RequeStart).FindAsync().ContinueWith(t => {
				if (NotifyIfFailed(t)) return;
				Loom.DispatchToMainThread(new ThreadDispatchDelegate(() => {
					IEnumerable<PlayerOwnedSummoner> ownedSummoners = t.Result;
					DataCollection<PlayerOwnedSummoner> playerOwnedSummonerDataCollection = new DataCollection<PlayerOwnedSummoner>();
					playerOwnedSummonerDataCollection.Datas = ownedSummoners.ToList();
					if (PlayerOwnedSummonerRetrieved != null) {
						PlayerOwnedSummonerRetrievedEventArgs eventArgs = new PlayerOwnedSummonerRetrievedEventArgs() {
							PlayerOwnedSummonerCollection = playerOwnedSummonerDataCollection
						};
						PlayerOwnedSummonerRetrieved(this, eventArgs);
					}
				}));
			});
		}
		/// <summary>
		/// Request player level stage
		/// </summary>
		public void RequestPlayerLevelRecord() {
			Debug.Log("RequestPlayerLevelRecord");
			// Level records are requested ordered by levelIndex. Listeners may rely on that
			// server-side order rather than sorting again.
			ParseQuery<PlayerLevelRecord> playerLevelRecordQuery = new ParseQuery<PlayerLevelRecord>().WhereEqualTo("playerId", ParseUser.CurrentUser.ObjectId).OrderBy("levelIndex");
			playerLevelRecordQuery.Limit(RequeStart).FindAsync().ContinueWith(t => {
				if (NotifyIfFailed(t)) return;
				IEnumerable<PlayerLevelRecord> playerLevelRecords = t.Result;
				Loom.DispatchToMainThread(new ThreadDispatchDelegate(() => {
					DataCollection<PlayerLevelRecord> playerLevelRecordDataCollection = new DataCollection<PlayerLevelRecord>();
					playerLevelRecordDataCollection.Datas = playerLevelRecords.ToList();
					if (PlayerLevelRecordRetrieved != null) {
						PlayerLevelRecordRetrievedEventArgs eventArgs = new PlayerLevelRecordRetrievedEventArgs() {
							PlayerLevelRecordCollection = playerLevelRecordDataCollection
						};
						PlayerLevelRecordRetrieved(this, eventArgs);
					}
				}));
			});
		}
		/// <summary>
		/// Request player stage record
		/// </summary>
		public void RequestPlayerStageRecord() {
			Debug.Log("RequestPlayerStageRecord");
			// Stage records are requested with orderings on levelIndex, mode and stageIndex, up to
			// RequeStart rows, all for the current user.
			ParseQuery<PlayerStageRecord> playerStageRecordQuery = new ParseQuery<PlayerStageRecord>().WhereEqualTo("playerId", ParseUser.CurrentUser.ObjectId).OrderBy("levelIndex").OrderBy("mode").OrderBy("stageIndex");
			playerStageRecordQuery.Limit(RequeStart).FindAsync().ContinueWith(t => {
				if (NotifyIfFailed(t)) return;
				IEnumerable<PlayerStageRecord> playerStageRecords = t.Result;
				Loom.DispatchToMainThread(new ThreadDispatchDelegate(() => {
					DataCollection<PlayerStageRecord> playerStageRecordDataCollection = new DataCollection<PlayerStageRecord>();
					playerStageRecordDataCollection.Datas = playerStageRecords.ToList();
					if (PlayerStageRecordRetrieved != null) {
						PlayerStageRecordRetrievedEventArgs eventArgs = new PlayerStageRecordRetrievedEventArgs() {
							PlayerStageRecordCollection = playerStageRecordDataCollection
						};
						PlayerStageRecordRetrieved(this, eventArgs);
					}
				}));
			});
		}
		/// <summary>
		/// Request post news
		/// </summary>
		public void RequestPostNews() {
			Debug.Log("RequestPostNews");
			// Unlike the other queries, this one has no playerId filter. It reads PostNews rows
			// for everyone, ordered by NewsId, so it works even before any user is logged in.
			ParseQuery<NordeLin.ParseData.Player.PostNews> postNewsQuery = new ParseQuery<NordeLin.ParseData.Player.PostNews>()
				.OrderBy("NewsId");
			postNewsQuery.Limit(RequeStart).FindAsync().ContinueWith(t => {
				if (NotifyIfFailed(t)) return;
				IEnumerable<PostNews> postNews = t.Result;
				Loom.DispatchToMainThread(new ThreadDispatchDelegate(() => {
					DataCollection<PostNews> postNewsDataCollection = new DataCollection<PostNews>();
					postNewsDataCollection.Datas = postNews.ToList();
					if (PostNewsRetrieved != null) {
						PostNewsRetrievedEventArgs eventArgs = new PostNewsRetrievedEventArgs() {
							PostNewsCollection = postNewsDataCollection
						};
						PostNewsRetrieved(this, eventArgs);
					}
				}));
			});
		}
		/// <summary>
		/// Request player news
		/// </summary>
		public void RequestPlayerNews() {
			Debug.Log("RequestPlayerNews");
			// Player-specific news: filtered to the current user and ordered by NewsId, with an
			// empty list still raising the event.
			ParseQuery<NordeLin.ParseData.Player.PlayerNews> playerNewsQuery = new ParseQuery<NordeLin.ParseData.Player.PlayerNews>()
				.WhereEqualTo("playerId", ParseUser.CurrentUser.ObjectId)
				.OrderBy("NewsId");
			playerNewsQuery.Limit(RequeStart).FindAsync().ContinueWith(t => {
				if (NotifyIfFailed(t)) return;
				IEnumerable<PlayerNews> playerNews = t.Result;
				Loom.DispatchToMainThread(new ThreadDispatchDelegate(() => {
					DataCollection<PlayerNews> playerNewsDataCollection = new DataCollection<PlayerNews>();
					playerNewsDataCollection.Datas = playerNews.ToList();
					if (PlayerNewsRetrieved != null) {
						PlayerNewsRetrievedEventArgs eventArgs = new PlayerNewsRetrievedEventArgs() {
							PlayerNewsCollection = playerNewsDataCollection
						};
						PlayerNewsRetrieved(this, eventArgs);
					}
				}));
			});
		}
		/// <summary>
		/// Request player building
		/// </summary>
		public void RequestPlayerBuilding() {
			Debug.Log("RequestPlayerBuilding");
			// A single-record query like RequestPlayerBasic. No building row for the player means
			// no PlayerBuildingRetrieved event.
			ParseQuery<PlayerBuilding> playerBuildingQuery = new ParseQuery<PlayerBuilding>().WhereEqualTo("playerId", ParseUser.CurrentUser.ObjectId);
			playerBuildingQuery.Limit(1).FindAsync().ContinueWith(t => {
				if (NotifyIfFailed(t)) return;
				IEnumerable<PlayerBuilding> playerBuildings = t.Result;
				Loom.DispatchToMainThread(new ThreadDispatchDelegate(() => {
					List<PlayerBuilding> playerBuildingList = playerBuildings.ToList();
					if (playerBuildingList.Count > 0) {
						PlayerBuilding playerBuilding = playerBuildingList[0];
						if (PlayerBuildingRetrieved != null) {
							PlayerBuildingRetrievedEventArgs eventArgs = new PlayerBuildingRetrievedEventArgs() {
								PlayerBuilding = playerBuilding
							};
							PlayerBuildingRetrieved(this, eventArgs);
						}
					}
				}));
			});
		}

		/// <summary>
		/// Request player refreshed monster
		/// </summary>
		public void RequestPlayerRefreshedMonster() {
			Debug.Log("RequestPlayerRefreshedMonster");
			// A single-record query. One PlayerRefreshedMonster row per player is read, and
			// nothing is raised if none exists.
			ParseQuery<PlayerRefreshedMonster> playerRefreshedMonsterQuery = new ParseQuery<PlayerRefreshedMonster>().WhereEqualTo("playerId", ParseUser.CurrentUser.ObjectId);
			playerRefreshedMonsterQuery.Limit(1).FindAsync().ContinueWith(t => {
				if (NotifyIfFailed(t)) return;
				IEnumerable<PlayerRefreshedMonster> playerRefreshedMonsters = t.Result;
				Loom.DispatchToMainThread(new ThreadDispatchDelegate(() => {
					List<PlayerRefreshedMonster> playerRefreshedMonsterList = playerRefreshedMonsters.ToList();
					if (playerRefreshedMonsterList.Count > 0) {
						PlayerRefreshedMonster playerRefreshedMonster = playerRefreshedMonsterList[0];
						if (PlayerRefreshedMonsterRetrieved != null) {
							PlayerRefreshedMonsterRetrievedEventArgs eventArgs = new PlayerRefreshedMonsterRetrievedEventArgs() {
								PlayerRefreshedMonster = playerRefreshedMonster
							};
							PlayerRefreshedMonsterRetrieved(this, eventArgs);
						}
					}
				}));
			});
		}
		#endregion

		#region CloudCode_doPlayerActions

		#region sendReport
		/// <summary>
		/// The cloud-call template that the coroutines below follow. It packs the arguments into a
		/// string-keyed dictionary, calls the named Parse Cloud function, then yields null until
		/// the task completes, so the rest runs on a later frame on the main thread. This call does
		/// not retry: any exception raises GeneralOutcome_UnknownError at once.
		/// </summary>
		IEnumerator CallSendReport(int type, string content){
			Dictionary<string, object> inParams = new Dictionary<string, object>();
			inParams.Add("type", type);
			inParams.Add("content", content);
			// The server function is addressed by name. The keys added to inParams above must
			// match what that function reads, because nothing on the client checks them.
			Task<IDictionary<string, object>> task = 
				ParseCloud.CallFunctionAsync<IDictionary<string, object>>("sendReport",inParams);
			while (!task.IsCompleted) yield return null;
			// Completion alone is tested here, not success, so a failed call reaches the else
			// branch only through a non-null Exception.
			if (task.Exception == null) {
				IDictionary<string, object> function_result = task.Result;
				object success = false;
				bool canGet = false;
				// TryGetValue reports only whether the key exists. The fetched value is not looked
				// at, so a response containing "success" in any form is treated as success.
				canGet = function_result.TryGetValue("success",out success);
				// A response without "success" falls through silently: no success event and no
				// unknown-error event.
				if (canGet) {
					if(SendReport_Success != null){
						SendReport_SuccessEventArgs eventArgs = new SendReport_SuccessEventArgs ();
						SendReport_Success(this, eventArgs);
					}
					Debug.Log ("SendReport_success");
				}
			}
			else {

				// Notify class user
				if (GeneralOutcome_UnknownError != null) {
					GeneralOutcome_UnknownErrorEventArgs eventArgs = new GeneralOutcome_UnknownErrorEventArgs();
					GeneralOutcome_UnknownError(this, eventArgs);
				}
				
				// The log is written after the event is raised, so a handler that throws stops the
				// logging of the message.
				Debug.Log(task.Exception.Message);
			}
		}

		/// <summary>
		/// Starts the request and returns at once. The outcome arrives later through
		/// SendReport_Success or GeneralOutcome_UnknownError. Unity stops a coroutine when its
		/// GameObject is deactivated or destroyed, and in that case no event is raised.
		/// </summary>
		public void RequestSendReport(int type, string content){
			StartCoroutine (CallSendReport(type, content));
		}
		#endregion

		#region revision
		/// <summary>
		/// Sends three integers to the "revision" function under the keys cv1, cv2 and cv3. The
		/// response may carry clientUpgrade and restrain, which are copied onto the event args when
		/// present.
		/// </summary>
		IEnumerator CallRevision(int cv1, int cv2, int cv3){
			Dictionary<string, object> inParams = new Dictionary<string, object>();
			inParams.Add("cv1", cv1);
			inParams.Add("cv2", cv2);
			inParams.Add("cv3", cv3);
			Task<IDictionary<string, object>> task = 
				ParseCloud.CallFunctionAsync<IDictionary<string, object>>("revision",inParams);
			while (!task.IsCompleted) yield return null;
			if (task.Exception == null) {
				IDictionary<string, object> function_result = task.Result;
				object success = false;
				object playerVersionPre = 0;
				object clientUpgrade = false;
				object restrain = 0;
				bool canGet = false;
				canGet = function_result.TryGetValue("success",out success);
				if (canGet) {
					if(revision_Success != null){
						revision_SuccessEventArgs eventArgs = new revision_SuccessEventArgs ();
						
						// Optional fields are read only when a success subscriber exists. With no
						// listener, the response is parsed no further than the "success" key.
						canGet = function_result.TryGetValue("clientUpgrade", out clientUpgrade);
						if (canGet) {
							// Convert.ToBoolean and Convert.ToInt32 accept whichever IConvertible
							// the decoder produced (bool, long, double or a parsable string). A
							// missing field leaves the event-args property at its own default.
							eventArgs.clientUpgrade = Convert.ToBoolean(clientUpgrade);
							Debug.Log ("clientUpgrade = " + clientUpgrade);
						}
						canGet = function_result.TryGetValue("restrain", out restrain);
						if (canGet) {
							eventArgs.restrain = Convert.ToInt32(restrain);
							Debug.Log ("restrain = " + restrain);
						}
						
						revision_Success(this, eventArgs);
					}
					Debug.Log ("Revision_success");
				}
			}
			else {
				
				// Notify class user
				if (GeneralOutcome_UnknownError != null) {
					GeneralOutcome_UnknownErrorEventArgs eventArgs = new GeneralOutcome_UnknownErrorEventArgs();
					GeneralOutcome_UnknownError(this, eventArgs);
				}
				
				Debug.Log(task.Exception.Message);
			}
		}
		
		public void RequestRevision(int cv1, int cv2, int cv3){
			StartCoroutine (CallRevision(cv1, cv2, cv3));
		}
		#endregion

		#region dataReset
		/// <summary>
		/// Calls "dataReset" with an empty parameter dictionary and copies a server-side date and
		/// time, daily-login state and mail binding info onto the event args. It does not retry on
		/// error.
		/// </summary>
		IEnumerator CallDataReset(){
			Dictionary<string, object> inParams = new Dictionary<string, object>();
			// No need params
			Task<IDictionary<string, object>> task = 
				ParseCloud.CallFunctionAsync<IDictionary<string, object>>("dataReset",inParams);
			while (!task.IsCompleted) yield return null;
			if (task.Exception == null) {
				IDictionary<string, object> function_result = task.Result;
				object success = false;
				object dailyTaken = false;
				object LoginWeekDay = 0;
				object ComboDay = 0;
				object mailset = false;
				object userEmail = String.Empty;
				object Year = 0;
				object Month = 0;
				object Day = 0;
				object Hour = 0;
				object Minute = 0;
				object Second = 0;

				bool canGet = false;
				// As elsewhere, only the presence of "success" gates the rest. The initial values
				// given to the locals above never act as fallbacks, because TryGetValue overwrites
				// its out argument in every case.
				canGet = function_result.TryGetValue("success",out success);
				if (canGet) {
					if(dataReset_Success != null){
						dataReset_SuccessEventArgs eventArgs = new dataReset_SuccessEventArgs ();
						// Each date and time part is copied separately. If, for example, "Hour" is
						// missing, eventArgs.Hour keeps its default while the other parts are
						// still filled in.
						canGet = function_result.TryGetValue("Year", out Year);
						if (canGet) {
							eventArgs.Year = Convert.ToInt32(Year);
						}
						canGet = function_result.TryGetValue("Month", out Month);
						if (canGet) {
							eventArgs.Month = Convert.ToInt32(Month);
						}
						canGet = function_result.TryGetValue("Day", out Day);
						if (canGet) {
							eventArgs.Day = Convert.ToInt32(Day);
						}
						canGet = function_result.TryGetValue("Hour", out Hour);
						if (canGet) {
							eventArgs.Hour = Convert.ToInt32(Hour);
						}
						canGet = function_result.TryGetValue("Minute", out Minute);
						if (canGet) {
							eventArgs.Minute = Convert.ToInt32(Minute);
						}
						canGet = function_result.TryGetValue("Second", out Second);
						if (canGet) {
							eventArgs.Second = Convert.ToInt32(Second);
						}
						
						canGet = function_result.TryGetValue("DailyTaken", out dailyTaken);
						if (canGet) {
							eventArgs.dailyTaken = Convert.ToBoolean(dailyTaken);
						}
						canGet = function_result.TryGetValue("LoginWeekDay", out LoginWeekDay);
						if (canGet) {
							// The server key "LoginWeekDay" is stored in the args property named
							// LoginDay. The two names differ, so a search for one will not find
							// the other.
							eventArgs.LoginDay = Convert.ToInt32(LoginWeekDay);
						}
						canGet = function_result.TryGetValue("ComboDay", out ComboDay);
						if (canGet) {
							eventArgs.ComboDay = Convert.ToInt32(ComboDay);
						}
						
						canGet = function_result.TryGetValue("mailset", out mailset);
						if (canGet) {
							eventArgs.mailset = Convert.ToBoolean(mailset);
							Debug.Log("mailset = " + mailset);
						}
						// Convert.ToString turns a null value into an empty string, so a present
						// but null "userEmail" becomes "" here rather than null.
						canGet = function_result.TryGetValue("userEmail", out userEmail);
						if (canGet) {
							eventArgs.userEmail = Convert.ToString(userEmail);
							Debug.Log("userEmail = " + eventArgs.userEmail);
						}
						
						dataReset_Success(this, eventArgs);
					}
					Debug.Log ("dataReset_success");
				}
			}
			else {
				
				// Notify class user
				if (GeneralOutcome_UnknownError != null) {
					GeneralOutcome_UnknownErrorEventArgs eventArgs = new GeneralOutcome_UnknownErrorEventArgs();
					GeneralOutcome_UnknownError(this, eventArgs);
				}
				
				Debug.Log(task.Exception.Message);
			}
		}
		
		public void RequestDataReset(){
			StartCoroutine (CallDataReset());
		}
		#endregion

		#region checkNews
		/// <summary>
		/// Calls "checkNews" with no parameters. The success event carries no data, so listeners
		/// usually follow it with RequestPlayerNews or RequestPostNews to get content. It does not
		/// retry.
		/// </summary>
		IEnumerator CallCheckNews(){
			Dictionary<string, object> inParams = new Dictionary<string, object>();
			Task<IDictionary<string, object>> task = 
				ParseCloud.CallFunctionAsync<IDictionary<string, object>>("checkNews",inParams);
			while (!task.IsCompleted) yield return null;
			if (task.Exception == null) {
				IDictionary<string, object> function_result = task.Result;
				object success = false;
				bool canGet = false;
				canGet = function_result.TryGetValue("success",out success);
				if (canGet) {
					if(checkNews_Success != null){
						checkNews_SuccessEventArgs eventArgs = new checkNews_SuccessEventArgs ();
						checkNews_Success(this, eventArgs);
					}
					Debug.Log ("checkNews_success");
				}
			}
			else {

				// Notify class user
				if (GeneralOutcome_UnknownError != null) {
					GeneralOutcome_UnknownErrorEventArgs eventArgs = new GeneralOutcome_UnknownErrorEventArgs();
					GeneralOutcome_UnknownError(this, eventArgs);
				}
				
				Debug.Log(task.Exception.Message);
			}
		}
		
		/// <summary>
		/// One-shot request. Failure raises GeneralOutcome_UnknownError with no retry.
		/// </summary>
		public void RequestCheckNews(){
			StartCoroutine (CallCheckNews());
		}
		#endregion

		#region NewsTaken
		/// <summary>
		/// The first retrying call, and the model for those below. On success it raises
		/// NewsTaken_Success with any crystal and gold amounts returned. On an exception it waits a
		/// random 1.0 to 3.0 seconds and starts a fresh coroutine with errorOrder + 1. Callers
		/// should pass 0 for a normal request, giving up to six attempts.
		/// </summary>
		IEnumerator CallNewsTaken(int newsId, int errorOrder){
			Dictionary<string, object> inParams = new Dictionary<string, object>();
			inParams.Add("newsId", newsId);
			Task<IDictionary<string, object>> task = 
				ParseCloud.CallFunctionAsync<IDictionary<string, object>>("newsTaken",inParams);
			while (!task.IsCompleted) yield return null;
			if (task.Exception == null) {
				IDictionary<string, object> function_result = task.Result;
				object success = false;
				object crystal = 0;
				object gold = 0;

				bool canGet = false;
				canGet = function_result.TryGetValue("success",out success);
				if (canGet) {
					if(NewsTaken_Success != null){
						NewsTaken_SuccessEventArgs eventArgs = new NewsTaken_SuccessEventArgs ();
						canGet = function_result.TryGetValue("crystal", out crystal);
						if(canGet){
							eventArgs.crystal = Convert.ToInt32(crystal);
							Debug.Log("crystal = " + crystal);
						}
						canGet = function_result.TryGetValue("gold", out gold);
						if(canGet){
							eventArgs.gold = Convert.ToInt32(gold);
							Debug.Log("gold = " + gold);
						}
						
						NewsTaken_Success(this, eventArgs);
					}
					Debug.Log ("NewsTaken_Success");
				}
			}
			else if(errorOrder < ErrorLimit){

				// Random jitter keeps several failing requests from all re-sending on the same
				// frame. For example, sleepTime 1750 waits 1.75 seconds.
				int sleepTime = UnityEngine.Random.Range (RequeStart, RequeEnd);
				// The division by 1000f is done in float. Integer division would turn 1750 into 1
				// and drop the sub-second part.
				yield return new WaitForSeconds (sleepTime / 1000f);
				// The retry is a new coroutine started through the public method, and this one
				// then finishes. Trace: errorOrder 3 fails, 3 < 5, so the call is re-issued with
				// 4.
				RequestNewsTaken(newsId, errorOrder + 1);
				Debug.Log("NewsTaken_errorOrder = " + errorOrder);
				Debug.Log(task.Exception.Message);
			}
			else {
				// Reached when a request made with errorOrder 5 or higher fails. It raises the
				// generic event only, without logging the exception.
				RaiseUnknownError();
			}
		}
		
		/// <summary>
		/// errorOrder is part of the public signature. Passing 5 or more disables retries for this
		/// request, and a negative value adds extra attempts.
		/// </summary>
		public void RequestNewsTaken(int newsId, int errorOrder){
			StartCoroutine (CallNewsTaken(newsId, errorOrder));
		}
		#endregion

		#region MailSet
		/// <summary>
		/// Sends an email and a second credential string to "MailSet". The response may report
		/// whether that mail already exists, which is copied into mailExist. It does not retry.
		/// </summary>
		IEnumerator CallMailSet(string email, string loginWord){
			Dictionary<string, object> inParams = new Dictionary<string, object>();
			inParams.Add("email", email);
			// The server key is "LoginWord" with a capital L. CallMailLogin sends the same pair
			// under the same keys.
			inParams.Add("LoginWord", loginWord);
			Task<IDictionary<string, object>> task = 
				ParseCloud.CallFunctionAsync<IDictionary<string, object>>("MailSet",inParams);
			while (!task.IsCompleted) yield return null;
			if (task.Exception == null) {
				IDictionary<string, object> function_result = task.Result;
				object success = false;
				object mailExist = false;

				bool canGet = false;
				canGet = function_result.TryGetValue("success",out success);
				if (canGet) {
					if(MailSet_Success != null){
						MailSet_SuccessEventArgs eventArgs = new MailSet_SuccessEventArgs ();
						// mailExist is read only inside the success path. A missing key leaves the
						// property at its default, which a handler cannot tell apart from an
						// explicit false.
						canGet = function_result.TryGetValue("mailExist", out mailExist);
						if (canGet) {
							eventArgs.mailExist = Convert.ToBoolean(mailExist);
							Debug.Log ("mailExist = " + mailExist);
						}
						MailSet_Success(this, eventArgs);
					}
					Debug.Log ("MailSet_success");
				}
			}
			else {
				
				// Notify class user
				if (GeneralOutcome_UnknownError != null) {
					GeneralOutcome_UnknownErrorEventArgs eventArgs = new GeneralOutcome_UnknownErrorEventArgs();
					GeneralOutcome_UnknownError(this, eventArgs);
				}
				
				Debug.Log(task.Exception.Message);
			}
		}
		
		public void RequestMailSet(string email, string loginWord){
			StartCoroutine (CallMailSet(email, loginWord));
		}
		#endregion

		#region MailLogin
		/// <summary>
		/// Sends the same email and credential pair to "MailLogin". The success event carries no
		/// data and failure is not retried.
		/// </summary>
		IEnumerator CallMailLogin(string email, string loginWord){
			Dictionary<string, object> inParams = new Dictionary<string, object>();
			inParams.Add("email", email);
			inParams.Add("LoginWord", loginWord);
			Task<IDictionary<string, object>> task = 
				ParseCloud.CallFunctionAsync<IDictionary<string, object>>("MailLogin",inParams);
			while (!task.IsCompleted) yield return null;
			if (task.Exception == null) {
				IDictionary<string, object> function_result = task.Result;
				object success = false;
				bool canGet = false;
				canGet = function_result.TryGetValue("success",out success);
				if (canGet) {
					if(MailLogin_Success != null){
						MailLogin_SuccessEventArgs eventArgs = new MailLogin_SuccessEventArgs ();
						MailLogin_Success(this, eventArgs);
					}
					Debug.Log ("MailLogin_success");
				}
			}
			else {
				
				// Notify class user
				if (GeneralOutcome_UnknownError != null) {
					GeneralOutcome_UnknownErrorEventArgs eventArgs = new GeneralOutcome_UnknownErrorEventArgs();
					GeneralOutcome_UnknownError(this, eventArgs);
				}
				
				Debug.Log(task.Exception.Message);
			}
		}
		
		public void RequestMailLogin(string email, string loginWord){
			StartCoroutine (CallMailLogin(email, loginWord));
		}
		#endregion

		#region MailLogout
		/// <summary>
		/// Calls "MailLogout" with no parameters. It follows the same one-shot pattern as
		/// MailLogin.
		/// </summary>
		IEnumerator CallMailLogout(){
			Dictionary<string, object> inParams = new Dictionary<string, object>();
			// no need params
			Task<IDictionary<string, object>> task = 
				ParseCloud.CallFunctionAsync<IDictionary<string, object>>("MailLogout",inParams);
			while (!task.IsCompleted) yield return null;
			if (task.Exception == null) {
				IDictionary<string, object> function_result = task.Result;
				object success = false;
				bool canGet = false;
				canGet = function_result.TryGetValue("success",out success);
				if (canGet) {
					if(MailLogout_Success != null){
						MailLogout_SuccessEventArgs eventArgs = new MailLogout_SuccessEventArgs ();
						MailLogout_Success(this, eventArgs);
					}
					Debug.Log ("MailLogout_success");
				}
			}
			else {
				
				// Notify class user
				if (GeneralOutcome_UnknownError != null) {
					GeneralOutcome_UnknownErrorEventArgs eventArgs = new GeneralOutcome_UnknownErrorEventArgs();
					GeneralOutcome_UnknownError(this, eventArgs);
				}
				
				Debug.Log(task.Exception.Message);
			}
		}
		
		public void RequestMailLogout(){
			StartCoroutine (CallMailLogout());
		}
		#endregion

		#region UpgradeLegion
		/// <summary>
		/// Sends an exp amount to "UpgradeLegion". The success event carries nothing back, and
		/// failures use the standard retry loop.
		/// </summary>
		IEnumerator CallUpgradeLegion(int exp, int errorOrder){
			Dictionary<string, object> inParams = new Dictionary<string, object>();
			inParams.Add("exp", exp);
			Task<IDictionary<string, object>> task = 
				ParseCloud.CallFunctionAsync<IDictionary<string, object>>("UpgradeLegion",inParams);
			while (!task.IsCompleted) yield return null;
			if (task.Exception == null) {
				IDictionary<string, object> function_result = task.Result;
				object success = false;

				bool canGet = false;
				canGet = function_result.TryGetValue("success",out success);
				if (canGet) {
					if(UpgradeLegion_Success != null){
						UpgradeLegion_SuccessEventArgs eventArgs = new UpgradeLegion_SuccessEventArgs ();

						UpgradeLegion_Success(this, eventArgs);
					}
					Debug.Log ("success");
				}
			}
			else if(errorOrder < ErrorLimit){
				
				int sleepTime = UnityEngine.Random.Range (RequeStart, RequeEnd);
				yield return new WaitForSeconds (sleepTime / 1000f);
				RequestUpgradeLegion(exp, errorOrder + 1);
				Debug.Log("UpgradeLegion_errorOrder = " + errorOrder);
				Debug.Log(task.Exception.Message);
			}
			else {
				RaiseUnknownError();
			}
		}
		
		/// <summary>
		/// Because each retry re-sends the same exp value, a server that applied the change but
		/// failed to reply would receive it again.
		/// </summary>
		public void RequestUpgradeLegion(int exp, int errorOrder){
			StartCoroutine (CallUpgradeLegion(exp, errorOrder));
		}
		#endregion

		#region RefreshMonsterInGeneral
		/// <summary>
		/// Asks the server to refresh the offered monsters for a loot type. On success it can
		/// return the item amount spent and, per slot, whether it can be taken and which monster it
		/// holds. Daily-limit and missing-item responses map to their own events.
		/// </summary>
		IEnumerator CallRefreshMonsterInGeneral(int lootType, int errorOrder){
			string summon = string.Empty;
			// The mapped label is used only for the log below. Any lootType other than 0, 1 or 2
			// leaves it empty, while the raw integer is still sent to the server.
			switch(lootType){
			case 0:
				summon = "Daily";
				break;
			case 1:
				summon = "Blood";
				break;
			case 2:
				summon = "Soul";
				break;
			}
			
			Debug.Log("summon = " + summon);
			
			Dictionary<string, object> inParams = new Dictionary<string, object>();
			// The server receives the numeric lootType, not the label chosen above.
			inParams.Add("lootType", lootType);
			Task<IDictionary<string, object>> task = 
				ParseCloud.CallFunctionAsync<IDictionary<string, object>>("refreshMonsterInGeneral",inParams);
			while (!task.IsCompleted) yield return null;
			if (task.Exception == null) {
				IDictionary<string, object> function_result = task.Result;
				object success = false;

				bool canGet = false;
				object itemAmount = 0;
				object refreshedResult = new List<Dictionary<string, object>>();
				canGet = function_result.TryGetValue("success",out success);
				if (canGet) {
					if(MonsterRefresh_Success != null){
						MonsterRefresh_SuccessEventArgs eventArgs = new MonsterRefresh_SuccessEventArgs ();

						// refreshedResult is read only when itemAmount is present. A response
						// carrying results but no itemAmount delivers empty CanGets and MonsterIds
						// lists.
						canGet = function_result.TryGetValue("itemAmount", out itemAmount);
						if (canGet) {
							eventArgs.ItemAmount = Convert.ToInt32(itemAmount);

							canGet = function_result.TryGetValue("refreshedResult", out refreshedResult);
							if (canGet) {
								// The decoded array is expected as a List<object> of dictionaries.
								// The 'as' cast gives null for any other shape, and the foreach
								// below then throws.
								List<object> refreshedList = refreshedResult as List<object>;
								
								int index = 0;
								// Each entry adds to CanGets and MonsterIds only for the keys it
								// holds. An entry missing one key makes the two lists different
								// lengths, so a position in one may not match the same position in
								// the other.
								foreach(object listContent in refreshedList){
									Dictionary<string, object> content = listContent as Dictionary<string, object>;
									foreach(KeyValuePair<string, object> dictContent in content){
										if(dictContent.Key.ToString() == "canGet"){
											// A direct cast, so "canGet" has to arrive as a real
											// bool. A value of any other type throws an
											// InvalidCastException here instead of being
											// converted.
											eventArgs.CanGets.Add((bool)dictContent.Value);
										}
										if(dictContent.Key.ToString() == "monsterId"){
											string monsterId = dictContent.Value.ToString();
											eventArgs.MonsterIds.Add(monsterId);
										}
									}
									index++;
								}
							}
						}
						MonsterRefresh_Success(this, eventArgs);
					}
					Debug.Log ("success");
				}
				else {
					// The failure keys are tested in order: notEnoughCount, then noSpecificItem. A
					// response holding both raises only MonsterRefresh_DailyCountNotEnough.
					canGet = function_result.TryGetValue("notEnoughCount",out success);
					if(canGet){
						if(MonsterRefresh_DailyCountNotEnough != null){
							MonsterRefresh_DailyCountNotEnoughEventArgs eventArgs = new MonsterRefresh_DailyCountNotEnoughEventArgs ();
							
							MonsterRefresh_DailyCountNotEnough(this, eventArgs);
						}
						Debug.Log ("notEnoughCount");
					}
					else {
						// A response with none of "success", "notEnoughCount" or "noSpecificItem"
						// raises no event at all.
						canGet = function_result.TryGetValue("noSpecificItem",out success);
						if(canGet){
							if(MonsterRefresh_NoSpecificItem != null){
								MonsterRefresh_NoSpecificItemEventArgs eventArgs = new MonsterRefresh_NoSpecificItemEventArgs ();
								
								MonsterRefresh_NoSpecificItem(this, eventArgs);
							}
							Debug.Log ("noSpecificItem");
						}
					}
				}
			}
			else if(errorOrder < ErrorLimit){
				
				int sleepTime = UnityEngine.Random.Range (RequeStart, RequeEnd);
				yield return new WaitForSeconds (sleepTime / 1000f);
				RequestMonsterRefreshInGeneral(lootType, errorOrder + 1);
				Debug.Log("MonsterRefreshInGeneral_errorOrder = " + errorOrder);
				Debug.Log(task.Exception.Message);
			}
			else {
				RaiseUnknownError();
			}
		}
		
		public void RequestMonsterRefreshInGeneral(int lootType, int errorOrder){
			StartCoroutine (CallRefreshMonsterInGeneral(lootType, errorOrder));
		}
		#endregion

		#region TakeOutRefreshedMonster
		/// <summary>
		/// Takes a refreshed monster out of slot `index`, sent as "takeSlot", paid for per
		/// takeType. On success any crystal and gold values returned are copied. Three failure keys
		/// map to their own events.
		/// </summary>
		IEnumerator CallTakeOutRefreshedMonster(int index, string takeType, int errorOrder){
			Dictionary<string, object> inParams = new Dictionary<string, object>();
			// The argument is named index in C# but travels as "takeSlot", so search the server
			// code for that key.
			inParams.Add("takeSlot", index);
			inParams.Add("takeType", takeType);
			Task<IDictionary<string, object>> task = 
				ParseCloud.CallFunctionAsync<IDictionary<string, object>>("takeOutRefreshedMonster",inParams);
			while (!task.IsCompleted) yield return null;
			if (task.Exception == null) {
				IDictionary<string, object> function_result = task.Result;
				object success = false;

				bool canGet = false;
				object crystal = 0;
				object gold = 0;
				canGet = function_result.TryGetValue("success",out success);
				if (canGet) {
					if(TakeOutRefreshedMonster_Success != null){
						TakeOutRefreshedMonster_SuccessEventArgs eventArgs = new TakeOutRefreshedMonster_SuccessEventArgs ();
						canGet = function_result.TryGetValue("crystal", out crystal);
						if (canGet) {
							eventArgs.Crystal = Convert.ToInt32(crystal);
						}

						canGet = function_result.TryGetValue("gold", out gold);
						if(canGet){
							eventArgs.gold = Convert.ToInt32(gold);
						}
						
						TakeOutRefreshedMonster_Success(this, eventArgs);
					}
					Debug.Log ("success");
				}
				else {
					// Failure order: noMonsterToTake, then maxMonsterCountReached, then
					// notEnoughCrystal. Only the first key found raises an event.
					canGet = function_result.TryGetValue("noMonsterToTake",out success);
					if(canGet){
						if(TakeOutRefreshedMonster_NoMonsterToTake != null){
							TakeOutRefreshedMonster_NoMonsterToTakeEventArgs eventArgs = new TakeOutRefreshedMonster_NoMonsterToTakeEventArgs ();
							
							TakeOutRefreshedMonster_NoMonsterToTake(this, eventArgs);
						}
						Debug.Log ("noMonsterToTake");
					}
					else {
						// The same event is shared with CallCreateMonster.
						canGet = function_result.TryGetValue("maxMonsterCountReached",out success);
						if(canGet){
							if(TakeOutRefreshedMonster_MaxMonsterCountReached != null){
								TakeOutRefreshedMonster_MaxMonsterCountReachedEventArgs eventArgs = new TakeOutRefreshedMonster_MaxMonsterCountReachedEventArgs ();
								
								TakeOutRefreshedMonster_MaxMonsterCountReached(this, eventArgs);
							}
							Debug.Log ("maxMonsterCountReached");
						}
						else {
							// A response matching none of the three failure keys ends silently.
							canGet = function_result.TryGetValue("notEnoughCrystal",out success);
							if(canGet){
								if(TakeOutRefreshedMonster_NotEnoughCrystal != null){
									TakeOutRefreshedMonster_NotEnoughCrystalEventArgs eventArgs = new TakeOutRefreshedMonster_NotEnoughCrystalEventArgs ();
									
									TakeOutRefreshedMonster_NotEnoughCrystal(this, eventArgs);
								}
								Debug.Log ("notEnoughCrystal");
							}
						}
					}
				}
			}
			else if(errorOrder < ErrorLimit){
				
				int sleepTime = UnityEngine.Random.Range (RequeStart, RequeEnd);
				yield return new WaitForSeconds (sleepTime / 1000f);
				RequestTakeOutRefreshedMonster(index, takeType, errorOrder + 1);
				Debug.Log("TakeOutRefreshedMonster_errorOrder = " + errorOrder);
				Debug.Log(task.Exception.Message);
			}
			else {
				RaiseUnknownError();
			}
		}
		
		public void RequestTakeOutRefreshedMonster(int index, string takeType, int errorOrder){
			StartCoroutine (CallTakeOutRefreshedMonster(index, takeType, errorOrder));
		}
		#endregion

		#region CreateMonster
		/// <summary>
		/// Sends a monster template id to "CreateMonster". Success carries no data. The only
		/// failure handled is the monster-count cap, reported through the TakeOutRefreshedMonster
		/// event.
		/// </summary>
		IEnumerator CallCreateMonster(int monsterID, int errorOrder){
			Dictionary<string, object> inParams = new Dictionary<string, object>();
			inParams.Add("monsterID", monsterID);
			
			Task<IDictionary<string, object>> task = 
				ParseCloud.CallFunctionAsync<IDictionary<string, object>>("CreateMonster",inParams);
			while (!task.IsCompleted) yield return null;
			if (task.Exception == null) {
				IDictionary<string, object> function_result = task.Result;
				object success = false;

				bool canGet = false;
				object crystal = 0;
				canGet = function_result.TryGetValue("success",out success);
				if (canGet) {
					if(CreateMonster_Success != null){
						CreateMonster_SuccessEventArgs eventArgs = new CreateMonster_SuccessEventArgs ();

						CreateMonster_Success(this, eventArgs);
					}
					Debug.Log ("success");
				}
				else {
					// When "maxMonsterCountReached" is present,
					// TakeOutRefreshedMonster_MaxMonsterCountReached is raised here as well.
					// Listeners for that event may see it after either request.
					canGet = function_result.TryGetValue("maxMonsterCountReached",out success);
					if(canGet){
						if(TakeOutRefreshedMonster_MaxMonsterCountReached != null){
							TakeOutRefreshedMonster_MaxMonsterCountReachedEventArgs eventArgs = new TakeOutRefreshedMonster_MaxMonsterCountReachedEventArgs ();
							
							TakeOutRefreshedMonster_MaxMonsterCountReached(this, eventArgs);
						}
						Debug.Log ("maxMonsterCountReached");
					}
				}
			}
			else if(errorOrder < ErrorLimit){
				
				int sleepTime = UnityEngine.Random.Range (RequeStart, RequeEnd);
				yield return new WaitForSeconds (sleepTime / 1000f);
				RequestCreateMonster(monsterID, errorOrder + 1);
				Debug.Log("CreateMonster_errorOrder = " + errorOrder);
				Debug.Log(task.Exception.Message);
			}
			else {
				RaiseUnknownError();
			}
		}
		
		public void RequestCreateMonster(int monsterID, int errorOrder){
			StartCoroutine (CallCreateMonster(monsterID, errorOrder));
		}
		#endregion

		#region MonsterReName
		/// <summary>
		/// Renames the monster given by objectId monsterObj. The server may return a gold value,
		/// copied to eventArgs.gold when present.
		/// </summary>
		IEnumerator CallMonsterReName(string monsterObj, string name, int errorOrder){
			Dictionary<string, object> inParams = new Dictionary<string, object>();
			inParams.Add("monsterObj", monsterObj);
			inParams.Add("name", name);
			Task<IDictionary<string, object>> task = 
				ParseCloud.CallFunctionAsync<IDictionary<string, object>>("MonsterReName",inParams);
			while (!task.IsCompleted) yield return null;
			if (task.Exception == null) {
				IDictionary<string, object> function_result = task.Result;
				object success = false;

				bool canGet = false;
				object gold = 0;
				canGet = function_result.TryGetValue("success",out success);
				if (canGet) {
					if(MonsterReName_Success != null){
						MonsterReName_SuccessEventArgs eventArgs = new MonsterReName_SuccessEventArgs ();

						// gold is looked up only when a listener exists. Without one, the
						// response's gold value is ignored.
						canGet = function_result.TryGetValue("gold", out gold);
						if(canGet){
							eventArgs.gold = Convert.ToInt32(gold);
							Debug.Log("renamed_gold = " + gold);
						}
						
						MonsterReName_Success(this, eventArgs);
					}
					Debug.Log ("success");
				}
			}
			else if(errorOrder < ErrorLimit){
				
				int sleepTime = UnityEngine.Random.Range (RequeStart, RequeEnd);
				yield return new WaitForSeconds (sleepTime / 1000f);
				RequestMonsterReName(monsterObj, name, errorOrder + 1);
				Debug.Log("MonsterReName_errorOrder = " + errorOrder);
				Debug.Log(task.Exception.Message);
			}
			else {
				RaiseUnknownError();
			}
		}
		
		public void RequestMonsterReName(string monsterObj, string name, int errorOrder){
			StartCoroutine (CallMonsterReName(monsterObj, name, errorOrder));
		}
		#endregion

		#region SetMonsterMark
		/// <summary>
		/// Sends two monster object ids, one for "onMonsterObj" and one for "offMonsterObj",
		/// together with a mark index to "setMonsterMark". No response fields are read beyond
		/// "success".
		/// </summary>
		IEnumerator CallSetMonsterMark(string onMonsterObj, string offMonsterObj, int markIndex, int errorOrder){
			Dictionary<string, object> inParams = new Dictionary<string, object>();
			inParams.Add("onMonsterObj", onMonsterObj);
			inParams.Add("offMonsterObj", offMonsterObj);
			inParams.Add("markIndex", markIndex);
			Task<IDictionary<string, object>> task = 
				ParseCloud.CallFunctionAsync<IDictionary<string, object>>("setMonsterMark",inParams);
			while (!task.IsCompleted) yield return null;
			if (task.Exception == null) {
				IDictionary<string, object> function_result = task.Result;
				object success = false;

				bool canGet = false;
				object gold = 0;
				canGet = function_result.TryGetValue("success",out success);
				if (canGet) {
					if(SetMonsterMark_Success != null){
						SetMonsterMark_SuccessEventArgs eventArgs = new SetMonsterMark_SuccessEventArgs ();
						SetMonsterMark_Success(this, eventArgs);
					}
					Debug.Log ("success");
				}
			}
			else if(errorOrder < ErrorLimit){
				
				int sleepTime = UnityEngine.Random.Range (RequeStart, RequeEnd);
				yield return new WaitForSeconds (sleepTime / 1000f);
				RequestSetMonsterMark(onMonsterObj, offMonsterObj, markIndex, errorOrder + 1);
				Debug.Log("SetMonsterMark_errorOrder = " + errorOrder);
				Debug.Log(task.Exception.Message);
			}
			else {
				RaiseUnknownError();
			}
		}
		
		public void RequestSetMonsterMark(string onMonsterObj, string offMonsterObj, int markIndex, int errorOrder){
			StartCoroutine (CallSetMonsterMark(onMonsterObj, offMonsterObj, markIndex, errorOrder));
		}
		#endregion

		#region EquipGear
		/// <summary>
		/// Equips an item onto a monster slot and names the item being replaced. All four values go
		/// to "equipGear", and success carries no data.
		/// </summary>
		IEnumerator CallEquipGear(int equipIndex, string monsterObjectId, string itemObjectId, string unequipObjectId, int errorOrder){
			Dictionary<string, object> inParams = new Dictionary<string, object>();
			inParams.Add("equipIndex", equipIndex);
			inParams.Add("monsterObjectId", monsterObjectId);
			inParams.Add("itemObjectId", itemObjectId);
			// unequipObjectId is passed as given. A null string is still added as a key with a
			// null value.
			inParams.Add("unequipObjectId", unequipObjectId);
			Task<IDictionary<string, object>> task = 
				ParseCloud.CallFunctionAsync<IDictionary<string, object>>("equipGear",inParams);
			while (!task.IsCompleted) yield return null;
			if (task.Exception == null) {
				IDictionary<string, object> function_result = task.Result;
				object success = false;

				bool canGet = false;
				object crystal = 0;
				canGet = function_result.TryGetValue("success",out success);
				if (canGet) {
					if(EquipGear_Success != null){
						EquipGear_SuccessEventArgs eventArgs = new EquipGear_SuccessEventArgs ();

						EquipGear_Success(this, eventArgs);
					}
					Debug.Log ("success");
				}
			}
			else if(errorOrder < ErrorLimit){

				int sleepTime = UnityEngine.Random.Range (RequeStart, RequeEnd);
				yield return new WaitForSeconds (sleepTime / 1000f);
				RequestEquipGear(equipIndex, monsterObjectId, itemObjectId, unequipObjectId, errorOrder + 1);
				Debug.Log("EquipGear_errorOrder = " + errorOrder);
				Debug.Log(task.Exception.Message);
			}
			else {
				RaiseUnknownError();
			}
		}
		
		public void RequestEquipGear(int equipIndex, string monsterObjectId, string itemObjectId, string unequipObjectId, int errorOrder){
			StartCoroutine (CallEquipGear(equipIndex, monsterObjectId, itemObjectId, unequipObjectId, errorOrder));
		}
		#endregion

		#region UnequipGear
		/// <summary>
		/// The reverse of equipGear: sends the slot index, monster and item ids to "unequipGear",
		/// with the standard retry on exceptions.
		/// </summary>
		IEnumerator CallUnequipGear(int equipIndex, string monsterObjectId, string itemObjectId, int errorOrder){
			Dictionary<string, object> inParams = new Dictionary<string, object>();
			inParams.Add("equipIndex", equipIndex);
			inParams.Add("monsterObjectId", monsterObjectId);
			inParams.Add("itemObjectId", itemObjectId);

			Task<IDictionary<string, object>> task = 
				ParseCloud.CallFunctionAsync<IDictionary<string, object>>("unequipGear",inParams);
			while (!task.IsCompleted) yield return null;
			if (task.Exception == null) {
				IDictionary<string, object> function_result = task.Result;
				object success = false;

				bool canGet = false;
				object crystal = 0;
				canGet = function_result.TryGetValue("success",out success);
				if (canGet) {
					if(UnequipGear_Success != null){
						UnequipGear_SuccessEventArgs eventArgs = new UnequipGear_SuccessEventArgs ();

						UnequipGear_Success(this, eventArgs);
					}
					Debug.Log ("success");
				}
			}
			else if(errorOrder < ErrorLimit){
				
				int sleepTime = UnityEngine.Random.Range (RequeStart, RequeEnd);
				yield return new WaitForSeconds (sleepTime / 1000f);
				RequestUnequipGear(equipIndex, monsterObjectId, itemObjectId, errorOrder + 1);
				Debug.Log("UnequipGear_errorOrder = " + errorOrder);
				Debug.Log(task.Exception.Message);
			}
			else {
				RaiseUnknownError();
			}
		}
		
		public void RequestUnequipGear(int equipIndex, string monsterObjectId, string itemObjectId, int errorOrder){
			StartCoroutine (CallUnequipGear(equipIndex, monsterObjectId, itemObjectId, errorOrder));
		}
		#endregion

		#region Disarm
		/// <summary>
		/// Sends one monster objectId to "disarm". The success event carries nothing.
		/// </summary>
		IEnumerator CallDisarm(string monsterObjectId, int errorOrder){
			Dictionary<string, object> inParams = new Dictionary<string, object>();
			inParams.Add("monsterObjectId", monsterObjectId);
			
			Task<IDictionary<string, object>> task = 
				ParseCloud.CallFunctionAsync<IDictionary<string, object>>("disarm",inParams);
			while (!task.IsCompleted) yield return null;
			if (task.Exception == null) {
				IDictionary<string, object> function_result = task.Result;
				object success = false;

				bool canGet = false;
				canGet = function_result.TryGetValue("success",out success);
				if (canGet) {
					if(Disarm_Success != null){
						Disarm_SuccessEventArgs eventArgs = new Disarm_SuccessEventArgs ();

						Disarm_Success(this, eventArgs);
					}
					Debug.Log ("success");
				}
			}
			else if(errorOrder < ErrorLimit){
				
				int sleepTime = UnityEngine.Random.Range (RequeStart, RequeEnd);
				yield return new WaitForSeconds (sleepTime / 1000f);
				RequestDisarm(monsterObjectId, errorOrder + 1);
				Debug.Log("CheckDisarm_errorOrder = " + errorOrder);
				Debug.Log(task.Exception.Message);
			}
			else {
				RaiseUnknownError();
			}
		}
		
		public void RequestDisarm(string monsterObjectId, int errorOrder){
			StartCoroutine (CallDisarm(monsterObjectId, errorOrder));
		}
		#endregion

		#region CheckAllItemExist
		/// <summary>
		/// Sends a list of item ids to "checkAllItemExist". The server's verdict comes back as
		/// checkAll.
		/// </summary>
		IEnumerator CallCheckAllItemExist(string[] items, int errorOrder){
			Dictionary<string, object> inParams = new Dictionary<string, object>();
			// The string array is sent as the parameter value as it stands. Parse's encoder turns
			// arrays into JSON lists for the function.
			inParams.Add("items", items);
			
			Task<IDictionary<string, object>> task = 
				ParseCloud.CallFunctionAsync<IDictionary<string, object>>("checkAllItemExist",inParams);
			while (!task.IsCompleted) yield return null;
			if (task.Exception == null) {
				IDictionary<string, object> function_result = task.Result;
				object success = false;

				bool canGet = false;
				object checkAll = false;
				canGet = function_result.TryGetValue("success",out success);
				if (canGet) {
					if(CheckAllItemExist_Success != null){
						CheckAllItemExist_SuccessEventArgs eventArgs = new CheckAllItemExist_SuccessEventArgs ();
						canGet = function_result.TryGetValue("checkAll", out checkAll);
						if(canGet){
							eventArgs.checkAll = Convert.ToBoolean(checkAll);
							Debug.Log("checkAll = " + checkAll);
						}
						CheckAllItemExist_Success(this, eventArgs);
					}
					Debug.Log ("success");
				}
			}
			else if(errorOrder < ErrorLimit){
				
				int sleepTime = UnityEngine.Random.Range (RequeStart, RequeEnd);
				yield return new WaitForSeconds (sleepTime / 1000f);
				RequestCheckAllItemExist(items, errorOrder + 1);
				Debug.Log("CheckAllItemExist_errorOrder = " + errorOrder);
				Debug.Log(task.Exception.Message);
			}
			else {
				RaiseUnknownError();
			}
		}
		
		public void RequestCheckAllItemExist(string[] items, int errorOrder){
			StartCoroutine (CallCheckAllItemExist(items, errorOrder));
		}
		#endregion

		#region EquipAll
		/// <summary>
		/// Sends a monster id and the gear id array to "equipAll". The same array instance is
		/// reused on every retry.
		/// </summary>
		IEnumerator CallEquipAll(string monsterObjectId, string[] gears, int errorOrder){
			Dictionary<string, object> inParams = new Dictionary<string, object>();
			inParams.Add("monsterObjectId", monsterObjectId);
			inParams.Add ("gears", gears);
			
			Task<IDictionary<string, object>> task = 
				ParseCloud.CallFunctionAsync<IDictionary<string, object>>("equipAll",inParams);
			while (!task.IsCompleted) yield return null;
			if (task.Exception == null) {
				IDictionary<string, object> function_result = task.Result;
				object success = false;

				bool canGet = false;
				canGet = function_result.TryGetValue("success",out success);
				if (canGet) {
					if(EquipAll_Success != null){
						EquipAll_SuccessEventArgs eventArgs = new EquipAll_SuccessEventArgs ();

						EquipAll_Success(this, eventArgs);
					}
					Debug.Log ("success");
				}
			}
			else if(errorOrder < ErrorLimit){
				
				int sleepTime = UnityEngine.Random.Range (RequeStart, RequeEnd);
				yield return new WaitForSeconds (sleepTime / 1000f);
				RequestEquipAll(monsterObjectId, gears, errorOrder + 1);
				Debug.Log("EquipAll_errorOrder = " + errorOrder);
				Debug.Log(task.Exception.Message);
			}
			else {
				RaiseUnknownError();
			}
		}
		
		public void RequestEquipAll(string monsterObjectId, string[] gears, int errorOrder){
			StartCoroutine (CallEquipAll(monsterObjectId, gears, errorOrder));
		}
		#endregion

		#region UpgradeSkill
		/// <summary>
		/// Requests a skill upgrade on a monster by consuming an item. On success the new level and
		/// gold may come back. Five distinct failure keys each map to an event.
		/// </summary>
		IEnumerator CallUpgradeSkill(string monsterObjectId, string itemObjectId, int skillIndex, int errorOrder){
			Dictionary<string, object> inParams = new Dictionary<string, object>();
			inParams.Add("monsterObjectId", monsterObjectId);
			inParams.Add("itemObjectId", itemObjectId);
			inParams.Add("skillIndex", skillIndex);
			
			// The "start" and "mid" logs bracket only the call that creates the task. Neither
			// waits for the network reply.
			Debug.Log("ParseCloud : upgradeSkill start");
			Task<IDictionary<string, object>> task = 
				ParseCloud.CallFunctionAsync<IDictionary<string, object>>("upgradeSkill",inParams);
			Debug.Log("ParseCloud : upgradeSkill mid");
			
			while (!task.IsCompleted) yield return null;
			if (task.Exception == null) {
				IDictionary<string, object> function_result = task.Result;
				object success = false;
				
				bool canGet = false;
				object toLevel = 0;
				object gold = 0;



				canGet = function_result.TryGetValue("success",out success);
				if (canGet) {
					if(UpgradeSkill_Success != null){
						// toLevel is fetched before the args object is built. The result is used
						// only after it exists, so the order does not matter.
						canGet = function_result.TryGetValue("toLevel",out toLevel);
						UpgradeSkill_SuccessEventArgs eventArgs = new UpgradeSkill_SuccessEventArgs ();
						if(canGet){
							eventArgs.ToLevel = Convert.ToInt32(toLevel);
							// gold is read only when toLevel was present. A response with gold but
							// no toLevel leaves Gold at its default.
							canGet = function_result.TryGetValue("gold", out gold);
							if(canGet){
								eventArgs.Gold = Convert.ToInt32(gold);
							}
						}
						
						UpgradeSkill_Success(this, eventArgs);
					}
					Debug.Log ("success");
				}
				else {
					// Failure keys are tried in this order: noSpecificItemFound, noEnoughItem,
					// noSpecificMonsterFound, noCorrectItem, noEnoughGold. Only the first one
					// found raises an event, and none of these branches logs.
					canGet = function_result.TryGetValue("noSpecificItemFound",out success);
					if(canGet){
						if(UpgradeSkill_NoSpecificItemFound != null){
							UpgradeSkill_NoSpecificItemFoundEventArgs eventArgs = new UpgradeSkill_NoSpecificItemFoundEventArgs ();
							
							UpgradeSkill_NoSpecificItemFound(this, eventArgs);
						}
					}
					else {
						canGet = function_result.TryGetValue("noEnoughItem",out success);
						if(canGet){
							if(UpgradeSkill_NoEnoughItem != null){
								UpgradeSkill_NoEnoughItemEventArgs eventArgs = new UpgradeSkill_NoEnoughItemEventArgs ();
								
								UpgradeSkill_NoEnoughItem(this, eventArgs);
							}
						}
						else {
							canGet = function_result.TryGetValue("noSpecificMonsterFound",out success);
							if(canGet){
								if(UpgradeSkill_NoSpecificMonsterFound != null){
									UpgradeSkill_NoSpecificMonsterFoundEventArgs eventArgs = new UpgradeSkill_NoSpecificMonsterFoundEventArgs ();
									
									UpgradeSkill_NoSpecificMonsterFound(this, eventArgs);
								}
							}
							else{
								canGet = function_result.TryGetValue("noCorrectItem",out success);
								if(canGet){
									if(UpgradeSkill_NoCorrectItem != null){
										UpgradeSkill_NoCorrectItemEventArgs eventArgs = new UpgradeSkill_NoCorrectItemEventArgs ();
										
										UpgradeSkill_NoCorrectItem(this, eventArgs);
									}
								}
								else{
									canGet = function_result.TryGetValue("noEnoughGold",out success);
									if(canGet){
										if(UpgradeSkill_NoEnoughGold != null){
											UpgradeSkill_NoEnoughGoldEventArgs eventArgs = new UpgradeSkill_NoEnoughGoldEventArgs ();
											
											UpgradeSkill_NoEnoughGold(this, eventArgs);
										}
									}
								}
							}
						}
					}
				}
			}
			else if(errorOrder < ErrorLimit){
				
				int sleepTime = UnityEngine.Random.Range (RequeStart, RequeEnd);
				yield return new WaitForSeconds (sleepTime / 1000f);
				RequestUpgradeSkill(monsterObjectId, itemObjectId, skillIndex, errorOrder + 1);
				Debug.Log("UpgradeSkill_errorOrder = " + errorOrder);
				Debug.Log(task.Exception.Message);
			}
			else {
				RaiseUnknownError();
			}
		}
		
		public void RequestUpgradeSkill(string monsterObjectId, string itemObjectId, int skillIndex, int errorOrder){
			StartCoroutine (CallUpgradeSkill(monsterObjectId, itemObjectId, skillIndex, errorOrder));
		}
		#endregion

		#region ChangeSummoner
		/// <summary>
		/// Assigns a summoner to a monster through "changeSummoner". Success carries no payload.
		/// </summary>
		IEnumerator CallChangeSummoner(string monsterObjectId, string summonerObjectId, int errorOrder){
			Dictionary<string, object> inParams = new Dictionary<string, object>();
			inParams.Add("monsterObjectId", monsterObjectId);
			inParams.Add("summonerObjectId", summonerObjectId);
			
			Task<IDictionary<string, object>> task = 
				ParseCloud.CallFunctionAsync<IDictionary<string, object>>("changeSummoner",inParams);
			while (!task.IsCompleted) yield return null;
			if (task.Exception == null) {
				IDictionary<string, object> function_result = task.Result;
				object success = false;

				bool canGet = false;
				canGet = function_result.TryGetValue("success",out success);
				if (canGet) {
					if(ChangeSummoner_Success != null){
						ChangeSummoner_SuccessEventArgs eventArgs = new ChangeSummoner_SuccessEventArgs ();

						ChangeSummoner_Success(this, eventArgs);
					}
					Debug.Log ("ChangeSummoner_Success");
				}
			}
			else if(errorOrder < ErrorLimit){
				
				int sleepTime = UnityEngine.Random.Range (RequeStart, RequeEnd);
				yield return new WaitForSeconds (sleepTime / 1000f);
				RequestChangeSummoner(monsterObjectId, summonerObjectId, errorOrder + 1);
				Debug.Log("ChangeSummoner_errorOrder = " + errorOrder);
				Debug.Log(task.Exception.Message);
			}
			else {
				RaiseUnknownError();
			}
		}
		
		public void RequestChangeSummoner(string monsterObjectId, string summonerObjectId, int errorOrder){
			StartCoroutine (CallChangeSummoner(monsterObjectId, summonerObjectId, errorOrder));
		}
		#endregion

		#region UpgradeSummonerRank
		/// <summary>
		/// Tries to raise a summoner's rank by spending an item. A missing "success" with
		/// "upRandomFailed" present raises its own event instead, so a handled miss is not reported
		/// as an error.
		/// </summary>
		IEnumerator CallUpgradeSummonerRank(string summonerObjectId, string itemObjectId, int errorOrder){
			Dictionary<string, object> inParams = new Dictionary<string, object>();
			inParams.Add("summonerObjectId", summonerObjectId);
			inParams.Add("itemObjectId", itemObjectId);
			
			Task<IDictionary<string, object>> task = 
				ParseCloud.CallFunctionAsync<IDictionary<string, object>>("upgradeSummonerRank",inParams);
			while (!task.IsCompleted) yield return null;
			if (task.Exception == null) {
				IDictionary<string, object> function_result = task.Result;
				object success = false;

				bool canGet = false;
				canGet = function_result.TryGetValue("success",out success);
				if (canGet) {
					if(UpgradeSummonerRank_Success != null){
						UpgradeSummonerRank_SuccessEventArgs eventArgs = new UpgradeSummonerRank_SuccessEventArgs ();

						UpgradeSummonerRank_Success(this, eventArgs);
					}
					Debug.Log ("success");
				}
				else {
					// Any response that lacks both "success" and "upRandomFailed" raises nothing.
					canGet = function_result.TryGetValue("upRandomFailed",out success);
					if(canGet){
						if(UpgradeSummonerRank_upRandomFailed != null){
							UpgradeSummonerRank_upRandomFailedEventArgs eventArgs = new UpgradeSummonerRank_upRandomFailedEventArgs ();
							
							UpgradeSummonerRank_upRandomFailed(this, eventArgs);
						}
						Debug.Log ("upRandomFailed");
					}
				}
			}
			else if(errorOrder < ErrorLimit){
				
				int sleepTime = UnityEngine.Random.Range (RequeStart, RequeEnd);
				yield return new WaitForSeconds (sleepTime / 1000f);
				RequestUpgradeSummonerRank(summonerObjectId, itemObjectId, errorOrder + 1);
				Debug.Log("UpgradeSummonerRank_errorOrder = " + errorOrder);
				Debug.Log(task.Exception.Message);
			}
			else {
				RaiseUnknownError();
			}
		}
		
		public void RequestUpgradeSummonerRank(string summonerObjectId, string itemObjectId, int errorOrder){
			StartCoroutine (CallUpgradeSummonerRank(summonerObjectId, itemObjectId, errorOrder));
		}
		#endregion

		#region UpgradeSummonerCount
		/// <summary>
		/// Increases a summoner count slot by consuming an item. The failure ladder matches
		/// UpgradeSkill's, and on success toSize and gold may come back.
		/// </summary>
		IEnumerator CallUpgradeSummonerCount(string summonerObjectId, string itemObjectId, int countIndex, int errorOrder){
			Dictionary<string, object> inParams = new Dictionary<string, object>();
			inParams.Add("summonerObjectId", summonerObjectId);
			inParams.Add("itemObjectId", itemObjectId);
			inParams.Add("countIndex", countIndex);
			
			Task<IDictionary<string, object>> task = 
				ParseCloud.CallFunctionAsync<IDictionary<string, object>>("upgradeSummonerCount",inParams);
			while (!task.IsCompleted) yield return null;
			if (task.Exception == null) {
				IDictionary<string, object> function_result = task.Result;
				object success = false;
				
				bool canGet = false;
				object toSize = 0;
				object gold = 0;



				canGet = function_result.TryGetValue("success",out success);
				if (canGet) {
					if(UpgradeSummonerCount_Success != null){
						UpgradeSummonerCount_SuccessEventArgs eventArgs = new UpgradeSummonerCount_SuccessEventArgs ();
						
						// gold is read only after toSize is found, the same nesting used in
						// CallUpgradeSkill.
						canGet = function_result.TryGetValue("toSize",out toSize);
						if (canGet) {
							eventArgs.ToSize = Convert.ToInt32(toSize);
							Debug.Log("toSize = " + toSize);
							
							canGet = function_result.TryGetValue("gold", out gold);
							if(canGet){
								eventArgs.Gold = Convert.ToInt32(gold);
								Debug.Log("gold = " + gold);
							}
						}
						
						UpgradeSummonerCount_Success(this, eventArgs);
					}
					Debug.Log ("success");
				}
				else {
					// Order: noSpecificItemFound, noEnoughItem, noSpecificMonsterFound,
					// noCorrectItem, noEnoughGold. The first key present wins.
					canGet = function_result.TryGetValue("noSpecificItemFound",out success);
					if(canGet){
						if(UpgradeSummonerCount_NoSpecificItemFound != null){
							UpgradeSummonerCount_NoSpecificItemFoundEventArgs eventArgs = new UpgradeSummonerCount_NoSpecificItemFoundEventArgs ();
							
							UpgradeSummonerCount_NoSpecificItemFound(this, eventArgs);
						}
					}
					else {
						canGet = function_result.TryGetValue("noEnoughItem",out success);
						if(canGet){
							if(UpgradeSummonerCount_NoEnoughItem != null){
								UpgradeSummonerCount_NoEnoughItemEventArgs eventArgs = new UpgradeSummonerCount_NoEnoughItemEventArgs ();
								
								UpgradeSummonerCount_NoEnoughItem(this, eventArgs);
							}
						}
						else {
							canGet = function_result.TryGetValue("noSpecificMonsterFound",out success);
							if(canGet){
								if(UpgradeSummonerCount_NoSpecificMonsterFound != null){
									UpgradeSummonerCount_NoSpecificMonsterFoundEventArgs eventArgs = new UpgradeSummonerCount_NoSpecificMonsterFoundEventArgs ();
									
									UpgradeSummonerCount_NoSpecificMonsterFound(this, eventArgs);
								}
							}
							else{
								canGet = function_result.TryGetValue("noCorrectItem",out success);
								if(canGet){
									if(UpgradeSummonerCount_NoCorrectItem != null){
										UpgradeSummonerCount_NoCorrectItemEventArgs eventArgs = new UpgradeSummonerCount_NoCorrectItemEventArgs ();
										
										UpgradeSummonerCount_NoCorrectItem(this, eventArgs);
									}
								}
								else{
									canGet = function_result.TryGetValue("noEnoughGold",out success);
									if(canGet){
										if(UpgradeSummonerCount_NoEnoughGold != null){
											UpgradeSummonerCount_NoEnoughGoldEventArgs eventArgs = new UpgradeSummonerCount_NoEnoughGoldEventArgs ();
											
											UpgradeSummonerCount_NoEnoughGold(this, eventArgs);
										}
									}
								}
							}
						}
					}
				}
			}
			else if(errorOrder < ErrorLimit){
				
				int sleepTime = UnityEngine.Random.Range (RequeStart, RequeEnd);
				yield return new WaitForSeconds (sleepTime / 1000f);
				RequestUpgradeSummonerCount(summonerObjectId, itemObjectId, countIndex, errorOrder + 1);
				Debug.Log("UpgradeSummonerCount_errorOrder = " + errorOrder);
				Debug.Log(task.Exception.Message);
			}
			else {
				RaiseUnknownError();
			}
		}
		
		public void RequestUpgradeSummonerCount(string summonerObjectId, string itemObjectId, int countIndex, int errorOrder){
			StartCoroutine (CallUpgradeSummonerCount(summonerObjectId, itemObjectId, countIndex, errorOrder));
		}
		#endregion

		#region UpgradeSummonerLv
		/// <summary>
		/// Requests a summoner level-up to gotoLv. The success event may carry the gold value
		/// returned by the server.
		/// </summary>
		IEnumerator CallUpgradeSummonerLv(string summonerObjectId, int gotoLv, int errorOrder){
			Dictionary<string, object> inParams = new Dictionary<string, object>();
			inParams.Add("summonerObjectId", summonerObjectId);
			inParams.Add("gotoLv", gotoLv);
			
			Task<IDictionary<string, object>> task = 
				ParseCloud.CallFunctionAsync<IDictionary<string, object>>("upgradeSummonerLv",inParams);
			while (!task.IsCompleted) yield return null;
			if (task.Exception == null) {
				IDictionary<string, object> function_result = task.Result;
				object success = false;
				object gold = 0;

				bool canGet = false;
				canGet = function_result.TryGetValue("success",out success);
				if (canGet) {
					if(UpgradeSummonerLv_Success != null){
						UpgradeSummonerLv_SuccessEventArgs eventArgs = new UpgradeSummonerLv_SuccessEventArgs ();
						
						canGet = function_result.TryGetValue("gold", out gold);
						if(canGet){
							eventArgs.Gold = Convert.ToInt32(gold);
						}

						UpgradeSummonerLv_Success(this, eventArgs);
					}
					Debug.Log ("success");
				}
				else {
					// When "canNotFindSpecificMonster" comes back, this raises
					// DismissMonster_CanNotFindSpecificMonster, so a listener on that event also
					// receives this request's failure.
					canGet = function_result.TryGetValue("canNotFindSpecificMonster",out success);
					if(canGet){
						if(DismissMonster_CanNotFindSpecificMonster != null){
							DismissMonster_CanNotFindSpecificMonsterEventArgs eventArgs = new DismissMonster_CanNotFindSpecificMonsterEventArgs ();
							
							DismissMonster_CanNotFindSpecificMonster(this, eventArgs);
						}
						Debug.Log ("canNotFindSpecificMonster");
					}
				}
			}
			else if(errorOrder < ErrorLimit){
				
				int sleepTime = UnityEngine.Random.Range (RequeStart, RequeEnd);
				yield return new WaitForSeconds (sleepTime / 1000f);
				RequestUpgradeSummonerLv(summonerObjectId, gotoLv, errorOrder + 1);
				Debug.Log("UpgradeSummonerLv_errorOrder = " + errorOrder);
				Debug.Log(task.Exception.Message);
			}
			else {
				RaiseUnknownError();
			}
		}
		
		public void RequestUpgradeSummonerLv(string summonerObjectId, int gotoLv, int errorOrder){
			StartCoroutine (CallUpgradeSummonerLv(summonerObjectId, gotoLv, errorOrder));
		}
		#endregion

		#region DismissMonster
		/// <summary>
		/// Asks "dismissMonster" to remove a monster by objectId. A separate event reports that the
		/// monster was not found.
		/// </summary>
		IEnumerator CallDismissMonster(string monsterObjectId, int errorOrder){
			Dictionary<string, object> inParams = new Dictionary<string, object>();
			inParams.Add("monsterObjectId", monsterObjectId);
			
			Task<IDictionary<string, object>> task = 
				ParseCloud.CallFunctionAsync<IDictionary<string, object>>("dismissMonster",inParams);
			while (!task.IsCompleted) yield return null;
			if (task.Exception == null) {
				IDictionary<string, object> function_result = task.Result;
				object success = false;

				bool canGet = false;
				object crystal = 0;
				canGet = function_result.TryGetValue("success",out success);
				if (canGet) {
					if(DismissMonster_Success != null){
						DismissMonster_SuccessEventArgs eventArgs = new DismissMonster_SuccessEventArgs ();

						DismissMonster_Success(this, eventArgs);
					}
					Debug.Log ("success");
				}
				else {
					canGet = function_result.TryGetValue("canNotFindSpecificMonster",out success);
					if(canGet){
						if(DismissMonster_CanNotFindSpecificMonster != null){
							DismissMonster_CanNotFindSpecificMonsterEventArgs eventArgs = new DismissMonster_CanNotFindSpecificMonsterEventArgs ();
							
							DismissMonster_CanNotFindSpecificMonster(this, eventArgs);
						}
						Debug.Log ("canNotFindSpecificMonster");
					}
				}
			}
			else if(errorOrder < ErrorLimit){
				
				int sleepTime = UnityEngine.Random.Range (RequeStart, RequeEnd);
				yield return new WaitForSeconds (sleepTime / 1000f);
				RequestDismissMonster(monsterObjectId, errorOrder + 1);
				Debug.Log("DismissMonster_errorOrder = " + errorOrder);
				Debug.Log(task.Exception.Message);
			}
			else {
				RaiseUnknownError();
			}
		}
		
		public void RequestDismissMonster(string monsterObjectId, int errorOrder){
			StartCoroutine (CallDismissMonster(monsterObjectId, errorOrder));
		}
		#endregion

		#region SyncAp
		/// <summary>
		/// Asks "syncAp" for the current action points and the seconds remaining, sending no
		/// parameters. Retries follow the usual pattern.
		/// </summary>
		IEnumerator CallSyncAp(int errorOrder){
			Dictionary<string, object> inParams = new Dictionary<string, object>();
			// No need params
			
			Task<IDictionary<string, object>> task = 
				ParseCloud.CallFunctionAsync<IDictionary<string, object>>("syncAp",inParams);
			while (!task.IsCompleted) yield return null;
			if (task.Exception == null) {
				IDictionary<string, object> function_result = task.Result;
				object success = false;
				object remainingAp = 0;
				object remainingSec = 0;

				bool canGet = false;
				canGet = function_result.TryGetValue("success",out success);
				if (canGet) {
					if(SyncAp_Success != null){
						SyncAp_SuccessEventArgs eventArgs = new SyncAp_SuccessEventArgs ();

						// remainingSec is read only when remainingAp is present. A response with
						// only remainingSec delivers neither value.
						canGet = function_result.TryGetValue("remainingAp", out remainingAp);
						if (canGet) {
							eventArgs.RemainingAp = Convert.ToInt32(remainingAp);

							canGet = function_result.TryGetValue("remainingSec", out remainingSec);
							if(canGet){
								eventArgs.remainingSec = Convert.ToInt32(remainingSec);
								Debug.Log("remainingSec = " + remainingSec);
							}
						}
						
						SyncAp_Success(this, eventArgs);
					}
					Debug.Log ("success");
				}
			}
			else if(errorOrder < ErrorLimit){
				
				int sleepTime = UnityEngine.Random.Range (RequeStart, RequeEnd);
				yield return new WaitForSeconds (sleepTime / 1000f);
				RequestSyncAp(errorOrder + 1);
				Debug.Log("SyncAp_errorOrder = " + errorOrder);
				Debug.Log(task.Exception.Message);
			}
			else {
				RaiseUnknownError();
			}
		}
		
		public void RequestSyncAp(int errorOrder){
			StartCoroutine (CallSyncAp(errorOrder));
		}
		#endregion

		#region RefillAp
		/// <summary>
		/// Calls "RefillAp" with no parameters. The success event may carry the crystal value
		/// returned.
		/// </summary>
		IEnumerator CallRefillAp(int errorOrder){
			Dictionary<string, object> inParams = new Dictionary<string, object>();
			// No need params
			
			Task<IDictionary<string, object>> task = 
				ParseCloud.CallFunctionAsync<IDictionary<string, object>>("RefillAp",inParams);
			while (!task.IsCompleted) yield return null;
			if (task.Exception == null) {
				IDictionary<string, object> function_result = task.Result;
				object success = false;
				object crystal = 0;

				bool canGet = false;
				canGet = function_result.TryGetValue("success",out success);
				if (canGet) {
					if(RefillAp_Success != null){
						RefillAp_SuccessEventArgs eventArgs = new RefillAp_SuccessEventArgs ();
						canGet = function_result.TryGetValue("crystal", out crystal);
						if (canGet) {
							eventArgs.crystal = Convert.ToInt32(crystal);
						}
						
						RefillAp_Success(this, eventArgs);
					}
					Debug.Log ("success");
				}
			}
			else if(errorOrder < ErrorLimit){
				
				int sleepTime = UnityEngine.Random.Range (RequeStart, RequeEnd);
				yield return new WaitForSeconds (sleepTime / 1000f);
				RequestRefillAp(errorOrder + 1);
				Debug.Log("RefillAp_errorOrder = " + errorOrder);
				Debug.Log(task.Exception.Message);
			}
			else {
				RaiseUnknownError();
			}
		}
		
		public void RequestRefillAp(int errorOrder){
			StartCoroutine (CallRefillAp(errorOrder));
		}
		#endregion

		#region StartBattle
		/// <summary>
		/// Starts a battle on a level, mode and stage. checkAp is passed through for the server to
		/// use. Success may return remaining AP, and three failure keys are mapped.
		/// </summary>
		IEnumerator CallStartBattle(int levelIndex, int mode, int stageIndex, bool checkAp, int errorOrder){
			Dictionary<string, object> inParams = new Dictionary<string, object>();
			inParams.Add("levelIndex", levelIndex);
			inParams.Add("mode", mode);
			inParams.Add("stageIndex", stageIndex);
			inParams.Add("checkAp", checkAp);
			
			Task<IDictionary<string, object>> task = 
				ParseCloud.CallFunctionAsync<IDictionary<string, object>>("startBattle",inParams);
			while (!task.IsCompleted) yield return null;
			if (task.Exception == null) {
				IDictionary<string, object> function_result = task.Result;
				object success = false;
				
				bool canGet = false;
				object canNotAccessStage = false;
				object noEnoughAp = false;
				
				object noMonsterAssigned = false;
				object remainingAp = 0;

				canGet = function_result.TryGetValue("success", out success);
				if (canGet) {
					if(StartBattle_Success != null){
						// remainingAp is looked up before the args object is created. The two
						// steps are independent.
						canGet = function_result.TryGetValue("remainingAp", out remainingAp);
						StartBattle_SuccessEventArgs eventArgs = new StartBattle_SuccessEventArgs ();
						if(canGet){
							eventArgs.RemainingAp = Convert.ToInt32(remainingAp);
						}
						
						StartBattle_Success(this, eventArgs);
					}
					Debug.Log ("success");
				}
				else {
					// Each failure key is read into its own local. Only the presence of the key
					// matters: the first of canNotAccessStage, noEnoughAp and noMonsterAssigned
					// found decides the event.
					canGet = function_result.TryGetValue("canNotAccessStage",out canNotAccessStage);
					if(canGet){
						if(StartBattle_CanNotAccessStage != null){
							StartBattle_CanNotAccessStageEventArgs eventArgs = new StartBattle_CanNotAccessStageEventArgs ();
							
							StartBattle_CanNotAccessStage(this, eventArgs);
						}
						Debug.Log ("canNotAccessStage");
					}
					else {
						canGet = function_result.TryGetValue("noEnoughAp",out noEnoughAp);
						if(canGet){
							if(StartBattle_NoEnoughAp != null){
								StartBattle_NoEnoughApEventArgs eventArgs = new StartBattle_NoEnoughApEventArgs ();
								
								StartBattle_NoEnoughAp(this, eventArgs);
							}
							Debug.Log ("noEnoughAp");
						}
						else {
							canGet = function_result.TryGetValue("noMonsterAssigned",out noMonsterAssigned);
							if(canGet){
								if(StartBattle_NoMonsterAssigned != null){
									StartBattle_NoMonsterAssignedEventArgs eventArgs = new StartBattle_NoMonsterAssignedEventArgs ();
									
									StartBattle_NoMonsterAssigned(this, eventArgs);
								}
								Debug.Log ("noMonsterAssigned");
							}
						}
					}
				}
			}
			else if(errorOrder < ErrorLimit){
				
				int sleepTime = UnityEngine.Random.Range (RequeStart, RequeEnd);
				yield return new WaitForSeconds (sleepTime / 1000f);
				RequestStartBattle(levelIndex, mode, stageIndex, checkAp, errorOrder + 1);
				Debug.Log("StartBattle_errorOrder = " + errorOrder);
				Debug.Log(task.Exception.Message);
			}
			else {
				RaiseUnknownError();
			}
		}
		
		public void RequestStartBattle(int levelIndex, int mode, int stageIndex, bool checkAp, int errorOrder){
			StartCoroutine (CallStartBattle(levelIndex, mode, stageIndex, checkAp, errorOrder));
		}
		#endregion

		#region AdjustMonsterFormation
		/// <summary>
		/// Sends the chosen formation to "adjustMonsterFormation". Each pair holds a monster
		/// objectId and its position index.
		/// </summary>
		IEnumerator CallAdjustMonsterFormation(List<KeyValuePair<string, int>> selectedMonsters, int errorOrder){
			Dictionary<string, object> inParams = new Dictionary<string, object>();

			List<Dictionary<string, object>> adjustedInParams = new List<Dictionary<string, object>>();
			// KeyValuePair is converted to a plain dictionary because the cloud encoder works with
			// dictionaries and lists. For example, [("a1", 0), ("b2", 2)] becomes [{objectId:"a1",
			// index:0}, {objectId:"b2", index:2}]. An empty list sends an empty array.
			selectedMonsters.ForEach(x => {
				Dictionary<string, object> temp = new Dictionary<string, object>();
				temp.Add("objectId", x.Key);
				temp.Add("index", x.Value);
				adjustedInParams.Add(temp);
			});

			inParams.Add("assignedMonsters", adjustedInParams);
			
			Task<IDictionary<string, object>> task = 
				ParseCloud.CallFunctionAsync<IDictionary<string, object>>("adjustMonsterFormation",inParams);
			while (!task.IsCompleted) yield return null;
			if (task.Exception == null) {
				IDictionary<string, object> function_result = task.Result;
				object success = false;
				bool canGet = false;

				canGet = function_result.TryGetValue("success",out success);
				if (canGet) {
					if(AdjustMonsterFormation_Success != null){
						AdjustMonsterFormation_SuccessEventArgs eventArgs = new AdjustMonsterFormation_SuccessEventArgs ();
						AdjustMonsterFormation_Success(this, eventArgs);
					}
					Debug.Log ("success");
				}
			}
			else if(errorOrder < ErrorLimit){
				
				int sleepTime = UnityEngine.Random.Range (RequeStart, RequeEnd);
				yield return new WaitForSeconds (sleepTime / 1000f);
				// The original selectedMonsters is passed again, so the dictionaries are rebuilt
				// on each retry rather than reused.
				RequestAdjustMonsterFormation(selectedMonsters, errorOrder + 1);
				Debug.Log("AdjustMonsterFormation_errorOrder = " + errorOrder);
				Debug.Log(task.Exception.Message);
			}
			else {
				RaiseUnknownError();
			}
		}
		
		public void RequestAdjustMonsterFormation(List<KeyValuePair<string, int>> selectedMonsters, int errorOrder){
			StartCoroutine (CallAdjustMonsterFormation(selectedMonsters, errorOrder));
		}
		#endregion

		#region OpenChest
		/// <summary>
		/// Opens a chest item with a key item. On success it can return the gained itemId and
		/// amount. Mismatch, missing chest and missing key each raise their own event.
		/// </summary>
		IEnumerator CallOpenChest(string chestItemId, string keyItemId, int errorOrder){
			Dictionary<string, object> inParams = new Dictionary<string, object>();
			inParams.Add("chestItemId", chestItemId);
			inParams.Add("keyItemId", keyItemId);
			
			Task<IDictionary<string, object>> task = 
				ParseCloud.CallFunctionAsync<IDictionary<string, object>>("openChest",inParams);
			while (!task.IsCompleted) yield return null;
			if (task.Exception == null) {
				IDictionary<string, object> function_result = task.Result;
				object success = false;

				bool canGet = false;
				object remainingAp = 0;
				object itemId = string.Empty;
				object amount = 0;
				canGet = function_result.TryGetValue("success",out success);
				if (canGet) {
					if(OpenChest_Success != null){
						// amount is read only when itemId exists, so a reward without an itemId
						// also leaves Amount at its default.
						canGet = function_result.TryGetValue("itemId",out itemId);
						OpenChest_SuccessEventArgs eventArgs = new OpenChest_SuccessEventArgs ();
						if(canGet){
							eventArgs.ItemId = Convert.ToString(itemId);
							canGet = function_result.TryGetValue("amount", out amount);
							if(canGet){
								eventArgs.Amount = Convert.ToInt32(amount);
							}
						}
						
						OpenChest_Success(this, eventArgs);
					}
					Debug.Log ("success");
				}
				else {
					// Failure order: chestAndKeyNotMatch, then noSpecificChest, then
					// noSpecificKey. A response with none of these raises nothing.
					canGet = function_result.TryGetValue("chestAndKeyNotMatch",out success);
					if(canGet){
						if(OpenChest_ChestAndKeyNotMatch != null){
							OpenChest_ChestAndKeyNotMatchEventArgs eventArgs = new OpenChest_ChestAndKeyNotMatchEventArgs ();
							
							OpenChest_ChestAndKeyNotMatch(this, eventArgs);
						}
						Debug.Log ("chestAndKeyNotMatch");
					}
					else {
						canGet = function_result.TryGetValue("noSpecificChest",out success);
						if(canGet){
							if(OpenChest_NoSpecificChest != null){
								OpenChest_NoSpecificChestEventArgs eventArgs = new OpenChest_NoSpecificChestEventArgs ();
								
								OpenChest_NoSpecificChest(this, eventArgs);
							}
							Debug.Log ("noSpecificChest");
						}
						else {
							canGet = function_result.TryGetValue("noSpecificKey",out success);
							if(canGet){
								if(OpenChest_NoSpecificKey != null){
									OpenChest_NoSpecificKeyEventArgs eventArgs = new OpenChest_NoSpecificKeyEventArgs ();
									
									OpenChest_NoSpecificKey(this, eventArgs);
								}
								Debug.Log ("noSpecificKey");
							}
						}
					}
				}
			}
			else if(errorOrder < ErrorLimit){
				
				int sleepTime = UnityEngine.Random.Range (RequeStart, RequeEnd);
				yield return new WaitForSeconds (sleepTime / 1000f);
				RequestOpenChest(chestItemId, keyItemId, errorOrder + 1);
				Debug.Log("OpenChest_errorOrder = " + errorOrder);
				Debug.Log(task.Exception.Message);
			}
			else {
				RaiseUnknownError();
			}
		}
		
		public void RequestOpenChest(string chestItemId, string keyItemId, int errorOrder){
			StartCoroutine (CallOpenChest(chestItemId, keyItemId, errorOrder));
		}
		#endregion
		
		#region BuyItem
		/// <summary>
		/// Buys `amount` of an item by id. The success event may carry crystal and then gold. A
		/// missing currency is reported through BuyItem_NotEnoughCurrency.
		/// </summary>
		IEnumerator CallBuyItem(string itemId, int amount, int errorOrder){
			Dictionary<string, object> inParams = new Dictionary<string, object>();
			inParams.Add("itemId", itemId);
			inParams.Add("amount", amount);
			
			Task<IDictionary<string, object>> task = 
				ParseCloud.CallFunctionAsync<IDictionary<string, object>>("buyItem",inParams);
			while (!task.IsCompleted) yield return null;
			if (task.Exception == null) {
				IDictionary<string, object> function_result = task.Result;
				object success = false;

				bool canGet = false;
				object crystal = 0;
				object gold = 0;
				
				canGet = function_result.TryGetValue("success", out success);
				if (canGet) {
					if(BuyItem_Success != null){
						// gold is read only when crystal is present, so a gold-only purchase
						// response leaves both values at their defaults.
						canGet = function_result.TryGetValue("crystal", out crystal);
						BuyItem_SuccessEventArgs eventArgs = new BuyItem_SuccessEventArgs ();
						if(canGet){
							eventArgs.Crystal = Convert.ToInt32(crystal);
							canGet = function_result.TryGetValue("gold", out gold);
							if(canGet){
								eventArgs.Gold = Convert.ToInt32(gold);
							}
						}
						
						BuyItem_Success(this, eventArgs);
					}
					Debug.Log ("success");
				}
				else {
					// notEnoughCurrency is the only failure key recognised. Anything else without
					// "success" ends silently.
					canGet = function_result.TryGetValue("notEnoughCurrency",out success);
					if(canGet){
						if(BuyItem_NotEnoughCurrency != null){
							BuyItem_NotEnoughCurrencyEventArgs eventArgs = new BuyItem_NotEnoughCurrencyEventArgs ();
							
							BuyItem_NotEnoughCurrency(this, eventArgs);
						}
						Debug.Log ("notEnoughCurrency");
					}
				}
			}
			else if(errorOrder < ErrorLimit){
				
				int sleepTime = UnityEngine.Random.Range (RequeStart, RequeEnd);
				yield return new WaitForSeconds (sleepTime / 1000f);
				RequestBuyItem(itemId, amount, errorOrder + 1);
				Debug.Log("BuyItem_errorOrder = " + errorOrder);
				Debug.Log(task.Exception.Message);
			}
			else {
				RaiseUnknownError();
			}
		}
		
		public void RequestBuyItem(string itemId, int amount, int errorOrder){
			StartCoroutine (CallBuyItem(itemId, amount, errorOrder));
		}
		#endregion

		#region SellItem
		/// <summary>
		/// Sells one item by objectId. Crystal and then gold are read with the same nesting as
		/// BuyItem.
		/// </summary>
		IEnumerator CallSellItem(string itemObjectId, int errorOrder){
			Dictionary<string, object> inParams = new Dictionary<string, object>();
			inParams.Add("itemObjectId", itemObjectId);
			
			Task<IDictionary<string, object>> task = 
				ParseCloud.CallFunctionAsync<IDictionary<string, object>>("sellItem",inParams);
			while (!task.IsCompleted) yield return null;
			if (task.Exception == null) {
				IDictionary<string, object> function_result = task.Result;
				object success = false;

				bool canGet = false;
				object crystal = 0;
				object gold = 0;
				
				canGet = function_result.TryGetValue("success", out success);
				if (canGet) {
					if(SellItem_Success != null){
						canGet = function_result.TryGetValue("crystal", out crystal);
						SellItem_SuccessEventArgs eventArgs = new SellItem_SuccessEventArgs ();
						if(canGet){
							eventArgs.Crystal = Convert.ToInt32(crystal);
							canGet = function_result.TryGetValue("gold", out gold);
							if(canGet){
								eventArgs.Gold = Convert.ToInt32(gold);
							}
						}
						
						SellItem_Success(this, eventArgs);
					}
					Debug.Log ("success");
				}
			}
			else if(errorOrder < ErrorLimit){
				
				int sleepTime = UnityEngine.Random.Range (RequeStart, RequeEnd);
				yield return new WaitForSeconds (sleepTime / 1000f);
				RequestSellItem(itemObjectId, errorOrder + 1);
				Debug.Log("SellItem_errorOrder = " + errorOrder);
				Debug.Log(task.Exception.Message);
			}
			else {
				RaiseUnknownError();
			}
		}
		
		public void RequestSellItem(string itemObjectId, int errorOrder){
			StartCoroutine (CallSellItem(itemObjectId, errorOrder));
		}
		#endregion

		#region UseItem
		/// <summary>
		/// Uses one item by objectId. Success carries no data, and the not-enough-count response
		/// raises its own event.
		/// </summary>
		IEnumerator CallUseItem(string itemObjectId, int errorOrder){
			Dictionary<string, object> inParams = new Dictionary<string, object>();
			inParams.Add("itemObjectId", itemObjectId);
			
			Task<IDictionary<string, object>> task = 
				ParseCloud.CallFunctionAsync<IDictionary<string, object>>("useItem",inParams);
			while (!task.IsCompleted) yield return null;
			if (task.Exception == null) {
				IDictionary<string, object> function_result = task.Result;
				object success = false;

				bool canGet = false;
				object crystal = 0;
				object gold = 0;
				
				canGet = function_result.TryGetValue("success", out success);
				if (canGet) {
					if(UseItem_Success != null){
						UseItem_SuccessEventArgs eventArgs = new UseItem_SuccessEventArgs ();
						UseItem_Success(this, eventArgs);
					}
					Debug.Log ("success");
				}
				else {
					// This reuses the "notEnoughCount" key name that CallRefreshMonsterInGeneral
					// also checks, but here it maps to UseItem_NotEnoughCount.
					canGet = function_result.TryGetValue("notEnoughCount", out success);
					if(canGet){
						if(UseItem_NotEnoughCount != null){
							UseItem_NotEnoughCountEventArgs eventArgs = new UseItem_NotEnoughCountEventArgs ();
							
							UseItem_NotEnoughCount(this, eventArgs);
						}
						Debug.Log ("notEnoughCount");
					}
				}
			}
			else if(errorOrder < ErrorLimit){
				
				int sleepTime = UnityEngine.Random.Range (RequeStart, RequeEnd);
				yield return new WaitForSeconds (sleepTime / 1000f);
				RequestUseItem(itemObjectId, errorOrder + 1);
				Debug.Log("UseItem_errorOrder = " + errorOrder);
				Debug.Log(task.Exception.Message);
			}
			else {
				RaiseUnknownError();
			}
		}
		
		public void RequestUseItem(string itemObjectId, int errorOrder){
			StartCoroutine (CallUseItem(itemObjectId, errorOrder));
		}
		#endregion

		#region GainItem
		/// <summary>
		/// Grants `amount` of an item by id through "gainItem". Success returns nothing.
		/// </summary>
		IEnumerator CallGainItem(string itemId, int amount, int errorOrder){
			Dictionary<string, object> inParams = new Dictionary<string, object>();
			inParams.Add("itemId", itemId);
			inParams.Add("amount", amount);
			
			Task<IDictionary<string, object>> task = 
				ParseCloud.CallFunctionAsync<IDictionary<string, object>>("gainItem",inParams);
			while (!task.IsCompleted) yield return null;
			if (task.Exception == null) {
				IDictionary<string, object> function_result = task.Result;
				object success = false;

				bool canGet = false;
				object remainingAp = 0;
				canGet = function_result.TryGetValue("success",out success);
				if (canGet) {
					if(GainItem_Success != null){
						GainItem_SuccessEventArgs eventArgs = new GainItem_SuccessEventArgs ();
						
						GainItem_Success(this, eventArgs);
					}
					Debug.Log ("success");
				}
			}
			else if(errorOrder < ErrorLimit){
				
				int sleepTime = UnityEngine.Random.Range (RequeStart, RequeEnd);
				yield return new WaitForSeconds (sleepTime / 1000f);
				RequestGainItem(itemId, amount, errorOrder + 1);
				Debug.Log("GainItem_errorOrder = " + errorOrder);
				Debug.Log(task.Exception.Message);
			}
			else {
				RaiseUnknownError();
			}
		}
		
		public void RequestGainItem(string itemId, int amount, int errorOrder){
			StartCoroutine (CallGainItem(itemId, amount, errorOrder));
		}
		#endregion

		#region TakeLevelReward
		/// <summary>
		/// Claims a level reward step for a level and mode. Four refusal keys map to distinct
		/// events, checked in a fixed order.
		/// </summary>
		IEnumerator CallTakeLevelReward(int levelIndex, int mode, int stepToTake, int errorOrder){
			Dictionary<string, object> inParams = new Dictionary<string, object>();
			inParams.Add("levelIndex", levelIndex);
			inParams.Add("mode", mode);
			inParams.Add("stepToTake", stepToTake);
			
			Task<IDictionary<string, object>> task = 
				ParseCloud.CallFunctionAsync<IDictionary<string, object>>("takeLevelReward",inParams);
			while (!task.IsCompleted) yield return null;
			if (task.Exception == null) {
				IDictionary<string, object> function_result = task.Result;
				object success = false;

				bool canGet = false;
				object remainingAp = 0;
				
				canGet = function_result.TryGetValue("success",out success);
				if (canGet) {
					if(TakeLevelReward_Success != null){
						TakeLevelReward_SuccessEventArgs eventArgs = new TakeLevelReward_SuccessEventArgs ();
						
						TakeLevelReward_Success(this, eventArgs);
					}
					Debug.Log ("success");
				}
				else {
					// Order: canNotAccessLevel, noMoreReward, takenAlready, noEnoughRank. The
					// first key present decides which event fires.
					canGet = function_result.TryGetValue("canNotAccessLevel",out success);
					if(canGet){
						if(TakeLevelReward_CanNotAccessLevel != null){
							TakeLevelReward_CanNotAccessLevelEventArgs eventArgs = new TakeLevelReward_CanNotAccessLevelEventArgs ();
							
							TakeLevelReward_CanNotAccessLevel(this, eventArgs);
						}
						Debug.Log ("canNotAccessLevel");
					}
					else {
						canGet = function_result.TryGetValue("noMoreReward",out success);
						if(canGet){
							if(TakeLevelReward_NoMoreReward != null){
								TakeLevelReward_NoMoreRewardEventArgs eventArgs = new TakeLevelReward_NoMoreRewardEventArgs ();
								
								TakeLevelReward_NoMoreReward(this, eventArgs);
							}
							Debug.Log ("noMoreReward");
						}
						else {
							canGet = function_result.TryGetValue("takenAlready",out success);
							if(canGet){
								if(TakeLevelReward_TakenAlready != null){
									TakeLevelReward_TakenAlreadyEventArgs eventArgs = new TakeLevelReward_TakenAlreadyEventArgs ();
									
									TakeLevelReward_TakenAlready(this, eventArgs);
								}
								Debug.Log ("takenAlready");
							}
							else {
								canGet = function_result.TryGetValue("noEnoughRank",out success);
								if(canGet){
									if(TakeLevelReward_NoEnoughRank != null){
										TakeLevelReward_NoEnoughRankEventArgs eventArgs = new TakeLevelReward_NoEnoughRankEventArgs ();
										
										TakeLevelReward_NoEnoughRank(this, eventArgs);
									}
									Debug.Log ("noEnoughRank");
								}
							}
						}
					}
				}
			}
			else if(errorOrder < ErrorLimit){
				
				int sleepTime = UnityEngine.Random.Range (RequeStart, RequeEnd);
				yield return new WaitForSeconds (sleepTime / 1000f);
				RequestTakeLevelReward(levelIndex, mode, stepToTake, errorOrder + 1);
				Debug.Log("TakeLevelReward_errorOrder = " + errorOrder);
				Debug.Log(task.Exception.Message);
			}
			else {
				RaiseUnknownError();
			}
		}
		
		public void RequestTakeLevelReward(int levelIndex, int mode, int stepToTake, int errorOrder){
			StartCoroutine (CallTakeLevelReward(levelIndex, mode, stepToTake, errorOrder));
		}
		#endregion

		#region GainCrystal
		/// <summary>
		/// Sends an amount and a verification id to "gainCrystal". The server's running crystal
		/// total may come back in TotalCrystalCount.
		/// </summary>
		IEnumerator CallGainCrystal(int amount, string verifiedID, int errorOrder){
			Dictionary<string, object> inParams = new Dictionary<string, object>();
			inParams.Add("amount", amount);
			inParams.Add("verifiedID", verifiedID);
			
			Task<IDictionary<string, object>> task = 
				ParseCloud.CallFunctionAsync<IDictionary<string, object>>("gainCrystal",inParams);
			while (!task.IsCompleted) yield return null;
			if (task.Exception == null) {
				IDictionary<string, object> function_result = task.Result;
				object success = false;

				bool canGet = false;
				object totalCrystalCount = 0;
				canGet = function_result.TryGetValue("success",out success);
				if (canGet) {
					if(GainCrystal_Success != null){
						canGet = function_result.TryGetValue("totalCrystalCount", out totalCrystalCount);
						GainCrystal_SuccessEventArgs eventArgs = new GainCrystal_SuccessEventArgs ();
						if (canGet) {
							eventArgs.TotalCrystalCount = Convert.ToInt32(totalCrystalCount);
						}
						
						GainCrystal_Success(this, eventArgs);
					}
					Debug.Log ("success");
				}
			}
			else if(errorOrder < ErrorLimit){
				
				int sleepTime = UnityEngine.Random.Range (RequeStart, RequeEnd);
				yield return new WaitForSeconds (sleepTime / 1000f);
				RequestGainCrystal(amount, verifiedID, errorOrder + 1);
				Debug.Log("GainCrystal_errorOrder = " + errorOrder);
				Debug.Log(task.Exception.Message);
			}
			else {
				RaiseUnknownError();
			}
		}
		
		public void RequestGainCrystal(int amount, string verifiedID, int errorOrder){
			StartCoroutine (CallGainCrystal(amount, verifiedID, errorOrder));
		}
		#endregion

		#region BuyCrystal
		/// <summary>
		/// Sends a purchase id, a verification id and a version string to "buyCrystal". The
		/// resulting crystal value may come back.
		/// </summary>
		IEnumerator CallBuyCrystal(string id, string verifiedID, string version, int errorOrder){
			Dictionary<string, object> inParams = new Dictionary<string, object>();
			// The C# parameter id is sent under the key "buyID".
			inParams.Add("buyID", id);
			inParams.Add("verifiedID", verifiedID);
			inParams.Add("version", version);
			
			Task<IDictionary<string, object>> task = 
				ParseCloud.CallFunctionAsync<IDictionary<string, object>>("buyCrystal",inParams);
			while (!task.IsCompleted) yield return null;
			if (task.Exception == null) {
				IDictionary<string, object> function_result = task.Result;
				object success = false;

				bool canGet = false;
				object crystal = 0;
				canGet = function_result.TryGetValue("success",out success);
				if (canGet) {
					if(BuyCrystal_Success != null){
						canGet = function_result.TryGetValue("crystal", out crystal);
						BuyCrystal_SuccessEventArgs eventArgs = new BuyCrystal_SuccessEventArgs ();
						if (canGet) {
							eventArgs.crystal = Convert.ToInt32(crystal);
						}
						
						BuyCrystal_Success(this, eventArgs);
					}
					Debug.Log ("success");
				}
			}
			else if(errorOrder < ErrorLimit){
				
				int sleepTime = UnityEngine.Random.Range (RequeStart, RequeEnd);
				yield return new WaitForSeconds (sleepTime / 1000f);
				RequestBuyCrystal(id, verifiedID, version, errorOrder + 1);
				Debug.Log("BuyCrystal_errorOrder = " + errorOrder);
				Debug.Log(task.Exception.Message);
			}
			else {
				RaiseUnknownError();
			}
		}
		
		public void RequestBuyCrystal(string id, string verifiedID, string version, int errorOrder){
			StartCoroutine (CallBuyCrystal(id, verifiedID, version, errorOrder));
		}
		#endregion

		#region GainGold
		/// <summary>
		/// Adds gold through "gainGold". The new total may be returned as TotalGoldCount.
		/// </summary>
		IEnumerator CallGainGold(int amount, int errorOrder){
			Dictionary<string, object> inParams = new Dictionary<string, object>();
			inParams.Add("amount", amount);
			
			Task<IDictionary<string, object>> task = 
				ParseCloud.CallFunctionAsync<IDictionary<string, object>>("gainGold",inParams);
			while (!task.IsCompleted) yield return null;
			if (task.Exception == null) {
				IDictionary<string, object> function_result = task.Result;
				object success = false;

				bool canGet = false;
				object totalGoldCount = 0;
				canGet = function_result.TryGetValue("success",out success);
				if (canGet) {
					if(GainGold_Success != null){
						canGet = function_result.TryGetValue("totalGoldCount", out totalGoldCount);
						GainGold_SuccessEventArgs eventArgs = new GainGold_SuccessEventArgs ();
						if (canGet) {
							eventArgs.TotalGoldCount = Convert.ToInt32(totalGoldCount);
						}
						
						GainGold_Success(this, eventArgs);
					}
					Debug.Log ("success");
				}
			}
			else if(errorOrder < ErrorLimit){
				
				int sleepTime = UnityEngine.Random.Range (RequeStart, RequeEnd);
				yield return new WaitForSeconds (sleepTime / 1000f);
				RequestGainGold(amount, errorOrder + 1);
				Debug.Log("GainGold_errorOrder = " + errorOrder);
				Debug.Log(task.Exception.Message);
			}
			else {
				RaiseUnknownError();
			}
		}
		
		public void RequestGainGold(int amount, int errorOrder){
			StartCoroutine (CallGainGold(amount, errorOrder));
		}
		#endregion

		#region AddAp
		/// <summary>
		/// Adds action points through "addAp". The remaining AP may be returned.
		/// </summary>
		IEnumerator CallAddAp(int amount, int errorOrder){
			Dictionary<string, object> inParams = new Dictionary<string, object>();
			inParams.Add("amount", amount);
			
			Task<IDictionary<string, object>> task = 
				ParseCloud.CallFunctionAsync<IDictionary<string, object>>("addAp",inParams);
			while (!task.IsCompleted) yield return null;
			if (task.Exception == null) {
				IDictionary<string, object> function_result = task.Result;
				object success = false;
				
				bool canGet = false;
				object remainingAp = 0;
				canGet = function_result.TryGetValue("success",out success);
				if (canGet) {
					if(AddAp_Success != null){
						canGet = function_result.TryGetValue("remainingAp", out remainingAp);
						AddAp_SuccessEventArgs eventArgs = new AddAp_SuccessEventArgs ();
						if (canGet) {
							eventArgs.RemainingAp = Convert.ToInt32(remainingAp);
						}
						
						AddAp_Success(this, eventArgs);
					}
					Debug.Log ("success");
				}
			}
			else if(errorOrder < ErrorLimit){
				
				int sleepTime = UnityEngine.Random.Range (RequeStart, RequeEnd);
				yield return new WaitForSeconds (sleepTime / 1000f);
				RequestAddAp(amount, errorOrder + 1);
				Debug.Log("AddAp_errorOrder = " + errorOrder);
				Debug.Log(task.Exception.Message);
			}
			else {
				RaiseUnknownError();
			}
		}
		
		public void RequestAddAp(int amount, int errorOrder){
			StartCoroutine (CallAddAp(amount, errorOrder));
		}
		#endregion
		
		#region ChangeName
		/// <summary>
		/// Sets the player's display name. The server's echoed "displayName" is what the event
		/// carries, not the argument that was sent.
		/// </summary>
		IEnumerator CallChangeName(string displayName, int errorOrder){
			Dictionary<string, object> inParams = new Dictionary<string, object>();
			inParams.Add("displayName", displayName);
			
			Task<IDictionary<string, object>> task = 
				ParseCloud.CallFunctionAsync<IDictionary<string, object>>("changeName",inParams);
			while (!task.IsCompleted) yield return null;
			if (task.Exception == null) {
				IDictionary<string, object> function_result = task.Result;
				object success = false;
				
				bool canGet = false;
				object updatedDisplayName = 0;
				canGet = function_result.TryGetValue("success",out success);
				if (canGet) {
					if(ChangeName_Success != null){
						canGet = function_result.TryGetValue("displayName", out updatedDisplayName);
						ChangeName_SuccessEventArgs eventArgs = new ChangeName_SuccessEventArgs ();
						if (canGet) {
							// A direct cast rather than Convert.ToString, so the value has to be a
							// string or null. Any other type throws an InvalidCastException here.
							eventArgs.DisplayName = (string)(updatedDisplayName);
						}
						
						ChangeName_Success(this, eventArgs);
					}
					Debug.Log ("success");
				}
			}
			else if(errorOrder < ErrorLimit){
				
				int sleepTime = UnityEngine.Random.Range (RequeStart, RequeEnd);
				yield return new WaitForSeconds (sleepTime / 1000f);
				RequestChangeName(displayName, errorOrder + 1);
				Debug.Log("ChangeName_errorOrder = " + errorOrder);
				Debug.Log(task.Exception.Message);
			}
			else {
				RaiseUnknownError();
			}
		}
		
		public void RequestChangeName(string displayName, int errorOrder){
			StartCoroutine (CallChangeName(displayName, errorOrder));
		}
		#endregion
		
		#region ReChangeName
		/// <summary>
		/// Changes the display name again, paying `cost`. The response may report the applied name,
		/// whether crystal sufficed, and the crystal value.
		/// </summary>
		IEnumerator CallReChangeName(string displayName, int cost, int errorOrder){
			Dictionary<string, object> inParams = new Dictionary<string, object>();
			inParams.Add("displayName", displayName);
			inParams.Add("cost", cost);
			
			Task<IDictionary<string, object>> task = 
				ParseCloud.CallFunctionAsync<IDictionary<string, object>>("reChangeName",inParams);
			while (!task.IsCompleted) yield return null;
			if (task.Exception == null) {
				IDictionary<string, object> function_result = task.Result;
				object success = false;
				
				bool canGet = false;
				object changeName = String.Empty;
				object enoughCrystal = false;
				object crystal = 0;
				canGet = function_result.TryGetValue("success",out success);
				if (canGet) {
					if(ReChangeName_Success != null){
						ReChangeName_SuccessEventArgs eventArgs = new ReChangeName_SuccessEventArgs ();
						// changeName also uses a direct string cast, so a non-string value throws
						// here.
						canGet = function_result.TryGetValue("changeName", out changeName);
						if (canGet) {
							eventArgs.changeName = (string)(changeName);
							Debug.Log ("changeName = " + changeName);
						}
						// enoughCrystal is copied independently of crystal. Either may be present
						// without the other.
						canGet = function_result.TryGetValue("enoughCrystal", out enoughCrystal);
						if (canGet) {
							eventArgs.enoughCrystal = Convert.ToBoolean(enoughCrystal);
							Debug.Log ("crystal = " + crystal);
						}
						canGet = function_result.TryGetValue("crystal", out crystal);
						if (canGet) {
							eventArgs.crystal = Convert.ToInt32(crystal);
							Debug.Log ("crystal = " + crystal);
						}
						ReChangeName_Success(this, eventArgs);
					}
					Debug.Log ("success");
				}
			}
			else if(errorOrder < ErrorLimit){
				
				int sleepTime = UnityEngine.Random.Range (RequeStart, RequeEnd);
				yield return new WaitForSeconds (sleepTime / 1000f);
				RequestReChangeName(displayName, cost, errorOrder + 1);
				Debug.Log("ChangeName_errorOrder = " + errorOrder);
				Debug.Log(task.Exception.Message);
			}
			else {
				RaiseUnknownError();
			}
		}
		
		public void RequestReChangeName(string displayName, int cost, int errorOrder){
			StartCoroutine (CallReChangeName(displayName, cost, errorOrder));
		}
		#endregion

		#region RankPlayer
		/// <summary>
		/// Fetches the leaderboard from the "getTopPlayer" function with no parameters and builds a
		/// TopPlayer for each entry.
		/// </summary>
		IEnumerator CallRankPlayer(int errorOrder){
			Dictionary<string, object> inParams = new Dictionary<string, object>();
			// no need params
			
			Task<IDictionary<string, object>> task = 
				ParseCloud.CallFunctionAsync<IDictionary<string, object>>("getTopPlayer",inParams);
			while (!task.IsCompleted) yield return null;
			if (task.Exception == null) {
				IDictionary<string, object> function_result = task.Result;
				object success = false;
				
				bool canGet = false;
				object players = new List<Dictionary<string, object>>();
				canGet = function_result.TryGetValue("success",out success);
				if (canGet) {
					if(RankPlayer_Success != null){
						canGet = function_result.TryGetValue("players", out players);
						RankPlayer_SuccessEventArgs eventArgs = new RankPlayer_SuccessEventArgs ();
						if(canGet){
							// The players array is expected as List<object>. Each element becomes
							// one TopPlayer, appended in the order the server listed them.
							List<object> playerList = players as List<object>;
							foreach(object listContent in playerList){
								Dictionary<string, object> playerDict = listContent as Dictionary<string, object>;
								
								TopPlayer topPlayer = new TopPlayer();
								// Keys other than displayName, currentExp and level are ignored. A
								// missing key leaves that TopPlayer field at its default.
								foreach(KeyValuePair<string, object> dictContent in playerDict){
									if(dictContent.Key.ToString() == "displayName"){
										topPlayer.DisplayName = Convert.ToString(dictContent.Value);
									}
									if(dictContent.Key.ToString() == "currentExp"){
										topPlayer.CurrentExp = Convert.ToInt32(dictContent.Value);
									}
									if(dictContent.Key.ToString() == "level"){
										topPlayer.Level = Convert.ToInt32(dictContent.Value);
									}
								}
								eventArgs.TopPlayers.Add(topPlayer);
							}
						}
						
						RankPlayer_Success(this, eventArgs);
					}
					Debug.Log ("success");
				}
			}
			else if(errorOrder < ErrorLimit){
				
				int sleepTime = UnityEngine.Random.Range (RequeStart, RequeEnd);
				yield return new WaitForSeconds (sleepTime / 1000f);
				RequestRankPlayer(errorOrder + 1);
				Debug.Log("RankPlayer_errorOrder = " + errorOrder);
				Debug.Log(task.Exception.Message);
			}
			else {
				RaiseUnknownError();
			}
		}
		
		public void RequestRankPlayer(int errorOrder){
			StartCoroutine (CallRankPlayer(errorOrder));
		}
		#endregion

		#region CompleteQuest
		/// <summary>
		/// Completes a quest step by questId. The success event may carry the crystal and gold
		/// values returned.
		/// </summary>
		IEnumerator CallCompleteQuest(string questId, int stepToTake, int errorOrder){
			Dictionary<string, object> inParams = new Dictionary<string, object>();
			inParams.Add("questId", questId);
			inParams.Add("stepToTake", stepToTake);
			
			Task<IDictionary<string, object>> task = 
				ParseCloud.CallFunctionAsync<IDictionary<string, object>>("completeQuest",inParams);
			while (!task.IsCompleted) yield return null;
			if (task.Exception == null) {
				IDictionary<string, object> function_result = task.Result;
				object success = false;
				
				bool canGet = false;
				object crystal = 0;
				object gold = 0;
				object players = new List<Dictionary<string, object>>();
				canGet = function_result.TryGetValue("success",out success);
				if (canGet) {
					if(CompleteQuest_Success != null){
						CompleteQuest_SuccessEventArgs eventArgs = new CompleteQuest_SuccessEventArgs ();

						canGet = function_result.TryGetValue("crystal", out crystal);
						if(canGet){
							eventArgs.crystal = Convert.ToInt32(crystal);
							Debug.Log("crystal = " + crystal);
						}
						canGet = function_result.TryGetValue("gold", out gold);
						if(canGet){
							eventArgs.gold = Convert.ToInt32(gold);
							Debug.Log("gold = " + gold);
						}
						
						CompleteQuest_Success(this, eventArgs);
					}
					Debug.Log ("success");
				}
			}
			else if(errorOrder < ErrorLimit){
				
				int sleepTime = UnityEngine.Random.Range (RequeStart, RequeEnd);
				yield return new WaitForSeconds (sleepTime / 1000f);
				RequestCompleteQuest(questId, stepToTake, errorOrder + 1);
				Debug.Log("CompleteQuest_errorOrder = " + errorOrder);
				Debug.Log(task.Exception.Message);
			}
			else {
				RaiseUnknownError();
			}
		}
		
		public void RequestCompleteQuest(string questId, int stepToTake, int errorOrder){
			StartCoroutine (CallCompleteQuest(questId, stepToTake, errorOrder));
		}
		#endregion
		
		#region WinBattle
		/// <summary>
		/// Reports a won battle with its clear rank. The request arguments are echoed into the
		/// event args, and nested player, monster and item results are unpacked from the response.
		/// </summary>
		IEnumerator CallWinBattle(int levelIndex, int mode, int stageIndex, int clearRank, int errorOrder){
			Dictionary<string, object> inParams = new Dictionary<string, object>();
			inParams.Add("levelIndex", levelIndex);
			inParams.Add("mode", mode);
			inParams.Add("stageIndex", stageIndex);
			inParams.Add("clearRank", clearRank);
			
			Task<IDictionary<string, object>> task = 
				ParseCloud.CallFunctionAsync<IDictionary<string, object>>("winBattle",inParams);
			while (!task.IsCompleted) yield return null;
			if (task.Exception == null) {
				IDictionary<string, object> function_result = task.Result;
				object success = false;
				
				bool canGet = false;

				object playerResult = new Dictionary<string, object>();
				object monsterResult = new Dictionary<string, object>();
				object itemResult = new List<object>();

				
				canGet = function_result.TryGetValue("success",out success);
				if (canGet) {
					if(WinBattle_Success != null){
						// LevelIndex, Mode, StageIndex and ClearRank are taken from the request
						// itself. They are available to handlers even when the response holds
						// nothing else.
						WinBattle_SuccessEventArgs eventArgs = new WinBattle_SuccessEventArgs (){
							LevelIndex = levelIndex,
							Mode = mode,
							StageIndex = stageIndex,
							ClearRank = clearRank
						};
						
						// The three result blocks are nested: monsterResult is read only if
						// playerResult exists, and itemResult only if monsterResult exists. A
						// response lacking playerResult therefore delivers no leveled monsters or
						// items either.
						canGet = function_result.TryGetValue("playerResult", out playerResult);
						if(canGet){
							Dictionary<string, object> playerDict = playerResult as Dictionary<string, object>;
							// Each known key sets one field on eventArgs.Result, and unknown keys
							// are skipped. For example, {playerLeveled: true, playerPreviousLevel:
							// 4, playerCurrentLevel: 5} sets those three fields.
							foreach(KeyValuePair<string, object> dictContent in playerDict){
								if(dictContent.Key.ToString() == "playerLeveled"){
									eventArgs.Result.PlayerLeveled = Convert.ToBoolean(dictContent.Value);
								}
								if(dictContent.Key.ToString() == "playerPreviousLevel"){
									eventArgs.Result.PlayerPreviousLevel = Convert.ToInt32(dictContent.Value);
								}
								if(dictContent.Key.ToString() == "playerCurrentLevel"){
									eventArgs.Result.PlayerCurrentLevel = Convert.ToInt32(dictContent.Value);
								}
								if(dictContent.Key.ToString() == "playerCurrentExp"){
									eventArgs.Result.playerCurrentExp = Convert.ToInt32(dictContent.Value);
								}
							}

							// The monster block may say whether any monster leveled and list which
							// ones, as whichMonster objectId and toLevel pairs.
							canGet = function_result.TryGetValue("monsterResult", out monsterResult);
							if(canGet){
								Dictionary<string, object> monsterDict1 = monsterResult as Dictionary<string, object>;
								foreach(KeyValuePair<string, object> dictContent1 in monsterDict1){
									if(dictContent1.Key.ToString() == "anyMonsterLeveled"){
										eventArgs.Result.AnyMonsterLeveled = Convert.ToBoolean(dictContent1.Value);
									}
									// Each list entry becomes one LeveledMonster, appended in
									// server order. whichMonster is stored as MonsterObjectId.
									if(dictContent1.Key.ToString() == "leveledMonsters"){
										List<object> monsterList = dictContent1.Value as List<object>;
										foreach(object listContent in monsterList){
											Dictionary<string, object> monsterDict2 = listContent as Dictionary<string, object>;
											
											LeveledMonster leveledMonster = new LeveledMonster();
											foreach(KeyValuePair<string, object> dictContent2 in monsterDict2){
												if(dictContent2.Key.ToString() == "whichMonster"){
													leveledMonster.MonsterObjectId = Convert.ToString(dictContent2.Value);
												}
												if(dictContent2.Key.ToString() == "toLevel"){
													leveledMonster.ToLevel = Convert.ToInt32(dictContent2.Value);
												}
											}
											eventArgs.Result.LeveledMonsters.Add(leveledMonster);
										}
									}
								}

								// item result
								canGet = function_result.TryGetValue("itemResult", out itemResult);
								// Each itemResult entry becomes a GainedItem with itemId and
								// amount. The list's order is kept.
								if(canGet){
									List<object> itemList = itemResult as List<object>;
									foreach(object listContent in itemList){
										Dictionary<string, object> itemDict = listContent as Dictionary<string, object>;
										
										GainedItem gainedItem = new GainedItem();
										foreach(KeyValuePair<string, object> dictContent in itemDict){
											if(dictContent.Key.ToString() == "itemId"){
												gainedItem.ItemId = Convert.ToString(dictContent.Value);
											}
											if(dictContent.Key.ToString() == "amount"){
												gainedItem.Amount = Convert.ToInt32(dictContent.Value);
											}
										}
										eventArgs.Result.GainedItems.Add(gainedItem);
									}
								}
							}
						}
						
						WinBattle_Success(this, eventArgs);
					}
					Debug.Log ("success");
				}
			}
			else if(errorOrder < ErrorLimit){
				
				int sleepTime = UnityEngine.Random.Range (RequeStart, RequeEnd);
				yield return new WaitForSeconds (sleepTime / 1000f);
				RequestWinBattle(levelIndex, mode, stageIndex, clearRank, errorOrder + 1);
				Debug.Log("WinBattle_errorOrder = " + errorOrder);
				Debug.Log(task.Exception.Message);
			}
			else {
				RaiseUnknownError();
			}
		}
		
		public void RequestWinBattle(int levelIndex, int mode, int stageIndex, int clearRank, int errorOrder){
			StartCoroutine (CallWinBattle(levelIndex, mode, stageIndex, clearRank, errorOrder));
		}
		#endregion

		#region WinBattleMore
		/// <summary>
		/// Reports an extra win for a level and mode, sending the stage and clear rank too. The
		/// event args carry only the level and mode from the request.
		/// </summary>
		IEnumerator CallWinBattleMore(int levelIndex, int mode, int stageIndex, int clearRank, int errorOrder){
			Dictionary<string, object> inParams = new Dictionary<string, object>();
			inParams.Add("levelIndex", levelIndex);
			inParams.Add("mode", mode);
			inParams.Add("stageIndex", stageIndex);
			inParams.Add("clearRank", clearRank);
			
			Task<IDictionary<string, object>> task = 
				ParseCloud.CallFunctionAsync<IDictionary<string, object>>("winBattleMore",inParams);
			while (!task.IsCompleted) yield return null;
			if (task.Exception == null) {
				IDictionary<string, object> function_result = task.Result;
				object success = false;
				
				bool canGet = false;
				canGet = function_result.TryGetValue("success",out success);
				if (canGet) {
					if(WinBattleMore_Success != null){
						// No response fields are read. The two values come from the arguments
						// passed in.
						WinBattleMore_SuccessEventArgs eventArgs = new WinBattleMore_SuccessEventArgs (){
							LevelIndex = levelIndex,
							Mode = mode
						};
						
						WinBattleMore_Success(this, eventArgs);
					}
					Debug.Log ("success");
				}
			}
			else if(errorOrder < ErrorLimit){
				
				int sleepTime = UnityEngine.Random.Range (RequeStart, RequeEnd);
				yield return new WaitForSeconds (sleepTime / 1000f);
				RequestWinBattleMore(levelIndex, mode, stageIndex, clearRank, errorOrder + 1);
				Debug.Log("WinBattleMore_errorOrder = " + errorOrder);
				Debug.Log(task.Exception.Message);
			}
			else {
				RaiseUnknownError();
			}
		}
		
		public void RequestWinBattleMore(int levelIndex, int mode, int stageIndex, int clearRank, int errorOrder){
			StartCoroutine (CallWinBattleMore(levelIndex, mode, stageIndex, clearRank, errorOrder));
		}
		#endregion

		#region WinBattleMoreCont
		/// <summary>
		/// Sends a level and mode to "winBattleMoreCont". The response may report an elite level
		/// unlock and which level it was.
		/// </summary>
		IEnumerator CallWinBattleMoreCont(int levelIndex, int mode, int errorOrder){
			Dictionary<string, object> inParams = new Dictionary<string, object>();
			inParams.Add("levelIndex", levelIndex);
			inParams.Add("mode", mode);
			
			Task<IDictionary<string, object>> task = 
				ParseCloud.CallFunctionAsync<IDictionary<string, object>>("winBattleMoreCont",inParams);
			while (!task.IsCompleted) yield return null;
			if (task.Exception == null) {
				IDictionary<string, object> function_result = task.Result;
				object success = false;
				
				bool canGet = false;
				object eliteLevelUnlocked = false;
				object whichLevel = 0;
				
				canGet = function_result.TryGetValue("success",out success);
				if (canGet) {
					if(WinBattleMoreCont_Success != null){
						// whichLevel is read only when eliteLevelUnlocked is present, whatever
						// that flag's value is.
						canGet = function_result.TryGetValue("eliteLevelUnlocked",out eliteLevelUnlocked);
						WinBattleMoreCont_SuccessEventArgs eventArgs = new WinBattleMoreCont_SuccessEventArgs ();
						if (canGet) {
							eventArgs.EliteLevelUnlocked = Convert.ToBoolean(eliteLevelUnlocked);
							
							canGet = function_result.TryGetValue("whichLevel",out whichLevel);
							if (canGet) {
								eventArgs.WhichLevel = Convert.ToInt32(whichLevel);
							}
						}
						
						WinBattleMoreCont_Success(this, eventArgs);
					}
					Debug.Log ("success");
				}
			}
			else if(errorOrder < ErrorLimit){
				
				int sleepTime = UnityEngine.Random.Range (RequeStart, RequeEnd);
				yield return new WaitForSeconds (sleepTime / 1000f);
				RequestWinBattleMoreCont(levelIndex, mode, errorOrder + 1);
				Debug.Log("WinBattleMoreCont_errorOrder = " + errorOrder);
				Debug.Log(task.Exception.Message);
			}
			else {
				RaiseUnknownError();
			}
		}
		
		public void RequestWinBattleMoreCont(int levelIndex, int mode, int errorOrder){
			StartCoroutine (CallWinBattleMoreCont(levelIndex, mode, errorOrder));
		}
		#endregion

		#region ItemAddExp
		/// <summary>
		/// Feeds an item to a monster for experience. The monster's resulting level may come back
		/// as "Lv".
		/// </summary>
		IEnumerator CallItemAddExp(string monsterObj, string itemObj, int errorOrder){
			Dictionary<string, object> inParams = new Dictionary<string, object>();
			inParams.Add("monsterObj", monsterObj);
			inParams.Add("itemObj", itemObj);
			
			Task<IDictionary<string, object>> task = 
				ParseCloud.CallFunctionAsync<IDictionary<string, object>>("ItemAddExp",inParams);
			while (!task.IsCompleted) yield return null;
			if (task.Exception == null) {
				IDictionary<string, object> function_result = task.Result;
				object success = false;
				
				object Lv = 0;
				
				bool canGet = false;
				canGet = function_result.TryGetValue("success",out success);
				if (canGet) {
					if(ItemAddExp_Success != null){
						ItemAddExp_SuccessEventArgs eventArgs = new ItemAddExp_SuccessEventArgs ();
						
						canGet = function_result.TryGetValue("Lv", out Lv);
						if (canGet) {
							eventArgs.Lv = Convert.ToInt32(Lv);
							Debug.Log("Lv = " + Lv);
						}
						
						ItemAddExp_Success(this, eventArgs);
					}
					Debug.Log ("success");
				}
			}
			else if(errorOrder < ErrorLimit){
				
				int sleepTime = UnityEngine.Random.Range (RequeStart, RequeEnd);
				yield return new WaitForSeconds (sleepTime / 1000f);
				RequestItemAddExp(monsterObj, itemObj, errorOrder + 1);
				Debug.Log("ItemAddExp_errorOrder = " + errorOrder);
				Debug.Log(task.Exception.Message);
			}
			else {
				RaiseUnknownError();
			}
		}
		
		public void RequestItemAddExp(string monsterObj, string itemObj, int errorOrder){
			StartCoroutine (CallItemAddExp(monsterObj, itemObj, errorOrder));
		}
		#endregion

		#region StageReset
		/// <summary>
		/// Resets a stage's state for a level, mode and stage. The crystal value may come back.
		/// </summary>
		IEnumerator CallStageReset(int levelIndex, int mode, int stageIndex, int errorOrder){
			Dictionary<string, object> inParams = new Dictionary<string, object>();
			inParams.Add("levelIndex", levelIndex);
			inParams.Add("mode", mode);
			inParams.Add("stageIndex", stageIndex);
			
			Task<IDictionary<string, object>> task = 
				ParseCloud.CallFunctionAsync<IDictionary<string, object>>("stageReset",inParams);
			while (!task.IsCompleted) yield return null;
			if (task.Exception == null) {
				IDictionary<string, object> function_result = task.Result;
				object success = false;
				
				object crystal = 0;
				bool canGet = false;
				canGet = function_result.TryGetValue("success",out success);
				if (canGet) {
					if(StageReset_Success != null){
						StageReset_SuccessEventArgs eventArgs = new StageReset_SuccessEventArgs ();
						canGet = function_result.TryGetValue("crystal", out crystal);
						if(canGet){
							eventArgs.crystal = Convert.ToInt32(crystal);
							Debug.Log("crystal = " + crystal);
						}
						
						StageReset_Success(this, eventArgs);
					}
					Debug.Log ("success");
				}
			}
			else if(errorOrder < ErrorLimit){
				
				int sleepTime = UnityEngine.Random.Range (RequeStart, RequeEnd);
				yield return new WaitForSeconds (sleepTime / 1000f);
				RequeStageReset(levelIndex, mode, stageIndex, errorOrder + 1);
				Debug.Log("StageReset_errorOrder = " + errorOrder);
				Debug.Log(task.Exception.Message);
			}
			else {
				RaiseUnknownError();
			}
		}
		
		/// <summary>
		/// The public entry point is named RequeStageReset, unlike most of the Request methods.
		/// Callers and the retry path both use this name.
		/// </summary>
		public void RequeStageReset(int levelIndex, int mode, int stageIndex, int errorOrder){
			StartCoroutine (CallStageReset(levelIndex, mode, stageIndex, errorOrder));
		}
		#endregion

		#region DailyTaken
		/// <summary>
		/// Claims the daily login reward with no parameters. Crystal, gold and the daily and
		/// combo-day bookkeeping may come back, each copied only if present.
		/// </summary>
		IEnumerator CallDailyTaken(int errorOrder){
			Dictionary<string, object> inParams = new Dictionary<string, object>();
			
			Task<IDictionary<string, object>> task = 
				ParseCloud.CallFunctionAsync<IDictionary<string, object>>("dailyTaken",inParams);
			while (!task.IsCompleted) yield return null;
			if (task.Exception == null) {
				IDictionary<string, object> function_result = task.Result;
				object success = false;
				object crystal = 0;
				object gold = 0;
				// These keys are read with mixed casing: "DailyID", "DailyTaken" and
				// "ComboID"/"ComboDay" capitalized, "nextComboDay" and "currentLoginAt" not. Each
				// must match the server's response exactly.
				object dailyID = 0;
				object dailyTaken = true;
				object comboID = 0;
				object comboDay = 0;
				object nextComboDay = 0;
				object currentLoginAt = 0;

				bool canGet = false;
				canGet = function_result.TryGetValue("success",out success);
				if (canGet) {
					if(DailyTaken_Success != null){
						DailyTaken_SuccessEventArgs eventArgs = new DailyTaken_SuccessEventArgs ();
						
						canGet = function_result.TryGetValue("crystal", out crystal);
						if (canGet) {
							eventArgs.crystal = Convert.ToInt32(crystal);
							Debug.Log("crystal = " + crystal);
						}
						canGet = function_result.TryGetValue("gold", out gold);
						if (canGet) {
							eventArgs.gold = Convert.ToInt32(gold);
							Debug.Log("gold = " + gold);
						}
						canGet = function_result.TryGetValue("DailyID", out dailyID);
						if (canGet) {
							eventArgs.dailyID = Convert.ToInt32(dailyID);
							Debug.Log("dailyID = " + dailyID);
						}
						canGet = function_result.TryGetValue("DailyTaken", out dailyTaken);
						if (canGet) {
							eventArgs.dailyTaken = Convert.ToBoolean(dailyTaken);
							Debug.Log("dailyTaken = " + dailyTaken);
						}
						canGet = function_result.TryGetValue("ComboID", out comboID);
						if (canGet) {
							eventArgs.comboID = Convert.ToInt32(comboID);
							Debug.Log("comboID = " + comboID);
						}
						canGet = function_result.TryGetValue("ComboDay", out comboDay);
						if (canGet) {
							eventArgs.comboDay = Convert.ToInt32(comboDay);
							Debug.Log("comboDay = " + comboDay);
						}
						canGet = function_result.TryGetValue("nextComboDay", out nextComboDay);
						if (canGet) {
							eventArgs.nextComboDay = Convert.ToInt32(nextComboDay);
							Debug.Log("nextComboDay = " + nextComboDay);
						}
						canGet = function_result.TryGetValue("currentLoginAt", out currentLoginAt);
						if (canGet) {
							eventArgs.currentLoginAt = Convert.ToInt32(currentLoginAt);
							Debug.Log("currentLoginAt = " + currentLoginAt);
						}
						
						DailyTaken_Success(this, eventArgs);
					}
					Debug.Log ("DailyTaken_success");
				}
			}
			else if(errorOrder < ErrorLimit){
				
				int sleepTime = UnityEngine.Random.Range (RequeStart, RequeEnd);
				yield return new WaitForSeconds (sleepTime / 1000f);
				RequeDailyTaken(errorOrder + 1);
				Debug.Log("DailyTaken_errorOrder = " + errorOrder);
				Debug.Log(task.Exception.Message);
			}
			else {
				RaiseUnknownError();
			}
		}
		
		/// <summary>
		/// Entry point for the daily reward. Pass 0 as errorOrder for a normal request with full
		/// retries.
		/// </summary>
		public void RequeDailyTaken(int errorOrder){
			StartCoroutine (CallDailyTaken(errorOrder));
		}
		#endregion

		#region SetFlag
		/// <summary>
		/// Sets a flag by id at a given cost. The response may report the crystal value, whether
		/// crystal sufficed, and the flag id.
		/// </summary>
		IEnumerator CallSetFlag(int id, int cost, int errorOrder){
			Dictionary<string, object> inParams = new Dictionary<string, object>();
			inParams.Add("flagID", id);
			inParams.Add("cost", cost);
			
			Task<IDictionary<string, object>> task = 
				ParseCloud.CallFunctionAsync<IDictionary<string, object>>("setFlag",inParams);
			while (!task.IsCompleted) yield return null;
			if (task.Exception == null) {
				IDictionary<string, object> function_result = task.Result;
				object success = false;
				
				object crystal = 0;
				object enoughCrystal = false;
				object flagID = 0;
				
				bool canGet = false;
				canGet = function_result.TryGetValue("success",out success);
				if (canGet) {
					if(SetFlag_Success != null){
						SetFlag_SuccessEventArgs eventArgs = new SetFlag_SuccessEventArgs ();
						
						canGet = function_result.TryGetValue("crystal", out crystal);
						if (canGet) {
							eventArgs.crystal = Convert.ToInt32(crystal);
							Debug.Log("crystal = " + crystal);
						}
						canGet = function_result.TryGetValue("enoughCrystal", out enoughCrystal);
						if (canGet) {
							eventArgs.enoughCrystal = Convert.ToBoolean(enoughCrystal);
							Debug.Log("enoughCrystal = " + enoughCrystal);
						}
						canGet = function_result.TryGetValue("flagID", out flagID);
						if (canGet) {
							eventArgs.flagID = Convert.ToInt32(flagID);
							Debug.Log("flagID = " + flagID);
						}
						SetFlag_Success(this, eventArgs);
					}
					Debug.Log ("success");
				}
			}
			else if(errorOrder < ErrorLimit){
				
				int sleepTime = UnityEngine.Random.Range (RequeStart, RequeEnd);
				yield return new WaitForSeconds (sleepTime / 1000f);
				RequeSetFlag(id, cost, errorOrder + 1);
				Debug.Log("SetFlag_errorOrder = " + errorOrder);
				Debug.Log(task.Exception.Message);
			}
			else {
				RaiseUnknownError();
			}
		}
		
		public void RequeSetFlag(int id, int cost, int errorOrder){
			StartCoroutine (CallSetFlag(id, cost, errorOrder));
		}
		#endregion

		#endregion

		#region Test
		/// <summary>
		/// Calls "reqTest" with a count and logs the returned reqCount. The count is echoed in logs
		/// so separate calls can be told apart.
		/// </summary>
		IEnumerator CallTest(int count, int errorOrder){
			Dictionary<string, object> inParams = new Dictionary<string, object>();
			inParams.Add("count", count);
			Task<IDictionary<string, object>> task = 
				ParseCloud.CallFunctionAsync<IDictionary<string, object>>("reqTest",inParams);
			while (!task.IsCompleted) yield return null;
			
			object success = false;
			bool canGet = false;
			if (task.Exception == null) {
				IDictionary<string, object> function_result = task.Result;
				object reqCount = 0;
				
				canGet = function_result.TryGetValue("success",out success);
				if (canGet) {
					if(ReqTest_Success != null){
						ReqTest_SuccessEventArgs eventArgs = new ReqTest_SuccessEventArgs ();
						canGet = function_result.TryGetValue("reqCount",out reqCount);
						if (canGet) {
							Debug.Log ("success_reqCount"+reqCount);
						}
						
						ReqTest_Success(this, eventArgs);
					}
					Debug.Log ("success_count"+count);
				}
			}
			else if(errorOrder < ErrorLimit){
				// This re-issues at once with errorOrder + 1, with no random delay, so all six
				// attempts can go out on consecutive completions.
				RequeTest(count, errorOrder + 1);
				Debug.Log("count = " + count + "; errorOrder = " + errorOrder);
				Debug.Log(task.Exception.Message);
			}
			else {
				RaiseUnknownError();
			}
		}
		
		/// <summary>
		/// The retry counter parameter here is named order, but it plays the same role as
		/// errorOrder elsewhere.
		/// </summary>
		public void RequeTest(int count, int order){
			StartCoroutine (CallTest(count, order));
		}
		#endregion

		#region BuildingReset
		/// <summary>
		/// Calls "buildingReset" with no parameters. The response may say whether crystal sufficed
		/// and give the crystal value.
		/// </summary>
		IEnumerator CallBuildingReset(int errorOrder){
			Dictionary<string, object> inParams = new Dictionary<string, object>();
			// no need params
			
			Task<IDictionary<string, object>> task = 
				ParseCloud.CallFunctionAsync<IDictionary<string, object>>("buildingReset",inParams);
			while (!task.IsCompleted) yield return null;
			if (task.Exception == null) {
				IDictionary<string, object> function_result = task.Result;
				object success = false;
				
				object enoughCrystal = false;
				object crystal = 0;
				bool canGet = false;
				canGet = function_result.TryGetValue("success",out success);
				if (canGet) {
					if(BuildingReset_Success != null){
						BuildingReset_SuccessEventArgs eventArgs = new BuildingReset_SuccessEventArgs ();
						
						canGet = function_result.TryGetValue("enoughCrystal", out enoughCrystal);
						if (canGet) {
							eventArgs.enoughCrystal = Convert.ToBoolean(enoughCrystal);
							Debug.Log("enoughCrystal = " + enoughCrystal);
						}
						canGet = function_result.TryGetValue("crystal", out crystal);
						if (canGet) {
							eventArgs.crystal = Convert.ToInt32(crystal);
							Debug.Log("crystal = " + crystal);
						}
						
						BuildingReset_Success(this, eventArgs);
					}
					Debug.Log ("BuildingReset_success");
				}
			}
			else if(errorOrder < ErrorLimit){
				
				int sleepTime = UnityEngine.Random.Range (RequeStart, RequeEnd);
				yield return new WaitForSeconds (sleepTime / 1000f);
				RequeBuildingReset(errorOrder + 1);
				Debug.Log("BuildingReset_errorOrder = " + errorOrder);
				Debug.Log(task.Exception.Message);
			}
			else {
				RaiseUnknownError();
			}
		}
		
		public void RequeBuildingReset(int errorOrder){
			StartCoroutine (CallBuildingReset(errorOrder));
		}
		#endregion

		#region BuildingUpgrade
		/// <summary>
		/// Upgrades a building of the given type to a level through "buildingUpgrade". Success
		/// carries no payload, and failures use the standard retry loop.
		/// </summary>
		IEnumerator CallBuildingUpgrade(string type, int level, int errorOrder){
			Dictionary<string, object> inParams = new Dictionary<string, object>();
			inParams.Add("type", type);
			inParams.Add("level", level);
			
			Task<IDictionary<string, object>> task = 
				ParseCloud.CallFunctionAsync<IDictionary<string, object>>("buildingUpgrade",inParams);
			while (!task.IsCompleted) yield return null;
			if (task.Exception == null) {
				IDictionary<string, object> function_result = task.Result;
				object success = false;
				
				bool canGet = false;
				canGet = function_result.TryGetValue("success",out success);
				if (canGet) {
					if(BuildingUpgrade_Success != null){
						BuildingUpgrade_SuccessEventArgs eventArgs = new BuildingUpgrade_SuccessEventArgs ();
						
						BuildingUpgrade_Success(this, eventArgs);
					}
					Debug.Log ("BuildingReset_success");
				}
			}
			else if(errorOrder < ErrorLimit){
				
				int sleepTime = UnityEngine.Random.Range (RequeStart, RequeEnd);
				yield return new WaitForSeconds (sleepTime / 1000f);
				RequeBuildingUpgrade(type, level, errorOrder + 1);
				Debug.Log("BuildingReset_errorOrder = " + errorOrder);
				Debug.Log(task.Exception.Message);
			}
			else {
				RaiseUnknownError();
			}
		}
		
		public void RequeBuildingUpgrade(string type, int level, int errorOrder){
			StartCoroutine (CallBuildingUpgrade(type, level, errorOrder));
		}
		#endregion
	}
}
