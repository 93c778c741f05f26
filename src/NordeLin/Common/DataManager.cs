/*
 * Keeps the game's static tables and the player's server-side records for the Unity scenes. It
 * passes client requests to RemoteManager and turns each reply into PlayerBasic changes, record
 * refreshes and PlayMaker broadcasts. On scene 1 it either marks the tables as present or unpacks
 * AllData.zip and loads its 26 .dat files on worker threads, then logs in and requests the player
 * records in a fixed chain. Two per-frame coroutines wait on _hasAllData and on the eleven record
 * flags before raising the loaded events; after that first pass, each record that arrives raises
 * its own Updated event at once. Counted requests start a 30-second timer that Update watches, and
 * replies that arrive after the limit still update data but broadcast nothing. The lookup helpers
 * at the end copy rows from the static *DB tables and filter the loaded player collections.
 */
using NordeLin.ParseData.Player;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Frankfort.Threading;
using HutongGames.PlayMaker;
using NordeLin.Data;
using UnityEngine;
using ICSharpCode.SharpZipLib.Zip;
using Parse;

namespace NordeLin.Common
{
    /// <summary>
    /// Awake looks up LoomManager, RemoteManager and LoginManager with FindObjectOfType. If one of
    /// them is not in the scene, its field stays null and the first call made through it throws
    /// NullReferenceException. Every server call in this class goes through these three objects.
    /// </summary>
    public class DataManager : MonoBehaviour
    {
        /// <summary>
        /// The names below are file names inside persistentDataPath; each table's .dat file maps
        /// one to one onto a collection property.
        /// </summary>
        private static readonly string generalRecordFileName = "GeneralRecord.dat";

        /// <summary>
        /// The archive name. Whether this file exists under persistentDataPath decides between
        /// unpacking the tables and logging in straight away. WaitTillRequestDone overwrites it
        /// with each download.
        /// </summary>
        private static readonly string allDataFileName = "AllData.zip";
        /// <summary>
        /// The 26 names from here down are the files Decompress is expected to write out of the
        /// archive. Each name feeds one LoadFileWorkerObject and one line of LoadBackAllData.
        /// Adding a table therefore needs a constant here, a worker, a type branch in
        /// HandleManipulationDone and a collection property.
        /// </summary>
        private static readonly string gearStatusFileName = "GearStatus.dat";
        private static readonly string itemDescriptionFileName = "ItemDescription.dat";
        private static readonly string itemStoreFileName = "ItemStore.dat";
        private static readonly string itemUiAtlasFileName = "ItemUiAtlas.dat";
        private static readonly string legionLevelingExpFileName = "LegionLevelingExp.dat";
        private static readonly string levelDisplayFileName = "LevelDisplay.dat";
        private static readonly string levelOverviewFileName = "LevelOverview.dat";
        private static readonly string monsterBattleStatusFileName = "MonsterBattleStatus.dat";
        private static readonly string monsterLevelStatusFileName = "MonsterLevelStatus.dat";
        private static readonly string monsterLevelingExpFileName = "MonsterLevelingExp.dat";
        private static readonly string monsterRankFileName = "MonsterRank.dat";
        private static readonly string monsterSkillFileName = "MonsterSkill.dat";
        private static readonly string monsterSubNameFileName = "MonsterSubName.dat";
        private static readonly string monsterUiAtlasMainFileName = "MonsterUiAtlasMain.dat";
        private static readonly string monsterUiAtlasSubFileName = "MonsterUiAtlasSub.dat";
        private static readonly string questOverviewFileName = "QuestOverview.dat";
        private static readonly string skillEffectFileName = "SkillEffect.dat";
        private static readonly string skillLevelUpReqFileName = "SkillLevelUpReq.dat";
        private static readonly string skillUiAtlasFileName = "SkillUiAtlas.dat";
        private static readonly string stageBattleLayoutFileName = "StageBattleLayout.dat";
        private static readonly string stageOverviewFileName = "StageOverview.dat";
        private static readonly string storeItemFileName = "StoreItem.dat";
        private static readonly string summonerCountUpReqFileName = "SummonerCountUpReq.dat";
        private static readonly string summonerLevelingReqFileName = "SummonerLevelingReq.dat";
        private static readonly string summonerLevelStatusFileName = "SummonerLevelStatus.dat";
        private static readonly string summonerUiAtlasMainFileName = "SummonerUiAtlasMain.dat";

        /// <summary>
        /// One flag per player record. Each Retrieved handler sets its flag when the data arrives,
        /// GuardForGettingPlayerData waits until all eleven are true, and loading scene 2 clears
        /// them all again.
        /// </summary>
        private bool _playerBasicUpdated;
        private bool _playerOwnedMonsterUpdated;
        private bool _playerOwnedItemUpdated;
        private bool _playerOwnedQuestUpdated;
        private bool _playerOwnedSummonerUpdated;
        private bool _playerLevelRecordUpdated;
        private bool _playerStageRecordUpdated;
        private bool _postNewsUpdated;
        private bool _playerNewsUpdated;
        private bool _playerBuildingUpdated;
        private bool _playerRefreshedMonsterUpdated;

        /// <summary>
        /// True while a counted request is waiting for its answer. Update adds frame time to the
        /// counter only while this flag holds, and a reply that arrives in time clears it.
        /// </summary>
        private bool _startConnectToServer = false;
        /// <summary>
        /// Seconds since the last counted request. When it reaches 30, Update broadcasts
        /// NeedConnect, and every reply handler that then finds it at 30 or more skips its UI
        /// broadcast. It keeps its last value until StartDataLoadingCounter resets it, so requests
        /// that do not start the timer are judged against that stale value. Being public, it is
        /// also serialized and shown in the Unity inspector.
        /// </summary>
        public float _connectToServerCounter = 0.0f;


        /// <summary>
        /// While this is true, record handlers only store data and set their flags.
        /// NotifyPlayerDataFinished clears it and raises all record events together. From then on,
        /// each record that arrives raises its own event.
        /// </summary>
        private bool _loadAllForFirstTime = true;
        /// <summary>
        /// Makes HandlePlayerBasicRetrieved send DataReset only on the first basic answer this
        /// component receives. It is cleared right after that send.
        /// </summary>
        private bool dataResetSwitch = true;

        /// <summary>
        /// Set in StartFromFindingAllData when AllData.zip is missing at the scene-1 check. Nothing
        /// in this class clears it.
        /// </summary>
        private bool _needSignUp;

        /// <summary>
        /// Polled by GuardForGettingAllData. It becomes true either after the unpacked tables are
        /// loaded or straight away on the first run (ServerAllData pref 0) and on a later launch
        /// without AllData.zip.
        /// </summary>
        private bool _hasAllData;

        /// <summary>
        /// Scene services found in Awake. Player requests and replies go through _remoteManager,
        /// login through _loginManager, and _loomManager is handed to DataManipulation for threaded
        /// table loading.
        /// </summary>
        private LoomManager _loomManager;
        private RemoteManager _remoteManager;
        private LoginManager _loginManager;

        /// <summary>
        /// Kept as a field so that HandleManipulationDone can unsubscribe from the same
        /// DataManipulation instance that raised the event.
        /// </summary>
        private DataManipulation _loadAllData;
        /// <summary>
        /// The 26 table loaders. ParallelLoadBackAllData builds a new list each time it runs.
        /// </summary>
        private List<IThreadWorkerObject> _loadAllDataThreadWorkerObjects;

        /// <summary>
        /// Stored by LevelSelected, ModeSelected and StageSelected. This class only keeps these
        /// values; it does not read them.
        /// </summary>
        public int SelectedLevel { get; set; }
        public int SelectedMode { get; set; }
        public int SelectedStage { get; set; }
        /// <summary>
        /// Replaced whole by the two basic-data handlers, then patched one field at a time by reply
        /// handlers (Gold, Crystal, RemainingAp, Level and others). Most patches are followed by
        /// PlayerBasicUpdated. Handlers that patch it assume a basic answer has already arrived.
        /// </summary>
        public PlayerBasic PlayerBasic { get; set; }
		/// <summary>
		/// Player records. The matching Retrieved handler replaces each collection whole, and the
		/// query helpers at the bottom filter its Datas. Until the first answer arrives a
		/// collection is null, so those helpers would throw.
		/// </summary>
		public DataCollection<PlayerOwnedMonster> PlayerOwnedMonsterCollection { get; set; }
		public DataCollection<PlayerOwnedItem> PlayerOwnedItemCollection { get; set; }
		public DataCollection<PlayerOwnedQuest> PlayerOwnedQuestCollection { get; set; }
		public DataCollection<PlayerOwnedSummoner> PlayerOwnedSummonerCollection { get; set; }
		public DataCollection<PlayerLevelRecord> PlayerLevelRecordCollection { get; set; }
		public DataCollection<PlayerStageRecord> PlayerStageRecordCollection { get; set; }
        public DataCollection<PostNews> PostNewsCollection { get; set; }
        public DataCollection<PlayerNews> PlayerNewsCollection { get; set; }
		public PlayerBuilding PlayerBuilding { get; set; }
        public PlayerRefreshedMonster PlayerRefreshedMonster { get; set; }

        /// <summary>
        /// Static tables. In this class they are assigned only by HandleManipulationDone, after
        /// AllData.zip has been unpacked. On the path that marks data present without unpacking,
        /// this class leaves them unset.
        /// </summary>
        public DataCollection<GearStatus> GearStatusCollection { get; set; }
		public DataCollection<ItemDescription> ItemDescriptionCollection { get; set; }
        public DataCollection<ItemStore> ItemStoreCollection { get; set; }
        public DataCollection<ItemUiAtlas> ItemUiAtlasCollection { get; set; }
        public DataCollection<LegionLevelingExp> LegionLevelingExpCollection { get; set; }
        public DataCollection<LevelDisplay> LevelDisplayCollection { get; set; }
        public DataCollection<LevelOverview> LevelOverviewCollection { get; set; }
        public DataCollection<MonsterBattleStatus> MonsterBattleStatusCollection { get; set; }
        public DataCollection<MonsterLevelStatus> MonsterLevelStatusCollection { get; set; }
        public DataCollection<MonsterLevelingExp> MonsterLevelingExpCollection { get; set; }
        public DataCollection<MonsterRank> MonsterRankCollection { get; set; }
        public DataCollection<MonsterSkill> MonsterSkillCollection { get; set; }
        public DataCollection<MonsterSubName> MonsterSubNameCollection { get; set; }
        public DataCollection<MonsterUiAtlasMain> MonsterUiAtlasMainCollection { get; set; }
        public DataCollection<MonsterUiAtlasSub> MonsterUiAtlasSubCollection { get; set; }
        public DataCollection<QuestOverview> QuestOverviewCollection { get; set; }
        public DataCollection<SkillEffect> SkillEffectCollection { get; set; }
        public DataCollection<SkillLevelUpReq> SkillLevelUpReqCollection { get; set; }
        public DataCollection<SkillUiAtlas> SkillUiAtlasCollection { get; set; }
        public DataCollection<StageBattleLayout> StageBattleLayoutCollection { get; set; }
        public DataCollection<StageOverview> StageOverviewCollection { get; set; }
        public DataCollection<StoreItem> StoreItemCollection { get; set; }
        public DataCollection<SummonerCountUpReq> SummonerCountUpReqCollection { get; set; }
        public DataCollection<SummonerLevelingReq> SummonerLevelingReqCollection { get; set; }
        public DataCollection<SummonerLevelStatus> SummonerLevelStatusCollection { get; set; }
        public DataCollection<SummonerUiAtlasMain> SummonerUiAtlasMainCollection { get; set; }

        /// <summary>
        /// Raised only from NotifyToUnregister, for listeners that want to detach from this object.
        /// </summary>
        public event EventHandler UnregisterWithDataManager;

        /// <summary>
        /// Raised directly by the basic-data handlers and by reply handlers that patch PlayerBasic.
        /// Unlike the record events below, it is raised during the first load as well.
        /// </summary>
        public event EventHandler PlayerBasicUpdated;
        public event EventHandler PlayerOwnedMonsterUpdated;
		public event EventHandler PlayerOwnedItemUpdated;
		public event EventHandler PlayerOwnedQuestUpdated;
		public event EventHandler PlayerOwnedSummonerUpdated;
		public event EventHandler PlayerLevelRecordUpdated;
		public event EventHandler PlayerStageRecordUpdated;
        public event EventHandler PostNewsUpdated;
        public event EventHandler PlayerNewsUpdated;
		public event EventHandler PlayerBuildingUpdated;
        public event EventHandler PlayerRefreshedMonsterUpdated;

        /// <summary>
        /// Carries the RemainingAp from a successful StartBattle reply. It is raised before the
        /// AttackConfirm broadcast.
        /// </summary>
        public event EventHandler<CanBattleSelectedStageEventArgs> CanBattleSelectedStage;


        /// <summary>
        /// Raised by WaitMoreTimeAfterLoadedDone, 5 or 10 seconds after GuardForGettingAllData sees
        /// _hasAllData.
        /// </summary>
        public event EventHandler AllDataLoaded;

        /// <summary>
        /// Runs before Start, so the three managers are found before RegisterEvent_Remote
        /// subscribes to _remoteManager. The revision request is sent right here with the values 1,
        /// 0, 4. The reply is handled by Handlerevision_Success, which Start subscribes.
        /// </summary>
        private void Awake()
        {
            _loomManager = FindObjectOfType<LoomManager>();
            _remoteManager = FindObjectOfType<RemoteManager>();
            _loginManager = FindObjectOfType<LoginManager>();

            Debug.Log("CheckRevision");
            Revision(1, 0, 4);
        }

        /// <summary>
        /// Read by OnLevelWasLoaded. While it is false, scene loads are ignored entirely.
        /// </summary>
        private bool _firstStarted = true;

        /// <summary>
        /// Subscribes the reply handlers, once for the life of this object. Nothing in this class
        /// unsubscribes them.
        /// </summary>
        private void Start()
        {
            RegisterEvent_Remote();
            
        }

        /// <summary>
        /// Unity calls this after each scene load. On scene 1 it starts both polling coroutines and
        /// then chooses the data path. On scene 2 it clears the eleven record flags, so the next
        /// scene-1 load waits for a full fresh set. By then _loadAllForFirstTime is already false,
        /// so each returning record raises its own event, and NotifyPlayerDataFinished raises them
        /// all once more when the set is complete.
        /// </summary>
        private void OnLevelWasLoaded(int level)
        {
            if (!_firstStarted)
            {
                return;
            }

            if (level == 1)
            {
                // Both guards are started before StartFromFindingAllData. A flag that path sets
                // synchronously, such as _hasAllData in MarkAllDataAndLogIn, is therefore seen on
                // the next frame. Each scene-1 load starts a new pair of guards.
                StartCoroutine(GuardForGettingAllData());
                StartCoroutine(GuardForGettingPlayerData());

                Debug.Log("StartFromFindingAllData");
                StartFromFindingAllData();
            }
            else if (level == 2)
            {
                _playerBasicUpdated = false;
                _playerOwnedMonsterUpdated = false;
                _playerOwnedItemUpdated = false;
                _playerOwnedQuestUpdated = false;
                _playerOwnedSummonerUpdated = false;
                _playerLevelRecordUpdated = false;
                _playerStageRecordUpdated = false;
                _playerRefreshedMonsterUpdated = false;
                _postNewsUpdated = false;
                _playerNewsUpdated = false;
                _playerBuildingUpdated = false;
                // Removed here and added back in HandlePlayerBasicRetrieved. While scene 2 is
                // loaded, a refreshed-monster answer leaves PlayerRefreshedMonster and its flag
                // untouched. The other record handlers stay subscribed.
                _remoteManager.PlayerRefreshedMonsterRetrieved -= HandlePlayerRefreshedMonsterRetrieved;

            }
        }

        /// <summary>
        /// Checks once per frame until all eleven flags are true, then raises the record events
        /// once. The stage-record flag can only be set after the level record arrives, because that
        /// handler sends the stage request. If any of the requests never gets an answer, this loop
        /// never ends and the first-pass record events are never raised.
        /// </summary>
        private IEnumerator GuardForGettingPlayerData()
        {
            while (!_playerBasicUpdated ||
                    !_playerLevelRecordUpdated ||
                    !_playerOwnedItemUpdated ||
                    !_playerOwnedQuestUpdated ||
                    !_playerOwnedMonsterUpdated ||
                    !_playerOwnedSummonerUpdated ||
                    !_playerRefreshedMonsterUpdated ||
                    !_postNewsUpdated ||
                    !_playerNewsUpdated ||
                    !_playerBuildingUpdated ||
                    !_playerStageRecordUpdated
                )
            {
                yield return null;
            }

            NotifyPlayerDataFinished();
        }

        /// <summary>
        /// Raises the ten record events once, in a fixed order. Each event is invoked only if it
        /// has subscribers, because invoking a null delegate throws. PlayerBasicUpdated is not part
        /// of this set, since the basic handlers raise it themselves. _loadAllForFirstTime is
        /// cleared before any event fires, so a record that arrives during a listener's callback
        /// raises its own event immediately.
        /// </summary>
        private void NotifyPlayerDataFinished()
        {
            Debug.Log("NotifyPlayerDataFinished");
            _loadAllForFirstTime = false;
            if (PlayerOwnedMonsterUpdated != null)
            {
                PlayerOwnedMonsterUpdated(this, EventArgs.Empty);
            }

            if (PlayerOwnedItemUpdated != null)
            {
                PlayerOwnedItemUpdated(this, EventArgs.Empty);
            }

            if (PlayerOwnedQuestUpdated != null)
            {
                PlayerOwnedQuestUpdated(this, EventArgs.Empty);
            }

            if (PlayerOwnedSummonerUpdated != null)
            {
                PlayerOwnedSummonerUpdated(this, EventArgs.Empty);
            }

            if (PlayerLevelRecordUpdated != null)
            {
                PlayerLevelRecordUpdated(this, EventArgs.Empty);
            }

            if (PlayerStageRecordUpdated != null)
            {
                PlayerStageRecordUpdated(this, EventArgs.Empty);
            }

            if (PostNewsUpdated != null)
            {
                PostNewsUpdated(this, EventArgs.Empty);
            }

            if (PlayerNewsUpdated != null)
            {
                PlayerNewsUpdated(this, EventArgs.Empty);
            }

            if (PlayerBuildingUpdated != null)
            {
                PlayerBuildingUpdated(this, EventArgs.Empty);
            }

            if (PlayerRefreshedMonsterUpdated != null)
            {
                PlayerRefreshedMonsterUpdated(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Waits for _hasAllData. MarkAllDataAndLogIn sets it, either directly or after
        /// HandleManipulationDone has stored the tables. The guard then starts the delayed
        /// AllDataLoaded and calls OrganizeDataCollection in the same frame.
        /// </summary>
        private IEnumerator GuardForGettingAllData()
        {
            while (!_hasAllData)
            {
                yield return null;
            }

            NotifyLoadedDone();
            OrganizeDataCollection();
        }

        private void NotifyLoadedDone()
        {
            Debug.Log("All data should be loaded at this point.");
            StartCoroutine(WaitMoreTimeAfterLoadedDone());
        }

        /// <summary>
        /// The delay comes from the StageSelection pref. A value of 1 gives 5 seconds; 0, any other
        /// value, or an unset pref (GetInt returns 0) gives 10. For example, with the pref at 1,
        /// AllDataLoaded fires 5 seconds after the guard saw _hasAllData.
        /// </summary>
        private IEnumerator WaitMoreTimeAfterLoadedDone()
        {
            float allDataLoadedTime = 10;
            int stageSelectState = PlayerPrefs.GetInt("StageSelection");

            if (stageSelectState == 0) { allDataLoadedTime = 10; }
            else if (stageSelectState == 1) { allDataLoadedTime = 5; }

            yield return new WaitForSeconds(allDataLoadedTime);

            if (AllDataLoaded != null)
            {
                AllDataLoaded(this, EventArgs.Empty);
            }
            yield return null;
        }

        /// <summary>
        /// Logs 24 of the 26 table collections; the two summoner requirement tables are not
        /// printed. A collection that is still null throws NullReferenceException at its ToString
        /// call.
        /// </summary>
        private void DsiplayCollection()
        {
            Debug.Log(GearStatusCollection.ToString());
            Debug.Log(ItemDescriptionCollection.ToString());
            Debug.Log(ItemStoreCollection.ToString());
            Debug.Log(ItemUiAtlasCollection.ToString());
            Debug.Log(LegionLevelingExpCollection.ToString());
            Debug.Log(LevelDisplayCollection.ToString());
            Debug.Log(LevelOverviewCollection.ToString());
            Debug.Log(MonsterBattleStatusCollection.ToString());
            Debug.Log(MonsterLevelStatusCollection.ToString());
            Debug.Log(MonsterLevelingExpCollection.ToString());
            Debug.Log(MonsterRankCollection.ToString());
            Debug.Log(MonsterSkillCollection.ToString());
            Debug.Log(MonsterSubNameCollection.ToString());
            Debug.Log(MonsterUiAtlasMainCollection.ToString());
            Debug.Log(MonsterUiAtlasSubCollection.ToString());
            Debug.Log(QuestOverviewCollection.ToString());
            Debug.Log(SkillEffectCollection.ToString());
            Debug.Log(SkillLevelUpReqCollection.ToString());
            Debug.Log(SkillUiAtlasCollection.ToString());
            Debug.Log(StageBattleLayoutCollection.ToString());
            Debug.Log(StageOverviewCollection.ToString());
            Debug.Log(StoreItemCollection.ToString());
            Debug.Log(SummonerLevelStatusCollection.ToString());
            Debug.Log(SummonerUiAtlasMainCollection.ToString());
        }

        /// <summary>
        /// The ServerAllData pref decides the path. 0 (also the default when unset) marks data as
        /// present and logs in directly. 1 on a later launch unpacks and loads the tables before
        /// login when AllData.zip exists, otherwise does as 0 does; back in Preparation within a
        /// launch it goes straight to the player-data requests. Any other value does nothing.
        /// </summary>
        private void StartFromFindingAllData()
        {
            string basePath = Application.persistentDataPath;
            string pathToAllData = Path.Combine(basePath, allDataFileName);
            // The archive is checked for on every call, so a file written by an earlier download
            // or launch is reused as it is.
            bool allDataExits = File.Exists(pathToAllData);

            if (!allDataExits)
            {
                _needSignUp = true;
            }
            
            int serverAllData = PlayerPrefs.GetInt("ServerAllData");

            if (serverAllData == 0)
            {
                // Set to 1 before login starts. The next launch reads 1 and goes on to look for
                // the archive.
                PlayerPrefs.SetInt("ServerAllData", 1);
                MarkAllDataAndLogIn();
            }
            else if (serverAllData == 1)
            {
                // Once set, _hasAllData stays true for the life of this object. A later scene-1
                // load takes this branch without going through login, so HandleLoginOk does not
                // run and CheckNews is not sent again.
                if (_hasAllData)
                {
                    StartCoroutine(WaitToLoadPlayerData());
                }
                else if (allDataExits)
                {
                    // This is the only branch that logs in after background loading. The other two
                    // branches return with _hasAllData already set, or with the player requests
                    // about to start after a two-second wait.
                    RetrieveAllData();
                }
                else
                {
                    MarkAllDataAndLogIn();
                }
            }
            
        }
        
        /// <summary>
        /// The tables are there: GuardForGettingAllData may go on, and the login starts.
        /// </summary>
        private void MarkAllDataAndLogIn()
        {
            _hasAllData = true;
            // Subscribed before LoginOrSignup, so a LoginOk raised during that call still reaches
            // the handler. HandleLoginOk unsubscribes itself, so each call of this method handles
            // exactly one login.
            _loginManager.LoginOk += HandleLoginOk;
            _loginManager.LoginOrSignup();
        }

        /// <summary>
        /// Used both by the scene-1 path and by WaitToLoadAllData after a download. Decompress runs
        /// synchronously and finishes writing the .dat files before any loader is created to read
        /// them.
        /// </summary>
        private void RetrieveAllData()
        {
            Debug.Log("AllData is present can retreive the data content");
            string basePath = Application.persistentDataPath;
            Decompress(basePath, allDataFileName);
            ParallelLoadBackAllData();
            
        }

        /// <summary>
        /// One-shot: it unsubscribes first, so a second LoginOk from the same manager does nothing
        /// here. It sends CheckNews, then starts the player-data chain after the two-second wait in
        /// WaitToLoadPlayerData.
        /// </summary>
        private void HandleLoginOk(object sender, EventArgs e)
        {
            _loginManager.LoginOk -= HandleLoginOk;

            Debug.Log("StartCheckNews");
            CheckNews();
            StartCoroutine(WaitToLoadPlayerData());
        }

        /// <summary>
        /// After a fixed two-second pause, this asks only for PlayerBasic; every other record is
        /// requested by HandlePlayerBasicRetrieved once that answer arrives. Each subscription is
        /// removed before it is added, so running this again never leaves a handler attached twice.
        /// A double subscription would run the handler twice per answer.
        /// </summary>
        private IEnumerator WaitToLoadPlayerData()
        {
            yield return new WaitForSeconds(2f);

            Debug.Log("Start to load player related data.");

            _remoteManager.PlayerBasicRetrieved -= HandlePlayerBasicRetrieved;
            _remoteManager.PlayerBasicRetrieved += HandlePlayerBasicRetrieved;
            _remoteManager.RequestPlayerBasic();

            // The basic-only handler stays attached across answers and only replaces PlayerBasic.
            // It never starts the record requests.
            _remoteManager.PlayerBasicOnlyRetrieved -= HandlePlayerBasicOnlyRetrieved;
            _remoteManager.PlayerBasicOnlyRetrieved += HandlePlayerBasicOnlyRetrieved;
        }

        /// <summary>
        /// Replaces PlayerBasic and raises PlayerBasicUpdated at once, whatever the first-load
        /// state. It also sets the basic flag, so GuardForGettingPlayerData counts either basic
        /// answer.
        /// </summary>
        private void HandlePlayerBasicOnlyRetrieved(object sender, PlayerBasicOnlyRetrievedEventArgs e)
        {
            this.PlayerBasic = e.PlayerBasic;
            Debug.Log(this.PlayerBasic.ToString());

            _playerBasicUpdated = true;

            if (PlayerBasicUpdated != null)
            {
                PlayerBasicUpdated(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Starts the record chain. It stores PlayerBasic, sends DataReset on the first answer
        /// only, then subscribes and requests nine record sets. The tenth, the stage record, is
        /// requested later by the level-record handler. The handler detaches itself first, so any
        /// later full basic answer is ignored until WaitToLoadPlayerData subscribes it again.
        /// </summary>
        private void HandlePlayerBasicRetrieved(object sender, PlayerBasicRetrievedEventArgs e)
        {
            _remoteManager.PlayerBasicRetrieved -= HandlePlayerBasicRetrieved;
            this.PlayerBasic = e.PlayerBasic;

            // PlayerBasic is assigned before DataReset is sent. HandledataReset_Success writes
            // DailyTaken and ComboDay into this object.
            if (dataResetSwitch)
            {
                DataReset();
                dataResetSwitch = false;
            }
            


            _remoteManager.PlayerOwnedMonsterRetrieved -= HandlePlayerOwnedMonsterRetrieved;
            _remoteManager.PlayerOwnedMonsterRetrieved += HandlePlayerOwnedMonsterRetrieved;
            _remoteManager.RequestPlayerOwnedMonster();

            _remoteManager.PlayerOwnedItemRetrieved -= HandlePlayerOwnedItemRetrieved;
            _remoteManager.PlayerOwnedItemRetrieved += HandlePlayerOwnedItemRetrieved;
            _remoteManager.RequestPlayerOwnedItem();

            _remoteManager.PlayerOwnedQuestRetrieved -= HandlePlayerOwnedQuestRetrieved;
            _remoteManager.PlayerOwnedQuestRetrieved += HandlePlayerOwnedQuestRetrieved;
            _remoteManager.RequestPlayerOwnedQuest();

            _remoteManager.PlayerOwnedSummonerRetrieved -= HandlePlayerOwnedSummonerRetrieved;
            _remoteManager.PlayerOwnedSummonerRetrieved += HandlePlayerOwnedSummonerRetrieved;
            _remoteManager.RequestPlayerOwnedSummoner();

            _remoteManager.PlayerLevelRecordRetrieved -= HandlePlayerLevelRecordRetrieved;
            _remoteManager.PlayerLevelRecordRetrieved += HandlePlayerLevelRecordRetrieved;
            _remoteManager.RequestPlayerLevelRecord();

            _remoteManager.PlayerBuildingRetrieved -= HandlePlayerBuildingRetrieved;
            _remoteManager.PlayerBuildingRetrieved += HandlePlayerBuildingRetrieved;
            _remoteManager.RequestPlayerBuilding();

            _remoteManager.PostNewsRetrieved -= HandlePostNewsRetrieved;
            _remoteManager.PostNewsRetrieved += HandlePostNewsRetrieved;

            _remoteManager.RequestPostNews();

            _remoteManager.PlayerNewsRetrieved -= HandlePlayerNewsRetrieved;
            _remoteManager.PlayerNewsRetrieved += HandlePlayerNewsRetrieved;
            _remoteManager.RequestPlayerNews();

            _remoteManager.PlayerRefreshedMonsterRetrieved -= HandlePlayerRefreshedMonsterRetrieved;
            _remoteManager.PlayerRefreshedMonsterRetrieved += HandlePlayerRefreshedMonsterRetrieved;
            _remoteManager.RequestPlayerRefreshedMonster();

            // The basic flag and PlayerBasicUpdated come last, after every record request has been
            // sent.
            _playerBasicUpdated = true;

            if (PlayerBasicUpdated != null)
            {
                PlayerBasicUpdated(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Every record handler below follows the same three steps: replace the whole collection,
        /// raise its event only once the first full load is over, then set the flag the guard
        /// checks. The event is raised before the flag is set, but in the first pass the event is
        /// suppressed anyway.
        /// </summary>
        private void HandlePlayerOwnedMonsterRetrieved(object sender, PlayerOwnedMonsterRetrievedEventArgs e)
        {
            this.PlayerOwnedMonsterCollection = e.PlayerOwnedMonsterCollection;
            if (!_loadAllForFirstTime && PlayerOwnedMonsterUpdated != null)
            {
                PlayerOwnedMonsterUpdated(this, EventArgs.Empty);
            }
            _playerOwnedMonsterUpdated = true;
        }

        private void HandlePlayerOwnedItemRetrieved(object sender, PlayerOwnedItemRetrievedEventArgs e)
        {
            this.PlayerOwnedItemCollection = e.PlayerOwnedItemCollection;
            if (!_loadAllForFirstTime && PlayerOwnedItemUpdated != null)
            {
                PlayerOwnedItemUpdated(this, EventArgs.Empty);
            }
            _playerOwnedItemUpdated = true;
        }

        private void HandlePlayerOwnedQuestRetrieved(object sender, PlayerOwnedQuestRetrievedEventArgs e)
        {
            this.PlayerOwnedQuestCollection = e.PlayerOwnedQuestCollection;
            if (!_loadAllForFirstTime && PlayerOwnedQuestUpdated != null)
            {
                PlayerOwnedQuestUpdated(this, EventArgs.Empty);
            }
            _playerOwnedQuestUpdated = true;
        }

        private void HandlePlayerOwnedSummonerRetrieved(object sender, PlayerOwnedSummonerRetrievedEventArgs e)
        {
            this.PlayerOwnedSummonerCollection = e.PlayerOwnedSummonerCollection;
            if (!_loadAllForFirstTime && PlayerOwnedSummonerUpdated != null)
            {
                PlayerOwnedSummonerUpdated(this, EventArgs.Empty);
            }
            _playerOwnedSummonerUpdated = true;
        }

        /// <summary>
        /// The stage-record request is sent from here, so stage records always arrive after the
        /// level records they follow. The same happens each time RequestPlayerLevelRecord is sent
        /// again, for example after a level reward.
        /// </summary>
        private void HandlePlayerLevelRecordRetrieved(object sender, PlayerLevelRecordRetrievedEventArgs e)
        {
            this.PlayerLevelRecordCollection = e.PlayerLevelRecordCollection;

            _remoteManager.PlayerStageRecordRetrieved -= HandlePlayerStageRecordRetrieved;
            _remoteManager.PlayerStageRecordRetrieved += HandlePlayerStageRecordRetrieved;
            _remoteManager.RequestPlayerStageRecord();

            if (!_loadAllForFirstTime && PlayerLevelRecordUpdated != null)
            {
                PlayerLevelRecordUpdated(this, EventArgs.Empty);
            }
            _playerLevelRecordUpdated = true;
        }

        private void HandlePlayerStageRecordRetrieved(object sender, PlayerStageRecordRetrievedEventArgs e)
        {
            this.PlayerStageRecordCollection = e.PlayerStageRecordCollection;
            if (!_loadAllForFirstTime && PlayerStageRecordUpdated != null)
            {
                PlayerStageRecordUpdated(this, EventArgs.Empty);
            }
            _playerStageRecordUpdated = true;
        }

        private void HandlePostNewsRetrieved(object sender, PostNewsRetrievedEventArgs e)
        {
            this.PostNewsCollection = e.PostNewsCollection;
            if (!_loadAllForFirstTime && PostNewsUpdated != null)
            {
                PostNewsUpdated(this, EventArgs.Empty);
            }
            _postNewsUpdated = true;
        }

        private void HandlePlayerNewsRetrieved(object sender, PlayerNewsRetrievedEventArgs e)
        {
            this.PlayerNewsCollection = e.PlayerNewsCollection;
            if (!_loadAllForFirstTime && PlayerNewsUpdated != null)
            {
                PlayerNewsUpdated(this, EventArgs.Empty);
            }
            _playerNewsUpdated = true;
        }

        private void HandlePlayerBuildingRetrieved(object sender, PlayerBuildingRetrievedEventArgs e)
        {
            this.PlayerBuilding = e.PlayerBuilding;
            if (!_loadAllForFirstTime && PlayerBuildingUpdated != null)
            {
                PlayerBuildingUpdated(this, EventArgs.Empty);
            }
            _playerBuildingUpdated = true;
        }

        /// <summary>
        /// Runs only while the handler is subscribed. Loading scene 2 detaches it, and the next
        /// full basic answer re-attaches it.
        /// </summary>
        private void HandlePlayerRefreshedMonsterRetrieved(object sender, PlayerRefreshedMonsterRetrievedEventArgs e)
        {
            this.PlayerRefreshedMonster = e.PlayerRefreshedMonster;
            if (!_loadAllForFirstTime && PlayerRefreshedMonsterUpdated != null)
            {
                PlayerRefreshedMonsterUpdated(this, EventArgs.Empty);
            }
            _playerRefreshedMonsterUpdated = true;
        }

        /// <summary>
        /// Creates one LoadFileWorkerObject per table file, 26 in all, each reading its file into a
        /// typed DataCollection. The list goes to DataManipulation together with the LoomManager.
        /// The loaded data is taken only in HandleManipulationDone, never directly after Execute.
        /// </summary>
        private void ParallelLoadBackAllData()
        {
            _loadAllDataThreadWorkerObjects = new List<IThreadWorkerObject>();

            _loadAllDataThreadWorkerObjects.Add(
                new LoadFileWorkerObject<DataCollection<GearStatus>>(Path.Combine(Application.persistentDataPath, gearStatusFileName)));
            _loadAllDataThreadWorkerObjects.Add(
                new LoadFileWorkerObject<DataCollection<ItemDescription>>(Path.Combine(Application.persistentDataPath, itemDescriptionFileName)));
            _loadAllDataThreadWorkerObjects.Add(
                new LoadFileWorkerObject<DataCollection<ItemStore>>(Path.Combine(Application.persistentDataPath, itemStoreFileName)));
            _loadAllDataThreadWorkerObjects.Add(
                new LoadFileWorkerObject<DataCollection<ItemUiAtlas>>(Path.Combine(Application.persistentDataPath, itemUiAtlasFileName)));
            _loadAllDataThreadWorkerObjects.Add(
                new LoadFileWorkerObject<DataCollection<LegionLevelingExp>>(Path.Combine(Application.persistentDataPath, legionLevelingExpFileName)));
            _loadAllDataThreadWorkerObjects.Add(
                new LoadFileWorkerObject<DataCollection<LevelDisplay>>(Path.Combine(Application.persistentDataPath, levelDisplayFileName)));
            _loadAllDataThreadWorkerObjects.Add(
                new LoadFileWorkerObject<DataCollection<LevelOverview>>(Path.Combine(Application.persistentDataPath, levelOverviewFileName)));
            _loadAllDataThreadWorkerObjects.Add(
                new LoadFileWorkerObject<DataCollection<MonsterBattleStatus>>(Path.Combine(Application.persistentDataPath, monsterBattleStatusFileName)));
            _loadAllDataThreadWorkerObjects.Add(
                new LoadFileWorkerObject<DataCollection<MonsterLevelStatus>>(Path.Combine(Application.persistentDataPath, monsterLevelStatusFileName)));
            _loadAllDataThreadWorkerObjects.Add(
                new LoadFileWorkerObject<DataCollection<MonsterLevelingExp>>(Path.Combine(Application.persistentDataPath, monsterLevelingExpFileName)));
            _loadAllDataThreadWorkerObjects.Add(
                new LoadFileWorkerObject<DataCollection<MonsterRank>>(Path.Combine(Application.persistentDataPath, monsterRankFileName)));
            _loadAllDataThreadWorkerObjects.Add(
                new LoadFileWorkerObject<DataCollection<MonsterSkill>>(Path.Combine(Application.persistentDataPath, monsterSkillFileName)));
            _loadAllDataThreadWorkerObjects.Add(
                new LoadFileWorkerObject<DataCollection<MonsterSubName>>(Path.Combine(Application.persistentDataPath, monsterSubNameFileName)));
            _loadAllDataThreadWorkerObjects.Add(
                new LoadFileWorkerObject<DataCollection<MonsterUiAtlasMain>>(Path.Combine(Application.persistentDataPath, monsterUiAtlasMainFileName)));
            _loadAllDataThreadWorkerObjects.Add(
                new LoadFileWorkerObject<DataCollection<MonsterUiAtlasSub>>(Path.Combine(Application.persistentDataPath, monsterUiAtlasSubFileName)));
            _loadAllDataThreadWorkerObjects.Add(
                new LoadFileWorkerObject<DataCollection<QuestOverview>>(Path.Combine(Application.persistentDataPath, questOverviewFileName)));
            _loadAllDataThreadWorkerObjects.Add(
                new LoadFileWorkerObject<DataCollection<SkillEffect>>(Path.Combine(Application.persistentDataPath, skillEffectFileName)));
            _loadAllDataThreadWorkerObjects.Add(
                new LoadFileWorkerObject<DataCollection<SkillLevelUpReq>>(Path.Combine(Application.persistentDataPath, skillLevelUpReqFileName)));
            _loadAllDataThreadWorkerObjects.Add(
                new LoadFileWorkerObject<DataCollection<SkillUiAtlas>>(Path.Combine(Application.persistentDataPath, skillUiAtlasFileName)));
            _loadAllDataThreadWorkerObjects.Add(
                new LoadFileWorkerObject<DataCollection<StageBattleLayout>>(Path.Combine(Application.persistentDataPath, stageBattleLayoutFileName)));
            _loadAllDataThreadWorkerObjects.Add(
                new LoadFileWorkerObject<DataCollection<StageOverview>>(Path.Combine(Application.persistentDataPath, stageOverviewFileName)));
            _loadAllDataThreadWorkerObjects.Add(
                new LoadFileWorkerObject<DataCollection<StoreItem>>(Path.Combine(Application.persistentDataPath, storeItemFileName)));
            _loadAllDataThreadWorkerObjects.Add(
                new LoadFileWorkerObject<DataCollection<SummonerCountUpReq>>(Path.Combine(Application.persistentDataPath, summonerCountUpReqFileName)));
            _loadAllDataThreadWorkerObjects.Add(
                new LoadFileWorkerObject<DataCollection<SummonerLevelingReq>>(Path.Combine(Application.persistentDataPath, summonerLevelingReqFileName)));
            _loadAllDataThreadWorkerObjects.Add(
                new LoadFileWorkerObject<DataCollection<SummonerLevelStatus>>(Path.Combine(Application.persistentDataPath, summonerLevelStatusFileName)));
            _loadAllDataThreadWorkerObjects.Add(
                new LoadFileWorkerObject<DataCollection<SummonerUiAtlasMain>>(Path.Combine(Application.persistentDataPath, summonerUiAtlasMainFileName)));

            _loadAllData = new DataManipulation(_loomManager, _loadAllDataThreadWorkerObjects);
            // Subscribed before Execute, so a completion raised during the Execute call is not
            // missed.
            _loadAllData.ManipulationDone += HandleManipulationDone;
            Debug.Log("Start to execute all data manipulation");
            _loadAllData.Execute();
        }

        /// <summary>
        /// Detaches from _loadAllData, then matches each worker by its exact runtime type to the
        /// property for that table and copies the worker's Data into it. A worker of an unlisted
        /// type matches no branch and is skipped. After the loop, MarkAllDataAndLogIn lets
        /// GuardForGettingAllData continue and starts login.
        /// </summary>
        private void HandleManipulationDone(object sender, ManipulationDoneEventArgs e)
        {
            _loadAllData.ManipulationDone -= HandleManipulationDone;
            Debug.Log("HandleManipulationDone");
            e.ThreadWorkerObjects.ForEach(
                x =>
                {
                    // This is an exact type comparison. A worker must be precisely
                    // LoadFileWorkerObject of the listed DataCollection type to be picked up.
                    Type type = x.GetType();
                    if (type == typeof(LoadFileWorkerObject<DataCollection<GearStatus>>))
                    {
                        this.GearStatusCollection = (x as LoadFileWorkerObject<DataCollection<GearStatus>>).Data;
                    }
                    else if (type == typeof(LoadFileWorkerObject<DataCollection<ItemDescription>>))
                    {
                        this.ItemDescriptionCollection = (x as LoadFileWorkerObject<DataCollection<ItemDescription>>).Data;
                    }
                    else if (type == typeof(LoadFileWorkerObject<DataCollection<ItemStore>>))
                    {
                        this.ItemStoreCollection = (x as LoadFileWorkerObject<DataCollection<ItemStore>>).Data;
                    }
                    else if (type == typeof(LoadFileWorkerObject<DataCollection<ItemUiAtlas>>))
                    {
                        this.ItemUiAtlasCollection = (x as LoadFileWorkerObject<DataCollection<ItemUiAtlas>>).Data;
                    }
                    else if (type == typeof(LoadFileWorkerObject<DataCollection<LegionLevelingExp>>))
                    {
                        this.LegionLevelingExpCollection = (x as LoadFileWorkerObject<DataCollection<LegionLevelingExp>>).Data;
                    }
                    else if (type == typeof(LoadFileWorkerObject<DataCollection<LevelDisplay>>))
                    {
                        this.LevelDisplayCollection = (x as LoadFileWorkerObject<DataCollection<LevelDisplay>>).Data;
                    }
                    else if (type == typeof(LoadFileWorkerObject<DataCollection<LevelOverview>>))
                    {
                        this.LevelOverviewCollection = (x as LoadFileWorkerObject<DataCollection<LevelOverview>>).Data;
                    }
                    else if (type == typeof(LoadFileWorkerObject<DataCollection<MonsterBattleStatus>>))
                    {
                        this.MonsterBattleStatusCollection = (x as LoadFileWorkerObject<DataCollection<MonsterBattleStatus>>).Data;
                    }
                    else if (type == typeof(LoadFileWorkerObject<DataCollection<MonsterLevelStatus>>))
                    {
                        this.MonsterLevelStatusCollection = (x as LoadFileWorkerObject<DataCollection<MonsterLevelStatus>>).Data;
                    }
                    else if (type == typeof(LoadFileWorkerObject<DataCollection<MonsterLevelingExp>>))
                    {
                        this.MonsterLevelingExpCollection = (x as LoadFileWorkerObject<DataCollection<MonsterLevelingExp>>).Data;
                    }
                    else if (type == typeof(LoadFileWorkerObject<DataCollection<MonsterRank>>))
                    {
                        this.MonsterRankCollection = (x as LoadFileWorkerObject<DataCollection<MonsterRank>>).Data;
                    }
                    else if (type == typeof(LoadFileWorkerObject<DataCollection<MonsterSkill>>))
                    {
                        this.MonsterSkillCollection = (x as LoadFileWorkerObject<DataCollection<MonsterSkill>>).Data;
                    }
                    else if (type == typeof(LoadFileWorkerObject<DataCollection<MonsterSubName>>))
                    {
                        this.MonsterSubNameCollection = (x as LoadFileWorkerObject<DataCollection<MonsterSubName>>).Data;
                    }
                    else if (type == typeof(LoadFileWorkerObject<DataCollection<MonsterUiAtlasMain>>))
                    {
                        this.MonsterUiAtlasMainCollection = (x as LoadFileWorkerObject<DataCollection<MonsterUiAtlasMain>>).Data;
                    }
                    else if (type == typeof(LoadFileWorkerObject<DataCollection<MonsterUiAtlasSub>>))
                    {
                        this.MonsterUiAtlasSubCollection = (x as LoadFileWorkerObject<DataCollection<MonsterUiAtlasSub>>).Data;
                    }
                    else if (type == typeof(LoadFileWorkerObject<DataCollection<QuestOverview>>))
                    {
                        this.QuestOverviewCollection = (x as LoadFileWorkerObject<DataCollection<QuestOverview>>).Data;
                    }
                    else if (type == typeof(LoadFileWorkerObject<DataCollection<SkillEffect>>))
                    {
                        this.SkillEffectCollection = (x as LoadFileWorkerObject<DataCollection<SkillEffect>>).Data;
                    }
                    else if (type == typeof(LoadFileWorkerObject<DataCollection<SkillLevelUpReq>>))
                    {
                        this.SkillLevelUpReqCollection = (x as LoadFileWorkerObject<DataCollection<SkillLevelUpReq>>).Data;
                    }
                    else if (type == typeof(LoadFileWorkerObject<DataCollection<SkillUiAtlas>>))
                    {
                        this.SkillUiAtlasCollection = (x as LoadFileWorkerObject<DataCollection<SkillUiAtlas>>).Data;
                    }
                    else if (type == typeof(LoadFileWorkerObject<DataCollection<StageBattleLayout>>))
                    {
                        this.StageBattleLayoutCollection = (x as LoadFileWorkerObject<DataCollection<StageBattleLayout>>).Data;
                    }
                    else if (type == typeof(LoadFileWorkerObject<DataCollection<StageOverview>>))
                    {
                        this.StageOverviewCollection = (x as LoadFileWorkerObject<DataCollection<StageOverview>>).Data;
                    }
                    else if (type == typeof(LoadFileWorkerObject<DataCollection<StoreItem>>))
                    {
                        this.StoreItemCollection = (x as LoadFileWorkerObject<DataCollection<StoreItem>>).Data;
                    }
                    else if (type == typeof(LoadFileWorkerObject<DataCollection<SummonerCountUpReq>>))
                    {
                        this.SummonerCountUpReqCollection = (x as LoadFileWorkerObject<DataCollection<SummonerCountUpReq>>).Data;
                    }
                    else if (type == typeof(LoadFileWorkerObject<DataCollection<SummonerLevelingReq>>))
                    {
                        this.SummonerLevelingReqCollection = (x as LoadFileWorkerObject<DataCollection<SummonerLevelingReq>>).Data;
                    }
                    else if (type == typeof(LoadFileWorkerObject<DataCollection<SummonerLevelStatus>>))
                    {
                        this.SummonerLevelStatusCollection = (x as LoadFileWorkerObject<DataCollection<SummonerLevelStatus>>).Data;
                    }
                    else if (type == typeof(LoadFileWorkerObject<DataCollection<SummonerUiAtlasMain>>))
                    {
                        this.SummonerUiAtlasMainCollection = (x as LoadFileWorkerObject<DataCollection<SummonerUiAtlasMain>>).Data;
                    }
                });
            MarkAllDataAndLogIn();
        }

        /// <summary>
        /// The synchronous counterpart of the worker path. It reads the same 26 files one after
        /// another on the calling thread and assigns each property directly, blocking until the
        /// last file is read.
        /// </summary>
        private void LoadBackAllData()
        {
            GearStatusCollection = LoadCollection<DataCollection<GearStatus>>(Application.persistentDataPath, gearStatusFileName);
            ItemDescriptionCollection = LoadCollection<DataCollection<ItemDescription>>(Application.persistentDataPath, itemDescriptionFileName);
            ItemStoreCollection = LoadCollection<DataCollection<ItemStore>>(Application.persistentDataPath, itemStoreFileName);
            ItemUiAtlasCollection = LoadCollection<DataCollection<ItemUiAtlas>>(Application.persistentDataPath, itemUiAtlasFileName);
            LegionLevelingExpCollection = LoadCollection<DataCollection<LegionLevelingExp>>(Application.persistentDataPath, legionLevelingExpFileName);
            LevelDisplayCollection = LoadCollection<DataCollection<LevelDisplay>>(Application.persistentDataPath, levelDisplayFileName);
            LevelOverviewCollection = LoadCollection<DataCollection<LevelOverview>>(Application.persistentDataPath, levelOverviewFileName);
            MonsterBattleStatusCollection = LoadCollection<DataCollection<MonsterBattleStatus>>(Application.persistentDataPath, monsterBattleStatusFileName);
            MonsterLevelStatusCollection = LoadCollection<DataCollection<MonsterLevelStatus>>(Application.persistentDataPath, monsterLevelStatusFileName);
            MonsterLevelingExpCollection = LoadCollection<DataCollection<MonsterLevelingExp>>(Application.persistentDataPath, monsterLevelingExpFileName);
            MonsterRankCollection = LoadCollection<DataCollection<MonsterRank>>(Application.persistentDataPath, monsterRankFileName);
            MonsterSkillCollection = LoadCollection<DataCollection<MonsterSkill>>(Application.persistentDataPath, monsterSkillFileName);
            MonsterSubNameCollection = LoadCollection<DataCollection<MonsterSubName>>(Application.persistentDataPath, monsterSubNameFileName);
            MonsterUiAtlasMainCollection = LoadCollection<DataCollection<MonsterUiAtlasMain>>(Application.persistentDataPath, monsterUiAtlasMainFileName);
            MonsterUiAtlasSubCollection = LoadCollection<DataCollection<MonsterUiAtlasSub>>(Application.persistentDataPath, monsterUiAtlasSubFileName);
            QuestOverviewCollection = LoadCollection<DataCollection<QuestOverview>>(Application.persistentDataPath, questOverviewFileName);
            SkillEffectCollection = LoadCollection<DataCollection<SkillEffect>>(Application.persistentDataPath, skillEffectFileName);
            SkillLevelUpReqCollection = LoadCollection<DataCollection<SkillLevelUpReq>>(Application.persistentDataPath, skillLevelUpReqFileName);
            SkillUiAtlasCollection = LoadCollection<DataCollection<SkillUiAtlas>>(Application.persistentDataPath, skillUiAtlasFileName);
            StageBattleLayoutCollection = LoadCollection<DataCollection<StageBattleLayout>>(Application.persistentDataPath, stageBattleLayoutFileName);
            StageOverviewCollection = LoadCollection<DataCollection<StageOverview>>(Application.persistentDataPath, stageOverviewFileName);
            StoreItemCollection = LoadCollection<DataCollection<StoreItem>>(Application.persistentDataPath, storeItemFileName);
            SummonerCountUpReqCollection = LoadCollection<DataCollection<SummonerCountUpReq>>(Application.persistentDataPath, summonerCountUpReqFileName);
            SummonerLevelingReqCollection = LoadCollection<DataCollection<SummonerLevelingReq>>(Application.persistentDataPath, summonerLevelingReqFileName);
            SummonerLevelStatusCollection = LoadCollection<DataCollection<SummonerLevelStatus>>(Application.persistentDataPath, summonerLevelStatusFileName);
            SummonerUiAtlasMainCollection = LoadCollection<DataCollection<SummonerUiAtlasMain>>(Application.persistentDataPath, summonerUiAtlasMainFileName);
        }

        /// <summary>
        /// Joins persistentDataPath with fileName and returns whatever JsonFileUtility.LoadFromFile
        /// gives for that path.
        /// </summary>
        private T LoadCollection<T>(string basePath, string fileName)
            where T : class, new()
        {
            string loadFrom = Path.Combine(Application.persistentDataPath, fileName);
            return JsonFileUtility.LoadFromFile<T>(loadFrom);
        }

        /// <summary>
        /// Streams the archive one entry at a time. Each entry is written to a file of the same
        /// name under basePath, replacing any file already there. An entry whose resolved path
        /// leaves basePath is skipped with a warning instead of being written.
        /// </summary>
        private void Decompress(string basePath, string fileName)
        {
            string fileToDecompress = Path.Combine(basePath, fileName);
            using (var zipInputStrean = new ZipInputStream(File.OpenRead(fileToDecompress)))
            {
                ZipEntry zipEntry;
                while ((zipEntry = zipInputStrean.GetNextEntry()) != null)
                {
                    // Path.Combine returns the entry name alone when that name is rooted, and '..'
                    // segments are kept until GetFullPath resolves them. IsInsideFolder therefore
                    // checks the fully resolved target.
                    string decompressToPath = Path.Combine(basePath, zipEntry.Name);
                    if (!IsInsideFolder(basePath, decompressToPath))
                    {
                        Debug.LogWarning("Skipping archive entry outside data folder: " + zipEntry.Name);
                        continue;
                    }
                    // File.Create truncates an existing file, so a table left over from an older
                    // archive is fully replaced rather than partly overwritten.
                    using (FileStream fileStream = File.Create(decompressToPath))
                    {
                        int size = 2048;
                        byte[] data = new byte[2048];
                        // Copies through a 2048-byte buffer. Read returns 0 at the end of the
                        // current entry, which ends this loop; GetNextEntry then moves on to the
                        // next entry.
                        while (true)
                        {
                            size = zipInputStrean.Read(data, 0, data.Length);
                            if (size > 0)
                            {
                                fileStream.Write(data, 0, size);
                            }
                            else
                            {
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Resolves both paths, then does a prefix test against the folder with a trailing
        /// separator added. For example, /data/app and an entry of ../x resolve to /data/app/ and
        /// /data/x, so the test fails. The trailing separator also keeps /data/app2/x from counting
        /// as inside /data/app. The comparison is ordinal, so letter case must match exactly, and a
        /// null or empty folder stands for the current directory.
        /// </summary>
        private static bool IsInsideFolder(string folder, string path)
        {
            string root = Path.GetFullPath(string.IsNullOrEmpty(folder) ? "." : folder);
            if (!root.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                root += Path.DirectorySeparatorChar;
            }
            return Path.GetFullPath(path).StartsWith(root, StringComparison.Ordinal);
        }

        private void ProceedToSignUp()
        {

        }

        private void ProceedToLogin()
        {

        }

        /// <summary>
        /// Asks the server for the record that points at the archive. HandleRemoteAllDataRetrieved
        /// handles the answer.
        /// </summary>
        private void RequestAllDataFromRemote()
        {
            Debug.Log("AllData is not present, retreive from remote");
            _remoteManager.RemoteAllDataRetrieved += HandleRemoteAllDataRetrieved;
            _remoteManager.RequestRemoteAllData();
        }

        /// <summary>
        /// One-shot: it unsubscribes, reads the ParseFile stored under "binaryData" in the returned
        /// record, and starts a WWW download of that file's URL. WaitTillRequestDone completes the
        /// work.
        /// </summary>
        private void HandleRemoteAllDataRetrieved(object sender, RemoteAllDataRetrievedEventArgs e)
        {
            _remoteManager.RemoteAllDataRetrieved -= HandleRemoteAllDataRetrieved;
            ParseObject remoteAllDataInfo = e.GeneralRecord;
            ParseFile remoteAllDataFile = remoteAllDataInfo.Get<ParseFile>("binaryData");
            _allDataRequest = new WWW(remoteAllDataFile.Url.AbsoluteUri);
            StartCoroutine(WaitTillRequestDone());
        }

        /// <summary>
        /// The download in progress, shared between the handler that starts it and the coroutine
        /// that waits on it.
        /// </summary>
        private WWW _allDataRequest;

        /// <summary>
        /// Yielding a WWW suspends this coroutine until the download finishes. The bytes then
        /// replace AllData.zip (FileMode.Create truncates an existing file), and ServerAllData is
        /// set to 1. After three more seconds, the archive is unpacked and loaded exactly like one
        /// found locally.
        /// </summary>
        private IEnumerator WaitTillRequestDone()
        {
            yield return _allDataRequest;
            Debug.Log("Request done");

            string basePath = Application.persistentDataPath;

            string pathToAllData = Path.Combine(basePath, allDataFileName);
            using (var fileStream = new FileStream(pathToAllData, FileMode.Create))
            {
                using (var memoryStream = new MemoryStream())
                {
                    // The bytes go through a MemoryStream before WriteTo copies them into the
                    // file. The file ends up holding exactly the downloaded array.
                    memoryStream.Write(_allDataRequest.bytes, 0, _allDataRequest.bytes.Length);
                    memoryStream.WriteTo(fileStream);
                    
                }

            }
            PlayerPrefs.SetInt("ServerAllData", 1);
            yield return StartCoroutine(WaitToLoadAllData());
        }

        private IEnumerator WaitToLoadAllData()
        {
            yield return new WaitForSeconds(3f);
            RetrieveAllData();
            
        }

        #region Down from Server

        /// <summary>
        /// Stores the level, then raises PlayerStageRecordUpdated with the stage records already
        /// held. No server request is sent.
        /// </summary>
        public void LevelSelected(int levelIndex)
        {
            SelectedLevel = levelIndex;

            //修改為讓他執行maplevelmodel中的監聽
            if (PlayerStageRecordUpdated != null)
            {
                PlayerStageRecordUpdated(this, EventArgs.Empty);
            }
        }

        public void ModeSelected(int mode)
        {
            SelectedMode = mode;
        }

        public void StageSelected(int stageIndex)
        {
            SelectedStage = stageIndex;
        }
        #endregion

        public void NotifyToUnregister()
        {
            if (UnregisterWithDataManager != null)
            {
                UnregisterWithDataManager(this, EventArgs.Empty);
            }
        }

        #region Up to Server
        /// <summary>
        /// Like most senders below, this starts the 30-second timer before sending. The matching
        /// reply handler stops the timer and shows its confirmation only if the answer arrived
        /// under the limit. Otherwise NeedConnect has already been broadcast by Update.
        /// </summary>
        public void SendReport(int type, string content)
        {
            StartDataLoadingCounter();
            Debug.Log("SendReport");
            _remoteManager.RequestSendReport(type, content);
        }

        /// <summary>
        /// Does not start the timer. The reply goes to Handlerevision_Success, which may broadcast
        /// ClientNeedUpdate or PlayerNeedSupport.
        /// </summary>
        public void Revision(int cv1, int cv2, int cv3)
        {
            Debug.Log("CallRevision");
            _remoteManager.RequestRevision(cv1, cv2, cv3);
        }

        /// <summary>
        /// Called from HandlePlayerBasicRetrieved on the first basic answer. Its reply refreshes
        /// stage records and writes server time, date and login state into prefs and PlayerBasic.
        /// </summary>
        public void DataReset()
        {
            Debug.Log("DataReset");
            _remoteManager.RequestDataReset();
        }

        /// <summary>
        /// Sent after each LoginOk. It does not start the timer.
        /// </summary>
        public void CheckNews()
        {
            Debug.Log("CheckNews");
            _remoteManager.RequestCheckNews();
        }

        public void NewsTaken(int newsId, int errorOrder)
        {
            StartDataLoadingCounter();
            Debug.Log("NewsTaken");
            _remoteManager.RequestNewsTaken(newsId, errorOrder);
        }

        public void MailSet(string email, string loginWord)
        {
            StartDataLoadingCounter();
            Debug.Log("MailSet");
            _remoteManager.RequestMailSet(email, loginWord);
        }

        public void MailLogin(string email, string loginWord)
        {
            StartDataLoadingCounter();
            Debug.Log("MailLogin");
            _remoteManager.RequestMailLogin(email, loginWord);
        }

        public void SetMailLogout()
        {
            StartDataLoadingCounter();
            Debug.Log("MailLogout");
            _remoteManager.RequestMailLogout();
        }

        /// <summary>
        /// Does not start the timer, and its reply handler does nothing.
        /// </summary>
        public void UpgradeLegion(int exp, int errorOrder)
        {
            Debug.Log("UpgradeLegion");
            _remoteManager.RequestUpgradeLegion(exp, errorOrder);
        }

        /// <summary>
        /// HandleMonsterRefresh_Success reads the LootMonsterSwitch pref when the reply arrives to
        /// choose its confirmation and quest counter. The pref's value at that moment decides which
        /// confirmation is shown.
        /// </summary>
        public void RefreshMonsterInGeneral(int lootType, int errorOrder)
        {
            StartDataLoadingCounter();
            Debug.Log("RefreshMonster");
            _remoteManager.RequestMonsterRefreshInGeneral(lootType, errorOrder);
        }

        /// <summary>
        /// The reply moves the pending CousumeCrystal pref into the Quest10 counter and refreshes
        /// refreshed monsters, summoners and owned monsters.
        /// </summary>
        public void TakOutMonster(int index, string takeType, int errorOrder)
        {
            StartDataLoadingCounter();
            Debug.Log("TakOutMonster");
            _remoteManager.RequestTakeOutRefreshedMonster(index, takeType, errorOrder);
        }

        /// <summary>
        /// Does not start the timer, and its reply handler does nothing.
        /// </summary>
        public void CreateMonster(int monsterID, int errorOrder)
        {
            Debug.Log("CreateMonster");
            _remoteManager.RequestCreateMonster(monsterID, errorOrder);
        }

        public void MonsterReName(string monsterObj, string name, int errorOrder)
        {
            StartDataLoadingCounter();
            Debug.Log("MonsterReName");
            _remoteManager.RequestMonsterReName(monsterObj, name, errorOrder);
        }

        public void SetMonsterMark(string onMonsterObj, string offMonsterObj, int markIndex, int errorOrder)
        {
            StartDataLoadingCounter();
            Debug.Log("SetMonsterMark");
            _remoteManager.RequestSetMonsterMark(onMonsterObj, offMonsterObj, markIndex, errorOrder);
        }

        /// <summary>
        /// unequipObjectId is passed through unchanged. On success, both owned monsters and owned
        /// items are requested again.
        /// </summary>
        public void EquipGear(int equipIndex, string monsterObjectId, string itemObjectId, string unequipObjectId,int errorOrder)
        {
            StartDataLoadingCounter();
            Debug.Log("EquipGear");
            _remoteManager.RequestEquipGear(equipIndex, monsterObjectId, itemObjectId, unequipObjectId, errorOrder);
        }

        public void UnequipGear(int equipIndex, string monsterObjectId, string itemObjectId, int errorOrder)
        {
            StartDataLoadingCounter();
            Debug.Log("UnequipGear");
            _remoteManager.RequestUnequipGear(equipIndex, monsterObjectId, itemObjectId, errorOrder);
        }

        public void Disarm(string monsterObjectId, int errorOrder)
        {
            StartDataLoadingCounter();
            Debug.Log("UnequipGear");

            _remoteManager.RequestDisarm(monsterObjectId, errorOrder);
        }

        /// <summary>
        /// A true reply hands over to TempleModel.AddAllGearSecond; a false reply broadcasts
        /// ServerDataError. The handler neither reads nor clears the timer.
        /// </summary>
        public void CheckAllItemExist(string[] items, int errorOrder)
        {
            StartDataLoadingCounter();
            Debug.Log("CheckAllItemExist");
            _remoteManager.RequestCheckAllItemExist(items, errorOrder);
        }

        /// <summary>
        /// Does not start the timer. HandleEquipAll_Success compares against whatever the counter
        /// holds from the last counted request. If that request timed out, the GearUpConfirm
        /// broadcast is skipped; if it was answered in time, the frozen value is under 30 and the
        /// broadcast goes out.
        /// </summary>
        public void EquipAll(string monsterObjectId, string[] gears, int errorOrder)
        {
            Debug.Log("EquipAll");
            _remoteManager.RequestEquipAll(monsterObjectId, gears, errorOrder);
        }

        /// <summary>
        /// On success the reply's Gold is copied into PlayerBasic. Missing item or monster replies
        /// show ServerDataError, and a shortage of items or gold shows NeedMoreResource.
        /// </summary>
        public void UpgradeSkill(string monsterObjectId, string itemObjectId, int skillIndex, int errorOrder)
        {
            StartDataLoadingCounter();
            Debug.Log("UpgradeSkill");
            _remoteManager.RequestUpgradeSkill(monsterObjectId, itemObjectId, skillIndex, errorOrder);
        }

        public void ChangeSummoner(string monsterObjectId, string summonerObjectId, int errorOrder)
        {
            StartDataLoadingCounter();
            Debug.Log("ChangeSummoner");
            _remoteManager.RequestChangeSummoner(monsterObjectId, summonerObjectId, errorOrder);
        }

        public void UpgradeSummonerRank(string summonerObjectId, string itemObjectId, int errorOrder)
        {
            StartDataLoadingCounter();
            Debug.Log("UpgradeSummonerRank");
            _remoteManager.RequestUpgradeSummonerRank(summonerObjectId, itemObjectId, errorOrder);
        }
        public void UpgradeSummonerCount(string summonerObjectId, string itemObjectId, int countIndex, int errorOrder)
        {
            StartDataLoadingCounter();
            Debug.Log("UpgradeSummonerCount");
            _remoteManager.RequestUpgradeSummonerCount(summonerObjectId, itemObjectId, countIndex, errorOrder);
        }

        public void UpgradeSummonerLv(string summonerObjectId, int gotoLv, int errorOrder)
        {
            StartDataLoadingCounter();
            Debug.Log("UpgradeSummonerLv");
            _remoteManager.RequestUpgradeSummonerLv(summonerObjectId, gotoLv, errorOrder);
        }

        public void DismissMonster(string monsterObjectId, int errorOrder)
        {
            StartDataLoadingCounter();
            Debug.Log("DismissMonster");
            _remoteManager.RequestDismissMonster(monsterObjectId, errorOrder);
        }

        /// <summary>
        /// Does not start the timer. Its reply rewrites the AP countdown prefs and broadcasts
        /// SyncApConfirm without checking the counter.
        /// </summary>
        public void SyncAp(int errorOrder)
        {
            Debug.Log("SyncAp");
            _remoteManager.RequestSyncAp(errorOrder);
        }

        public void RefillAp(int errorOrder)
        {
            StartDataLoadingCounter();
            Debug.Log("RefillAp");
            _remoteManager.RequestRefillAp(errorOrder);
        }

        /// <summary>
        /// A successful reply updates RemainingAp and raises CanBattleSelectedStage. The three
        /// refusals are mapped to NeedFormationAssign, NeedMoreEnergy and ServerDataError.
        /// </summary>
        public void StartBattle(int levelIndex, int mode, int stageIndex, bool checkAp, int errorOrder)
        {
            StartDataLoadingCounter();
            Debug.Log("StartBattle");
            _remoteManager.RequestStartBattle(levelIndex, mode, stageIndex, checkAp, errorOrder);
        }

        /// <summary>
        /// The pairs are passed on as given. On success, owned monsters are requested again.
        /// </summary>
        public void AdjustMonsterFormation(List<KeyValuePair<string, int>> selectedMonsters, int errorOrder)
        {
            StartDataLoadingCounter();
            Debug.Log("AdjustMonsterFormation");
            _remoteManager.RequestAdjustMonsterFormation(selectedMonsters, errorOrder);
        }

        /// <summary>
        /// Does not start the timer. It opens a three-step chain in which each success handler
        /// sends the next request: WinBattle, then WinBattleMore, then WinBattleMoreCont. None of
        /// the three steps reads the counter.
        /// </summary>
        public void WinBattle(int levelIndex, int mode, int stageIndex, int clearRank, int errorOrder)
        {
            Debug.Log("WinBattle");
            _remoteManager.RequestWinBattle(levelIndex, mode, stageIndex, clearRank, errorOrder);
        }

        /// <summary>
        /// The reply adds the chest's amount to Gold or Crystal for two specific item ids, and uses
        /// the LootChestSwitch pref to pick a quest counter.
        /// </summary>
        public void OpenChest(string chestItemId, string keyItemId, int errorOrder)
        {
            StartDataLoadingCounter();
            Debug.Log("OpenChest");
            _remoteManager.RequestOpenChest(chestItemId, keyItemId, errorOrder);
        }

        /// <summary>
        /// On success the reply's Crystal is copied into PlayerBasic and the pending CousumeCrystal
        /// is moved into Quest10. Not enough currency shows NeedMoreCrystal.
        /// </summary>
        public void BuyItem(string itemId, int amount, int errorOrder)
        {
            StartDataLoadingCounter();
            Debug.Log("BuyItem");
            _remoteManager.RequestBuyItem(itemId, amount, errorOrder);
        }

        public void SellItem(string itemObjectId, int errorOrder)
        {
            StartDataLoadingCounter();
            Debug.Log("SellItem");
            _remoteManager.RequestSellItem(itemObjectId, errorOrder);
        }


        /// <summary>
        /// On success AP is set to the fixed value 120 and owned items are requested again.
        /// </summary>
        public void UseItem(string itemObjectId, int errorOrder)
        {
            StartDataLoadingCounter();
            Debug.Log("UseItem");
            _remoteManager.RequestUseItem(itemObjectId, errorOrder);
        }

        /// <summary>
        /// GainItem, GainGold and AddAp do not start the timer, and their reply handlers do
        /// nothing.
        /// </summary>
        public void GainItem(string itemId, int amount, int errorOrder)
        {
            Debug.Log("GainItem");
            _remoteManager.RequestGainItem(itemId, amount, errorOrder);
        }

        /// <summary>
        /// On success, items and level records are requested again, and the level-record request in
        /// turn brings new stage records.
        /// </summary>
        public void TakeLevelReward(int levelIndex, int mode, int stepToTake, int errorOrder)
        {
            StartDataLoadingCounter();
            Debug.Log("TakeLevelReward");
            _remoteManager.RequestTakeLevelReward(levelIndex, mode, stepToTake, errorOrder);
        }

        /// <summary>
        /// On success the crystal total comes from the reply, and the GainCrystalAmount pref is
        /// added to the Quest11 counter. BuyCrystal's reply is handled the same way.
        /// </summary>
        public void GainCrystal(int amount, string verifiedID, int errorOrder)
        {

            StartDataLoadingCounter();
            Debug.Log("GainCrystal");
            _remoteManager.RequestGainCrystal(amount, verifiedID, errorOrder);
        }

        public void BuyCrystal(string id, string verifiedID, string version, int errorOrder)
        {
            StartDataLoadingCounter();
            Debug.Log("BuyCrystal");
            _remoteManager.RequestBuyCrystal(id, verifiedID, version, errorOrder);
        }

        public void GainGold(int amount, int errorOrder)
        {
            Debug.Log("GainGold");
            _remoteManager.RequestGainGold(amount, errorOrder);
        }

        public void AddAp(int amount, int errorOrder)
        {
            Debug.Log("AddAp");
            _remoteManager.RequestAddAp(amount, errorOrder);
        }

        /// <summary>
        /// The reply raises PlayerBasicUpdated without copying any reply field into PlayerBasic.
        /// </summary>
        public void ChangeName(string displayName, int errorOrder)
        {
            StartDataLoadingCounter();
            Debug.Log("ChangeName");
            _remoteManager.RequestChangeName(displayName, errorOrder);
        }

        /// <summary>
        /// Only a reply with enoughCrystal true changes crystal, DisplayName and Quest10. Either
        /// way the dialog depends on the same flag.
        /// </summary>
        public void ReChangeName(string displayName, int cost, int errorOrder)
        {
            StartDataLoadingCounter();
            Debug.Log("ReChangeName");
            _remoteManager.RequestReChangeName(displayName, cost, errorOrder);
        }

        /// <summary>
        /// The reply's top-player list goes to RankModel, but only when that model is in the scene
        /// and the answer arrived in time.
        /// </summary>
        public void RankPlayer(int errorOrder)
        {
            StartDataLoadingCounter();
            Debug.Log("RankPlayer");
            _remoteManager.RequestRankPlayer(errorOrder);
        }

        /// <summary>
        /// The reply reads the QuestSwitch pref to find which quest was claimed, so that pref is
        /// read at reply time, not at request time.
        /// </summary>
        public void CompleteQuest(string questId, int stepToTake, int errorOrder)
        {
            StartDataLoadingCounter();
            Debug.Log("CompleteQuest");
            _remoteManager.RequestCompleteQuest(questId, stepToTake, errorOrder);
        }

        /// <summary>
        /// The reply reads the CurrentMonsterLevel and ExpBookSwitch prefs to choose the quest
        /// counter and the level-up dialog.
        /// </summary>
        public void ItemAddExp(string monsterObj, string itemObj, int errorOrder)
        {
            StartDataLoadingCounter();
            Debug.Log("ItemAddExp");
            _remoteManager.RequestItemAddExp(monsterObj, itemObj, errorOrder);
        }

        /// <summary>
        /// The reply moves the pending CousumeCrystal into Quest10 and requests stage records
        /// again.
        /// </summary>
        public void stageReset(int levelIndex, int mode, int stageIndex, int errorOrder)
        {
            StartDataLoadingCounter();
            Debug.Log("stageReset");
            _remoteManager.RequeStageReset(levelIndex, mode, stageIndex, errorOrder);
        }

        /// <summary>
        /// The reply takes gold, crystal and DailyTaken from the server, but adds one to ComboDay
        /// locally.
        /// </summary>
        public void DailyTaken(int errorOrder)
        {
            StartDataLoadingCounter();
            Debug.Log("DailyTaken");
            _remoteManager.RequeDailyTaken(errorOrder);
        }

        /// <summary>
        /// A reply with enoughCrystal true sets Flag and crystal and asks MapLevelModel to redraw.
        /// </summary>
        public void SetFlag(int id, int cost, int errorOrder)
        {
            StartDataLoadingCounter();
            Debug.Log("SetFlag");
            _remoteManager.RequeSetFlag(id, cost, errorOrder);
        }

        /// <summary>
        /// Buildings are requested again only when the reply reports enough crystal.
        /// </summary>
        public void BuildingReset(int errorOrder)
        {
            StartDataLoadingCounter();
            Debug.Log("BuildingReset");
            _remoteManager.RequeBuildingReset(errorOrder);
        }

        /// <summary>
        /// On success, buildings are requested again whatever else the reply holds.
        /// </summary>
        public void BuildingUpgrade(string type, int level, int errorOrder)
        {
            StartDataLoadingCounter();
            Debug.Log("BuildingUpgrade");
            _remoteManager.RequeBuildingUpgrade(type, level, errorOrder);
        }

        /// <summary>
        /// Sends one test request per index from 1 to amount, each with errorOrder 0. An amount of
        /// zero or less sends nothing. The timer is not started.
        /// </summary>
        public void reqTest(int amount)
        {
            for (int i = 1; i <= amount; i++)
            {
                Debug.Log("reqTest" + i);
                _remoteManager.RequeTest(i, 0);
            }
        }

        /// <summary>
        /// Resets the counter rather than adding to it. A second counted request sent before the
        /// first is answered restarts the full 30 seconds. The first reply to arrive stops the
        /// timer for both.
        /// </summary>
        private void StartDataLoadingCounter()
        {
            _startConnectToServer = true;
            _connectToServerCounter = 0f;
        }

        /// <summary>
        /// For example, a request sent at t=0 with no answer pushes the counter past 30 within a
        /// frame of t=30. NeedConnect is broadcast once and the timer stops. A reply arriving at
        /// t=31 then finds the counter above 30 and skips its confirmation.
        /// </summary>
        private void Update()
        {
            if (_startConnectToServer)
            {
                _connectToServerCounter += Time.deltaTime;
                if (_connectToServerCounter >= 30f)
                {
                    _startConnectToServer = false;
                    PlayMakerFSM.BroadcastEvent("[G] HUD/ Preparation/ Message/ NeedConnect");
                }
            }
        }

        /// <summary>
        /// Every handler subscribed here stays attached for the life of this object. As long as
        /// Start runs once, each reply event reaches its handler exactly once. Success and failure
        /// replies of one request are separate events, each with its own handler.
        /// </summary>
        private void RegisterEvent_Remote()
        {
            _remoteManager.revision_Success += Handlerevision_Success;
            _remoteManager.dataReset_Success += HandledataReset_Success;
            _remoteManager.WinBattle_Success += HandleWinBattle_Success;
            _remoteManager.WinBattleMore_Success += HandleWinBattleMore_Success;
            _remoteManager.WinBattleMoreCont_Success += HandleWinBattleMoreCont_Success;
            _remoteManager.GainCrystal_Success += HandleGainCrystal_Success;
            _remoteManager.BuyCrystal_Success += HandleBuyCrystal_Success;
            _remoteManager.SyncAp_Success += HandleSyncAp_Success;
            _remoteManager.ChangeName_Success += HandleChangeName_Success;
            _remoteManager.RefillAp_Success += HandleRefillAp_Success;
            _remoteManager.ReChangeName_Success += HandleReChangeName_Success;
            _remoteManager.SetFlag_Success += HandleSetFlag_Success;
            _remoteManager.BuildingReset_Success += HandleBuildingReset_Success;
            _remoteManager.BuildingUpgrade_Success += HandleBuildingUpgrade_Success;
            _remoteManager.SendReport_Success += HandleSendReport_Success;
            _remoteManager.MailSet_Success += HandleMailSet_Success;
            _remoteManager.MailLogin_Success += HandleMailLogin_Success;
            _remoteManager.MailLogout_Success += HandleMailLogout_Success;
            _remoteManager.DailyTaken_Success += HandleDailyTaken_Success;
            _remoteManager.NewsTaken_Success += HandleNewsTaken_Success;
            _remoteManager.CompleteQuest_Success += HandleCompleteQuest_Success;
            _remoteManager.RankPlayer_Success += HandleRankPlayer_Success;
            _remoteManager.StartBattle_Success += HandleStartBattle_Success;
            _remoteManager.StartBattle_NoMonsterAssigned += HandleStartBattle_NoMonsterAssigned;
            _remoteManager.StartBattle_NoEnoughAp += HandleStartBattle_NoEnoughAp;
            _remoteManager.StartBattle_CanNotAccessStage += HandleStartBattle_CanNotAccessStage;
            _remoteManager.TakeLevelReward_Success += HandleTakeLevelReward_Success;
            _remoteManager.TakeLevelReward_CanNotAccessLevel += HandleTakeLevelReward_CanNotAccessLevel;
            _remoteManager.TakeLevelReward_NoMoreReward += HandleTakeLevelReward_NoMoreReward;
            _remoteManager.TakeLevelReward_TakenAlready += HandleTakeLevelReward_TakenAlready;
            _remoteManager.TakeLevelReward_NoEnoughRank += HandleTakeLevelReward_NoEnoughRank;
            _remoteManager.StageReset_Success += HandleStageReset_Success;
            _remoteManager.ItemAddExp_Success += HandleItemAddExp_Success;
            _remoteManager.DismissMonster_Success += HandleDismissMonster_Success;
            _remoteManager.DismissMonster_CanNotFindSpecificMonster += HandleDismissMonster_CanNotFindSpecificMonster;
            _remoteManager.MonsterReName_Success += HandleMonsterReName_Success;
            _remoteManager.EquipGear_Success += HandleEquipGear_Success;
            _remoteManager.UnequipGear_Success += HandleUnequipGear_Success;
            _remoteManager.CheckAllItemExist_Success += HandleCheckAllItemExist_Success;
            _remoteManager.EquipAll_Success += HandleEquipAll_Success;
            _remoteManager.Disarm_Success += HandleDisarm_Success;
            _remoteManager.UpgradeSkill_Success += HandleUpgradeSkill_Success;
            _remoteManager.UpgradeSkill_NoSpecificItemFound += HandleUpgradeSkill_NoSpecificItemFound;
            _remoteManager.UpgradeSkill_NoEnoughItem += HandleUpgradeSkill_NoEnoughItem;
            _remoteManager.UpgradeSkill_NoSpecificMonsterFound += HandleUpgradeSkill_NoSpecificMonsterFound;
            _remoteManager.UpgradeSkill_NoEnoughGold += HandleUpgradeSkill_NoEnoughGold;
            _remoteManager.UpgradeSummonerRank_Success += HandleUpgradeSummonerRank_Success;
            _remoteManager.UpgradeSummonerRank_upRandomFailed += HandleUpgradeSummonerRank_upRandomFailed;
            _remoteManager.UpgradeSummonerCount_Success += HandleUpgradeSummonerCount_Success;
            _remoteManager.UpgradeSummonerCount_NoSpecificMonsterFound += HandleUpgradeSummonerCount_NoSpecificMonsterFound;
            _remoteManager.UpgradeSummonerCount_NoSpecificItemFound += HandleUpgradeSummonerCount_NoSpecificItemFound;
            _remoteManager.UpgradeSummonerCount_NoEnoughItem += HandleUpgradeSummonerCount_NoEnoughItem;
            _remoteManager.UpgradeSummonerCount_NoEnoughGold += HandleUpgradeSummonerCount_NoEnoughGold;
            _remoteManager.UpgradeSummonerCount_NoCorrectItem += HandleUpgradeSummonerCount_NoCorrectItem;
            _remoteManager.UpgradeSummonerLv_Success += HandleUpgradeSummonerLv_Success;
            _remoteManager.ChangeSummoner_Success += HandleChangeSummoner_Success;
            _remoteManager.MonsterRefresh_Success += HandleMonsterRefresh_Success;
            _remoteManager.MonsterRefresh_NoSpecificItem += HandleMonsterRefresh_NoSpecificItem;
            _remoteManager.MonsterRefresh_DailyCountNotEnough += HandleMonsterRefresh_DailyCountNotEnough;
            _remoteManager.TakeOutRefreshedMonster_Success += HandleTakeOutRefreshedMonster_Success;
            _remoteManager.TakeOutRefreshedMonster_NotEnoughCrystal += HandleTakeOutRefreshedMonster_NotEnoughCrystal;
            _remoteManager.TakeOutRefreshedMonster_MaxMonsterCountReached += HandleTakeOutRefreshedMonster_MaxMonsterCountReached;
            _remoteManager.TakeOutRefreshedMonster_NoMonsterToTake += HandleTakeOutRefreshedMonster_NoMonsterToTake;
            _remoteManager.AdjustMonsterFormation_Success += HandleAdjustMonsterFormation_Success;
            _remoteManager.SetMonsterMark_Success += HandleSetMonsterMark_Success;
            _remoteManager.UseItem_Success += HandleUseItem_Success;
            _remoteManager.SellItem_Success += HandleSellItem_Success;
            _remoteManager.OpenChest_Success += HandleOpenChest_Success;
            _remoteManager.OpenChest_ChestAndKeyNotMatch += HandleOpenChest_ChestAndKeyNotMatch;
            _remoteManager.OpenChest_NoSpecificChest += HandleOpenChest_NoSpecificChest;
            _remoteManager.OpenChest_NoSpecificKey += HandleOpenChest_NoSpecificKey;
            _remoteManager.BuyItem_Success += HandleBuyItem_Success;
            _remoteManager.BuyItem_NotEnoughCurrency += HandleBuyItem_NotEnoughCurrency;
            _remoteManager.UpgradeLegion_Success += HandleUpgradeLegion_Success;
            _remoteManager.CreateMonster_Success += HandleCreateMonster_Success;
            _remoteManager.GainItem_Success += HandleGainItem_Success;
            _remoteManager.GainGold_Success += HandleGainGold_Success;
            _remoteManager.AddAp_Success += HandleAddAp_Success;
        }

        /// <summary>
        /// The two checks are independent, so both events can fire for one reply. Before
        /// PlayerNeedSupport is broadcast, the restrain value is placed in Fsm.EventData.IntData so
        /// the receiving PlayMaker state can read it.
        /// </summary>
        private void Handlerevision_Success(object sender, revision_SuccessEventArgs e)
        {
            if (e.clientUpgrade)
            {
                PlayMakerFSM.BroadcastEvent("[G] HUD/ Common/ ClientNeedUpdate");
            }

            if (e.restrain == 1)
            {
                Fsm.EventData.IntData = e.restrain;
                PlayMakerFSM.BroadcastEvent("[G] HUD/ Common/ PlayerNeedSupport");
            }
        }

        private void HandledataReset_Success(object sender, dataReset_SuccessEventArgs e)
        {
            // Stage records are requested again first, independently of the prefs written below.
            _remoteManager.RequestPlayerStageRecord();

            // Server time is written to prefs in two halves, each half followed by its own
            // broadcast. A listener on TimePartOne sees only the new hour, minute and second; the
            // date is updated just before TimePartTwo.
            PlayerPrefs.SetInt("ServerTimeHour", e.Hour);
            PlayerPrefs.SetInt("ServerTimeMinute", e.Minute);
            PlayerPrefs.SetInt("ServerTimeSecond", e.Second);
            PlayMakerFSM.BroadcastEvent("[G] HUD/ Preparation/ Option/ TimePartOne");

            PlayerPrefs.SetInt("ServerTimeYear", e.Year);
            // The month is stored one higher than received; for example, 0 becomes 1.
            PlayerPrefs.SetInt("ServerTimeMonth", e.Month + 1);
            PlayerPrefs.SetInt("ServerTimeDay", e.Day);
            PlayMakerFSM.BroadcastEvent("[G] HUD/ Preparation/ Option/ TimePartTwo");

            // A true mailset only logs. A false one passes userEmail to OptionModel.AlreadySignUp,
            // if an OptionModel is in the scene.
            if (e.mailset)
            {
                Debug.Log("can sign up");
            }
            else
            {
                Debug.Log("already sign up");
                OptionModel optionModel = FindObjectOfType<OptionModel>();
                if (optionModel != null)
                {
                    optionModel.AlreadySignUp(e.userEmail);
                }
            }

            // DailyTaken and ComboDay are written into the PlayerBasic stored by
            // HandlePlayerBasicRetrieved, then PlayerBasicUpdated is raised. LoginDay goes to the
            // DayOfWeek pref last.
            PlayerBasic.DailyTaken = e.dailyTaken;
            PlayerBasic.ComboDay = e.ComboDay;
            if (PlayerBasicUpdated != null)
            {
                PlayerBasicUpdated(this, EventArgs.Empty);
            }

            PlayerPrefs.SetInt("DayOfWeek", e.LoginDay);
        }

        /// <summary>
        /// First step of the win chain. It requests owned monsters again and copies level and exp
        /// into PlayerBasic without raising PlayerBasicUpdated. Loot and level-ups go to
        /// ServerDataUI only when that component is in the scene.
        /// </summary>
        private void HandleWinBattle_Success(object sender, WinBattle_SuccessEventArgs e)
        {
            _remoteManager.RequestPlayerOwnedMonster();
            PlayerBasic.Level = e.Result.PlayerCurrentLevel;
            PlayerBasic.CurrentExp = e.Result.playerCurrentExp;

            bool anyMonsterLeveled = e.Result.AnyMonsterLeveled;
            List<LeveledMonster> leveledMonsters = e.Result.LeveledMonsters;
            List<GainedItem> gainedItems = e.Result.GainedItems;

            if (gainedItems.Count > 0)
            {
                ServerDataUI serverDataUi = FindObjectOfType<ServerDataUI>();
                if (serverDataUi != null)
                {
                    // When item 22110 is among the loot, each report passes a total one lower than
                    // the list length. For example, three gained items including 22110 give three
                    // calls, each with total 2; without it, each call gets 3. The 22110 entry
                    // itself is still reported.
                    bool hasSpecialItem = false;
                    foreach (GainedItem gainedItem in gainedItems)
                    {
                        if (gainedItem.ItemId == "22110")
                        {
                            hasSpecialItem = true;
                        }
                    }

                    for (int i = 0; i < gainedItems.Count; i++)
                    {
                        GainedItem item = gainedItems[i];
                        if (hasSpecialItem)
                        {
                            serverDataUi.GetStageLootFromServer(item.ItemId, item.Amount, gainedItems.Count - 1);
                        }
                        else
                        {
                            serverDataUi.GetStageLootFromServer(item.ItemId, item.Amount, gainedItems.Count);
                        }
                    }
                }
            }

            if (anyMonsterLeveled)
            {
                ServerDataUI serverDataUi = FindObjectOfType<ServerDataUI>();
                if (serverDataUi != null)
                {
                    // Reports one level-up per leveled monster, with the level it reached. Nothing
                    // is reported when AnyMonsterLeveled is false, even if the list holds entries.
                    foreach (LeveledMonster leveledMonster in leveledMonsters)
                    {
                        serverDataUi.GetMonsterLevelUpFromServer(leveledMonster.MonsterObjectId, leveledMonster.ToLevel);
                    }
                }
            }

            // Sends the next step with the same level, mode, stage and rank, and a fixed
            // errorOrder of 0.
            _remoteManager.RequestWinBattleMore(e.LevelIndex, e.Mode, e.StageIndex, e.ClearRank, 0);
        }

        private void HandleWinBattleMore_Success(object sender, WinBattleMore_SuccessEventArgs e)
        {
            // Middle step: it sends only the level and mode on, again with errorOrder 0.
            _remoteManager.RequestWinBattleMoreCont(e.LevelIndex, e.Mode, 0);
        }

        private void HandleWinBattleMoreCont_Success(object sender, WinBattleMoreCont_SuccessEventArgs e)
        {
            // Last step: it requests stage records again, then hides BattleUI's loading overlay
            // and reports success, if BattleUI is in the scene.
            _remoteManager.RequestPlayerStageRecord();

            BattleUI battleUi = FindObjectOfType<BattleUI>();
            if (battleUi != null)
            {
                battleUi.loadingHud.SetActive(false);
                battleUi.ConnectToServerSuccess();
            }
        }

        /// <summary>
        /// The crystal total is taken from the reply, not added locally. Quest11 grows by the
        /// GainCrystalAmount pref; for example, 5 plus 100 gives 105. Quests are requested again
        /// first, so the server's quest view is refreshed as well.
        /// </summary>
        private void HandleGainCrystal_Success(object sender, GainCrystal_SuccessEventArgs e)
        {
            _remoteManager.RequestPlayerOwnedQuest();
            PlayerBasic.Crystal = e.TotalCrystalCount;
            if (PlayerBasicUpdated != null)
            {
                PlayerBasicUpdated(this, EventArgs.Empty);
            }

            int gainCrystalAmount = PlayerPrefs.GetInt("GainCrystalAmount");
            int questCount = PlayerPrefs.GetInt("Quest11");
            questCount += gainCrystalAmount;
            PlayerPrefs.SetInt("Quest11", questCount);

            // Shown only if the reply beat the 30-second limit. A later reply still updates
            // PlayerBasic and the quest counter, but stays silent.
            if (_connectToServerCounter < 30f)
            {
                _startConnectToServer = false;
                PlayMakerFSM.BroadcastEvent("[G] HUD/ Preparation/ IAP/ IAPBuyConfirm");
            }
        }

        /// <summary>
        /// Same bookkeeping as GainCrystal, with the crystal total taken from e.crystal.
        /// </summary>
        private void HandleBuyCrystal_Success(object sender, BuyCrystal_SuccessEventArgs e)
        {
            _remoteManager.RequestPlayerOwnedQuest();
            PlayerBasic.Crystal = e.crystal;
            if (PlayerBasicUpdated != null)
            {
                PlayerBasicUpdated(this, EventArgs.Empty);
            }

            int gainCrystalAmount = PlayerPrefs.GetInt("GainCrystalAmount");
            int questCount = PlayerPrefs.GetInt("Quest11");
            questCount += gainCrystalAmount;
            PlayerPrefs.SetInt("Quest11", questCount);

            if (_connectToServerCounter < 30f)
            {
                _startConnectToServer = false;
                PlayMakerFSM.BroadcastEvent("[G] HUD/ Preparation/ IAP/ IAPBuyConfirm");
            }
        }

        private void HandleSyncAp_Success(object sender, SyncAp_SuccessEventArgs e)
        {
            // NeedSyncAp is cleared before the countdown is written.
            PlayerPrefs.SetInt("NeedSyncAp", 0);
            // The countdown shown is 310 seconds minus the server's remainingSec, split into
            // minutes and seconds. For example, remainingSec 70 gives 240, so RemainMinute is 4
            // and RemainSecond is 0. A remainingSec above 310 gives negative values, because C#
            // division and remainder keep the sign.
            int remainSeconds = 310 - e.remainingSec;
            int remainMinute = remainSeconds / 60;
            int remainSecond = remainSeconds % 60;
            PlayerPrefs.SetInt("RemainMinute", remainMinute);
            PlayerPrefs.SetInt("RemainSecond", remainSecond);
            // This broadcast fires before RemainingAp below is updated and before
            // PlayerBasicUpdated.
            PlayMakerFSM.BroadcastEvent("[G] HUD/ Preparation/ Camp/ SyncApConfirm");

            PlayerBasic.RemainingAp = e.RemainingAp;
            if (PlayerBasicUpdated != null)
            {
                PlayerBasicUpdated(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Copies nothing from the reply into PlayerBasic before raising PlayerBasicUpdated.
        /// </summary>
        private void HandleChangeName_Success(object sender, ChangeName_SuccessEventArgs e)
        {
            if (PlayerBasicUpdated != null)
            {
                PlayerBasicUpdated(this, EventArgs.Empty);
            }

            if (_connectToServerCounter < 30f)
            {
                _startConnectToServer = false;
                PlayMakerFSM.BroadcastEvent("[G] HUD/ Preparation/ Camp/ PlayerNameConfirm");
            }
        }

        private void HandleRefillAp_Success(object sender, RefillAp_SuccessEventArgs e)
        {
            // Moves the pending crystal spend into the Quest10 counter, then zeroes the pref so
            // the same spend is not counted twice. For example, Quest10 at 30 with CousumeCrystal
            // at 50 gives Quest10 80 and CousumeCrystal 0.
            int consumeCrystal = PlayerPrefs.GetInt("CousumeCrystal");
            int questCount = PlayerPrefs.GetInt("Quest10");
            questCount += consumeCrystal;
            PlayerPrefs.SetInt("Quest10", questCount);
            PlayerPrefs.SetInt("CousumeCrystal", 0);

            PlayerBasic.Crystal = e.crystal;
            // AP is set to the fixed value 120 rather than a value from the reply. If a
            // StageSelectionModel is in the scene, it refreshes its AP display afterwards.
            PlayerBasic.RemainingAp = 120;
            if (PlayerBasicUpdated != null)
            {
                PlayerBasicUpdated(this, EventArgs.Empty);
            }

            StageSelectionModel stageSelectionModel = FindObjectOfType<StageSelectionModel>();
            if (stageSelectionModel != null)
            {
                stageSelectionModel.UpdateCurrentAp();
            }

            if (_connectToServerCounter < 30f)
            {
                _startConnectToServer = false;
                PlayMakerFSM.BroadcastEvent("[G] HUD/ Preparation/ Dialogue/ APChargeConfirm");
            }
        }

        private void HandleReChangeName_Success(object sender, ReChangeName_SuccessEventArgs e)
        {
            // Crystal, DisplayName and the Quest10 bookkeeping change only when the reply reports
            // enough crystal. A false reply leaves them all as they were.
            if (e.enoughCrystal)
            {
                int consumeCrystal = PlayerPrefs.GetInt("CousumeCrystal");
                int questCount = PlayerPrefs.GetInt("Quest10");
                questCount += consumeCrystal;
                PlayerPrefs.SetInt("Quest10", questCount);
                PlayerPrefs.SetInt("CousumeCrystal", 0);

                PlayerBasic.Crystal = e.crystal;
                PlayerBasic.DisplayName = e.changeName;
                if (PlayerBasicUpdated != null)
                {
                    PlayerBasicUpdated(this, EventArgs.Empty);
                }
            }

            // The same enoughCrystal flag picks between the name confirmation and NeedMoreCrystal.
            if (_connectToServerCounter < 30f)
            {
                _startConnectToServer = false;
                if (e.enoughCrystal)
                {
                    PlayMakerFSM.BroadcastEvent("[G] HUD/ Preparation/ Camp/ ChangeLegionNameConfirm");
                }
                else
                {
                    PlayMakerFSM.BroadcastEvent("[G] HUD/ Preparation/ Dialogue/ NeedMoreCrystal");
                }
            }
        }

        private void HandleSetFlag_Success(object sender, SetFlag_SuccessEventArgs e)
        {
            // On enough crystal, Flag and crystal are updated. MapLevelModel, if present, redraws
            // after PlayerBasicUpdated has been raised.
            if (e.enoughCrystal)
            {
                int consumeCrystal = PlayerPrefs.GetInt("CousumeCrystal");
                int questCount = PlayerPrefs.GetInt("Quest10");
                questCount += consumeCrystal;
                PlayerPrefs.SetInt("Quest10", questCount);
                PlayerPrefs.SetInt("CousumeCrystal", 0);

                PlayerBasic.Crystal = e.crystal;
                PlayerBasic.Flag = e.flagID;
                if (PlayerBasicUpdated != null)
                {
                    PlayerBasicUpdated(this, EventArgs.Empty);
                }

                MapLevelModel mapLevelModel = FindObjectOfType<MapLevelModel>();
                if (mapLevelModel != null)
                {
                    mapLevelModel.SetMapLevel();
                }
            }

            if (_connectToServerCounter < 30f)
            {
                _startConnectToServer = false;
                if (e.enoughCrystal)
                {
                    PlayMakerFSM.BroadcastEvent("[G] HUD/ Preparation/ Camp/ ChangLegionFlagConfirm");
                }
                else
                {
                    PlayMakerFSM.BroadcastEvent("[G] HUD/ Preparation/ Dialogue/ NeedMoreCrystal");
                }
            }
        }

        private void HandleBuildingReset_Success(object sender, BuildingReset_SuccessEventArgs e)
        {
            // Buildings are requested again only when the reply reports enough crystal. The
            // pending crystal spend is moved into Quest10 in the same branch.
            if (e.enoughCrystal)
            {
                _remoteManager.RequestPlayerBuilding();

                int consumeCrystal = PlayerPrefs.GetInt("CousumeCrystal");
                int questCount = PlayerPrefs.GetInt("Quest10");
                questCount += consumeCrystal;
                PlayerPrefs.SetInt("Quest10", questCount);
                PlayerPrefs.SetInt("CousumeCrystal", 0);

                PlayerBasic.Crystal = e.crystal;
                if (PlayerBasicUpdated != null)
                {
                    PlayerBasicUpdated(this, EventArgs.Empty);
                }
            }

            if (_connectToServerCounter < 30f)
            {
                _startConnectToServer = false;
                if (e.enoughCrystal)
                {
                    PlayMakerFSM.BroadcastEvent("[G] HUD/ Preparation/ Camp/ UpgradeRemoveAllConfirm");
                }
                else
                {
                    PlayMakerFSM.BroadcastEvent("[G] HUD/ Preparation/ Dialogue/ NeedMoreCrystal");
                }
            }
        }

        private void HandleBuildingUpgrade_Success(object sender, BuildingUpgrade_SuccessEventArgs e)
        {
            // Buildings are requested again before the timeout check, so a late reply still
            // refreshes them.
            _remoteManager.RequestPlayerBuilding();

            if (_connectToServerCounter < 30f)
            {
                _startConnectToServer = false;
                PlayMakerFSM.BroadcastEvent("[G] HUD/ Preparation/ Camp/ CampUpgradeConfirm");
            }
        }

        private void HandleSendReport_Success(object sender, SendReport_SuccessEventArgs e)
        {
            // The reply carries nothing that is used; it only ends the timer and shows the
            // submitted message.
            if (_connectToServerCounter < 30f)
            {
                _startConnectToServer = false;
                PlayMakerFSM.BroadcastEvent("[G] HUD/ Common/ Feedback/Submitted");
            }
        }

        private void HandleMailSet_Success(object sender, MailSet_SuccessEventArgs e)
        {
            // Both outcomes sit inside the timeout check, so a late reply changes nothing on the
            // client. mailExist true shows SignUpFailRegistered; false shows SignUpConfirm and
            // tells OptionModel.
            if (_connectToServerCounter < 30f)
            {
                _startConnectToServer = false;
                if (e.mailExist)
                {
                    Debug.Log("enter other mail");
                    PlayMakerFSM.BroadcastEvent("[G] HUD/ Preparation/ Option/ SignUpFailRegistered");
                }
                else
                {
                    Debug.Log("sign up success");
                    PlayMakerFSM.BroadcastEvent("[G] HUD/ Preparation/ Option/ SignUpConfirm");
                    OptionModel optionModel = FindObjectOfType<OptionModel>();
                    if (optionModel != null)
                    {
                        optionModel.SignUpOk();
                    }
                }
            }
        }

        private void HandleMailLogin_Success(object sender, MailLogin_SuccessEventArgs e)
        {
            // A late reply leaves OptionModel unchanged.
            if (_connectToServerCounter < 30f)
            {
                _startConnectToServer = false;
                OptionModel optionModel = FindObjectOfType<OptionModel>();
                if (optionModel != null)
                {
                    // Signed in is the state sign-up leaves.
                    optionModel.SignUpOk();
                }
            }
        }

        private void HandleMailLogout_Success(object sender, MailLogout_SuccessEventArgs e)
        {
            // A late reply leaves OptionModel unchanged.
            if (_connectToServerCounter < 30f)
            {
                _startConnectToServer = false;
                OptionModel optionModel = FindObjectOfType<OptionModel>();
                if (optionModel != null)
                {
                    optionModel.SignOutOk();
                }
            }
        }

        private void HandleDailyTaken_Success(object sender, DailyTaken_SuccessEventArgs e)
        {
            // News, items, summoners and monsters are requested again, since the reward can land
            // in any of them.
            _remoteManager.RequestPlayerNews();
            _remoteManager.RequestPlayerOwnedItem();
            _remoteManager.RequestPlayerOwnedSummoner();
            _remoteManager.RequestPlayerOwnedMonster();

            PlayerBasic.Gold = e.gold;
            PlayerBasic.Crystal = e.crystal;
            PlayerBasic.DailyTaken = e.dailyTaken;
            // ComboDay is raised by one locally, while gold, crystal and DailyTaken come from the
            // reply.
            PlayerBasic.ComboDay++;
            if (PlayerBasicUpdated != null)
            {
                PlayerBasicUpdated(this, EventArgs.Empty);
            }

            if (_connectToServerCounter < 30f)
            {
                _startConnectToServer = false;
                PlayMakerFSM.BroadcastEvent("[G] HUD/ Preparation/ DailyBonus/ RewardClaimConfirm");
            }
        }

        private void HandleNewsTaken_Success(object sender, NewsTaken_SuccessEventArgs e)
        {
            // Same refresh as the daily reward, but ComboDay and DailyTaken are left alone.
            _remoteManager.RequestPlayerNews();
            _remoteManager.RequestPlayerOwnedItem();
            _remoteManager.RequestPlayerOwnedSummoner();
            _remoteManager.RequestPlayerOwnedMonster();

            PlayerBasic.Gold = e.gold;
            PlayerBasic.Crystal = e.crystal;
            if (PlayerBasicUpdated != null)
            {
                PlayerBasicUpdated(this, EventArgs.Empty);
            }

            if (_connectToServerCounter < 30f)
            {
                _startConnectToServer = false;
                PlayMakerFSM.BroadcastEvent("[G] HUD/ Preparation/ News/ RewardClaimConfirm");
            }
        }

        private void HandleCompleteQuest_Success(object sender, CompleteQuest_SuccessEventArgs e)
        {
            // The claimed quest comes from the QuestSwitch pref, not from the reply. For example,
            // "65" gives the key Quest65 and the id 65. Non-numeric text makes Convert.ToInt32
            // throw FormatException.
            string questSwitch = PlayerPrefs.GetString("QuestSwitch");
            string questKey = "Quest" + questSwitch;
            int questId = Convert.ToInt32(questSwitch);
            QuestClient questClient = GetQuestAll(questId, 0);

            // Quests from 60 upward, except 99, keep a local counter, and claiming subtracts the
            // step-0 Questvalue from it. For example, Quest65 at 12 with a Questvalue of 10 drops
            // to 2.
            if (questId >= 60 && questId != 99)
            {
                int questCount = PlayerPrefs.GetInt(questKey);
                questCount -= questClient.Questvalue;
                PlayerPrefs.SetInt(questKey, questCount);
            }

            _remoteManager.RequestPlayerOwnedQuest();
            _remoteManager.RequestPlayerOwnedItem();
            _remoteManager.RequestPlayerOwnedSummoner();
            _remoteManager.RequestPlayerOwnedMonster();

            PlayerBasic.Gold = e.gold;
            PlayerBasic.Crystal = e.crystal;
            if (PlayerBasicUpdated != null)
            {
                PlayerBasicUpdated(this, EventArgs.Empty);
            }

            if (_connectToServerCounter < 30f)
            {
                _startConnectToServer = false;
                // Quest 99 confirms in the crystal shop; every other quest uses the quest dialog.
                if (questId == 99)
                {
                    PlayMakerFSM.BroadcastEvent("[G] HUD/ Preparation/ CrystalShop/ DoubleConfirm");
                }
                else
                {
                    PlayMakerFSM.BroadcastEvent("[G] HUD/ Preparation/ Quest/ RewardClaimConfirm");
                }
            }
        }

        private void HandleRankPlayer_Success(object sender, RankPlayer_SuccessEventArgs e)
        {
            List<TopPlayer> topPlayers = e.TopPlayers;
            RankModel rankModel = FindObjectOfType<RankModel>();
            // The ranking is shown only when RankModel is in the scene and the reply came in time.
            if (rankModel != null && _connectToServerCounter < 30f)
            {
                _startConnectToServer = false;
                rankModel.SetRank(topPlayers);
            }
        }

        private void HandleStartBattle_Success(object sender, StartBattle_SuccessEventArgs e)
        {
            // RemainingAp comes from the reply. NeedSyncAp is cleared and CanBattleSelectedStage
            // is raised before the AttackConfirm broadcast.
            PlayerBasic.RemainingAp = e.RemainingAp;
            PlayerPrefs.SetInt("NeedSyncAp", 0);

            if (CanBattleSelectedStage != null)
            {
                CanBattleSelectedStageEventArgs args = new CanBattleSelectedStageEventArgs { RemainingAp = e.RemainingAp };
                CanBattleSelectedStage(this, args);
            }

            if (_connectToServerCounter < 30f)
            {
                _startConnectToServer = false;
                PlayMakerFSM.BroadcastEvent("[G] HUD/ Preparation/ StageMenu/ AttackConfirm");
            }
        }

        /// <summary>
        /// The three StartBattle refusals differ only in the PlayMaker event they broadcast. None
        /// of them changes PlayerBasic.
        /// </summary>
        private void HandleStartBattle_CanNotAccessStage(object sender, StartBattle_CanNotAccessStageEventArgs e)
        {
            if (_connectToServerCounter < 30f)
            {
                _startConnectToServer = false;
                PlayMakerFSM.BroadcastEvent("[G] HUD/ Preparation/ Message/ ServerDataError");
            }
        }

        private void HandleStartBattle_NoEnoughAp(object sender, StartBattle_NoEnoughApEventArgs e)
        {
            if (_connectToServerCounter < 30f)
            {
                _startConnectToServer = false;
                PlayMakerFSM.BroadcastEvent("[G] HUD/ Preparation/ StageMenu/ NeedMoreEnergy");
            }
        }

        private void HandleStartBattle_NoMonsterAssigned(object sender, StartBattle_NoMonsterAssignedEventArgs e)
        {
            if (_connectToServerCounter < 30f)
            {
                _startConnectToServer = false;
                PlayMakerFSM.BroadcastEvent("[G] HUD/ Preparation/ StageMenu/ NeedFormationAssign");
            }
        }

        private void HandleTakeLevelReward_Success(object sender, TakeLevelReward_SuccessEventArgs e)
        {
            // Requesting the level record also brings new stage records, through
            // HandlePlayerLevelRecordRetrieved.
            _remoteManager.RequestPlayerOwnedItem();
            _remoteManager.RequestPlayerLevelRecord();

            if (_connectToServerCounter < 30f)
            {
                _startConnectToServer = false;
                PlayMakerFSM.BroadcastEvent("[G] HUD/ Preparation/ StageMenu/ LevelRewardClaimConfirm");
            }
        }

        /// <summary>
        /// All four reward refusals show ServerDataError and change no data.
        /// </summary>
        private void HandleTakeLevelReward_CanNotAccessLevel(object sender, TakeLevelReward_CanNotAccessLevelEventArgs e)
        {
            if (_connectToServerCounter < 30f)
            {
                _startConnectToServer = false;
                PlayMakerFSM.BroadcastEvent("[G] HUD/ Preparation/ Message/ ServerDataError");
            }
        }

        private void HandleTakeLevelReward_NoMoreReward(object sender, TakeLevelReward_NoMoreRewardEventArgs e)
        {
            if (_connectToServerCounter < 30f)
            {
                _startConnectToServer = false;
                PlayMakerFSM.BroadcastEvent("[G] HUD/ Preparation/ Message/ ServerDataError");
            }
        }

        private void HandleTakeLevelReward_TakenAlready(object sender, TakeLevelReward_TakenAlreadyEventArgs e)
        {
            if (_connectToServerCounter < 30f)
            {
                _startConnectToServer = false;
                PlayMakerFSM.BroadcastEvent("[G] HUD/ Preparation/ Message/ ServerDataError");
            }
        }

        private void HandleTakeLevelReward_NoEnoughRank(object sender, TakeLevelReward_NoEnoughRankEventArgs e)
        {
            if (_connectToServerCounter < 30f)
            {
                _startConnectToServer = false;
                PlayMakerFSM.BroadcastEvent("[G] HUD/ Preparation/ Message/ ServerDataError");
            }
        }

        private void HandleStageReset_Success(object sender, StageReset_SuccessEventArgs e)
        {
            // The pending crystal spend goes into Quest10 before the stage records are requested
            // again.
            int consumeCrystal = PlayerPrefs.GetInt("CousumeCrystal");
            int questCount = PlayerPrefs.GetInt("Quest10");
            questCount += consumeCrystal;
            PlayerPrefs.SetInt("Quest10", questCount);
            PlayerPrefs.SetInt("CousumeCrystal", 0);

            _remoteManager.RequestPlayerStageRecord();

            PlayerBasic.Crystal = e.crystal;
            if (PlayerBasicUpdated != null)
            {
                PlayerBasicUpdated(this, EventArgs.Empty);
            }

            if (_connectToServerCounter < 30f)
            {
                _startConnectToServer = false;
                PlayMakerFSM.BroadcastEvent("[G] HUD/ Preparation/ StageMenu/ ResetBattleConfirm");
            }
        }

        private void HandleItemAddExp_Success(object sender, ItemAddExp_SuccessEventArgs e)
        {
            // Items and monsters are requested again before the prefs are read, so the record
            // refresh happens even when the reply is late.
            _remoteManager.RequestPlayerOwnedItem();
            _remoteManager.RequestPlayerOwnedMonster();

            int currentMonsterLevel = PlayerPrefs.GetInt("CurrentMonsterLevel");
            // ExpBookSwitch 1, 2 or 3 adds one to Quest66, Quest67 or Quest68; any other value
            // counts nothing.
            int expBookSwitch = PlayerPrefs.GetInt("ExpBookSwitch");

            if (expBookSwitch == 1)
            {
                int questCount = PlayerPrefs.GetInt("Quest66");
                questCount++;
                PlayerPrefs.SetInt("Quest66", questCount);
            }
            else if (expBookSwitch == 2)
            {
                int questCount = PlayerPrefs.GetInt("Quest67");
                questCount++;
                PlayerPrefs.SetInt("Quest67", questCount);
            }
            else if (expBookSwitch == 3)
            {
                int questCount = PlayerPrefs.GetInt("Quest68");
                questCount++;
                PlayerPrefs.SetInt("Quest68", questCount);
            }

            if (_connectToServerCounter < 30f)
            {
                _startConnectToServer = false;
                // A level-up is detected when the reply's Lv is above the CurrentMonsterLevel
                // pref. For example, 9 and 11 are both passed to TempleModel.MonsterLevelUp,
                // followed by the level-up confirmation. An equal or lower Lv shows the plain exp
                // confirmation.
                if (e.Lv > currentMonsterLevel)
                {
                    TempleModel templeModel = FindObjectOfType<TempleModel>();
                    if (templeModel != null)
                    {
                        templeModel.MonsterLevelUp(currentMonsterLevel, e.Lv);
                    }
                    PlayMakerFSM.BroadcastEvent("[G] HUD/ Preparation/ Temple/ MonsterExpLevelUpConfirm");
                }
                else
                {
                    PlayMakerFSM.BroadcastEvent("[G] HUD/ Preparation/ Temple/ MonsterExpConfirm");
                }
            }
        }

        private void HandleDismissMonster_Success(object sender, DismissMonster_SuccessEventArgs e)
        {
            // Owned monsters are requested again, whether or not the reply was late.
            _remoteManager.RequestPlayerOwnedMonster();

            if (_connectToServerCounter < 30f)
            {
                _startConnectToServer = false;
                PlayMakerFSM.BroadcastEvent("[G] HUD/ Preparation/ Temple/ MonsterUnsealConfirm");
            }
        }

        private void HandleDismissMonster_CanNotFindSpecificMonster(object sender, DismissMonster_CanNotFindSpecificMonsterEventArgs e)
        {
            if (_connectToServerCounter < 30f)
            {
                _startConnectToServer = false;
                PlayMakerFSM.BroadcastEvent("[G] HUD/ Preparation/ Message/ ServerDataError");
            }
        }

        private void HandleMonsterReName_Success(object sender, MonsterReName_SuccessEventArgs e)
        {
            _remoteManager.RequestPlayerOwnedMonster();

            // Gold comes from the reply, and PlayerBasicUpdated is raised before the rename
            // confirmation.
            PlayerBasic.Gold = e.gold;
            if (PlayerBasicUpdated != null)
            {
                PlayerBasicUpdated(this, EventArgs.Empty);
            }

            if (_connectToServerCounter < 30f)
            {
                _startConnectToServer = false;
                PlayMakerFSM.BroadcastEvent("[G] HUD/ Preparation/ Temple/ MonsterRenameConfirm");
            }
        }

        private void HandleEquipGear_Success(object sender, EquipGear_SuccessEventArgs e)
        {
            // Equip and unequip both refresh monsters and items, since gear moves between the two
            // collections.
            _remoteManager.RequestPlayerOwnedMonster();
            _remoteManager.RequestPlayerOwnedItem();

            if (_connectToServerCounter < 30f)
            {
                _startConnectToServer = false;
                PlayMakerFSM.BroadcastEvent("[G] HUD/ Preparation/ Temple/ MonsterGearAddConfirm");
            }
        }

        private void HandleUnequipGear_Success(object sender, UnequipGear_SuccessEventArgs e)
        {
            _remoteManager.RequestPlayerOwnedMonster();
            _remoteManager.RequestPlayerOwnedItem();

            if (_connectToServerCounter < 30f)
            {
                _startConnectToServer = false;
                PlayMakerFSM.BroadcastEvent("[G] HUD/ Preparation/ Temple/ MonsterGearRemoveConfirm");
            }
        }

        private void HandleCheckAllItemExist_Success(object sender, CheckAllItemExist_SuccessEventArgs e)
        {
            // This handler neither checks nor clears the timer. A true reply continues in
            // TempleModel.AddAllGearSecond, if that model is in the scene; a false reply
            // broadcasts ServerDataError straight away.
            bool checkAll = e.checkAll;
            if (checkAll)
            {
                TempleModel templeModel = FindObjectOfType<TempleModel>();
                if (templeModel != null)
                {
                    templeModel.AddAllGearSecond();
                }
            }
            else
            {
                PlayMakerFSM.BroadcastEvent("[G] HUD/ Preparation/ Message/ ServerDataError");
            }
        }

        private void HandleEquipAll_Success(object sender, EquipAll_SuccessEventArgs e)
        {
            // Items and monsters are requested again. The confirmation depends on the counter left
            // by the last counted request, since EquipAll does not start the timer.
            _remoteManager.RequestPlayerOwnedItem();
            _remoteManager.RequestPlayerOwnedMonster();

            if (_connectToServerCounter < 30f)
            {
                _startConnectToServer = false;
                PlayMakerFSM.BroadcastEvent("[G] HUD/ Preparation/ Temple/ GearUpConfirm");
            }
        }

        private void HandleDisarm_Success(object sender, Disarm_SuccessEventArgs e)
        {
            _remoteManager.RequestPlayerOwnedItem();
            _remoteManager.RequestPlayerOwnedMonster();

            if (_connectToServerCounter < 30f)
            {
                _startConnectToServer = false;
                PlayMakerFSM.BroadcastEvent("[G] HUD/ Preparation/ Temple/ RemoveAllConfirm");
            }
        }

        private void HandleUpgradeSkill_Success(object sender, UpgradeSkill_SuccessEventArgs e)
        {
            _remoteManager.RequestPlayerOwnedItem();
            _remoteManager.RequestPlayerOwnedMonster();

            // Gold comes from the reply, and items and monsters are requested again.
            PlayerBasic.Gold = e.Gold;
            if (PlayerBasicUpdated != null)
            {
                PlayerBasicUpdated(this, EventArgs.Empty);
            }

            if (_connectToServerCounter < 30f)
            {
                _startConnectToServer = false;
                PlayMakerFSM.BroadcastEvent("[G] HUD/ Preparation/ Temple/ MonsterSkillLevelConfirm");
            }
        }

        /// <summary>
        /// A missing item or monster shows ServerDataError, while the two shortage replies that
        /// follow show NeedMoreResource.
        /// </summary>
        private void HandleUpgradeSkill_NoSpecificItemFound(object sender, UpgradeSkill_NoSpecificItemFoundEventArgs e)
        {
            if (_connectToServerCounter < 30f)
            {
                _startConnectToServer = false;
                PlayMakerFSM.BroadcastEvent("[G] HUD/ Preparation/ Message/ ServerDataError");
            }
        }

        private void HandleUpgradeSkill_NoEnoughItem(object sender, UpgradeSkill_NoEnoughItemEventArgs e)
        {
            if (_connectToServerCounter < 30f)
            {
                _startConnectToServer = false;
                PlayMakerFSM.BroadcastEvent("[G] HUD/ Preparation/ Message/ NeedMoreResource");
            }
        }

        private void HandleUpgradeSkill_NoSpecificMonsterFound(object sender, UpgradeSkill_NoSpecificMonsterFoundEventArgs e)
        {
            if (_connectToServerCounter < 30f)
            {
                _startConnectToServer = false;
                PlayMakerFSM.BroadcastEvent("[G] HUD/ Preparation/ Message/ ServerDataError");
            }
        }

        private void HandleUpgradeSkill_NoEnoughGold(object sender, UpgradeSkill_NoEnoughGoldEventArgs e)
        {
            if (_connectToServerCounter < 30f)
            {
                _startConnectToServer = false;
                PlayMakerFSM.BroadcastEvent("[G] HUD/ Preparation/ Message/ NeedMoreResource");
            }
        }

        private void HandleUpgradeSummonerRank_Success(object sender, UpgradeSummonerRank_SuccessEventArgs e)
        {
            // Success and the random-failure reply below both refresh items and summoners. Only
            // the PlayMaker event differs.
            _remoteManager.RequestPlayerOwnedItem();
            _remoteManager.RequestPlayerOwnedSummoner();

            if (_connectToServerCounter < 30f)
            {
                _startConnectToServer = false;
                PlayMakerFSM.BroadcastEvent("[G] HUD/ Preparation/ Temple/ SummonerRefreshNewConfirm");
            }
        }

        private void HandleUpgradeSummonerRank_upRandomFailed(object sender, UpgradeSummonerRank_upRandomFailedEventArgs e)
        {
            _remoteManager.RequestPlayerOwnedItem();
            _remoteManager.RequestPlayerOwnedSummoner();

            if (_connectToServerCounter < 30f)
            {
                _startConnectToServer = false;
                PlayMakerFSM.BroadcastEvent("[G] HUD/ Preparation/ Temple/ SummonerRefreshConfirm");
            }
        }

        private void HandleUpgradeSummonerCount_Success(object sender, UpgradeSummonerCount_SuccessEventArgs e)
        {
            _remoteManager.RequestPlayerOwnedItem();
            _remoteManager.RequestPlayerOwnedSummoner();

            // Gold comes from the reply. Of the five refusals below, the two shortages show
            // NeedMoreResource and the other three show ServerDataError.
            PlayerBasic.Gold = e.Gold;
            if (PlayerBasicUpdated != null)
            {
                PlayerBasicUpdated(this, EventArgs.Empty);
            }

            if (_connectToServerCounter < 30f)
            {
                _startConnectToServer = false;
                PlayMakerFSM.BroadcastEvent("[G] HUD/ Preparation/ Temple/ SummonerAmountConfirm");
            }
        }

        private void HandleUpgradeSummonerCount_NoSpecificMonsterFound(object sender, UpgradeSummonerCount_NoSpecificMonsterFoundEventArgs e)
        {
            if (_connectToServerCounter < 30f)
            {
                _startConnectToServer = false;
                PlayMakerFSM.BroadcastEvent("[G] HUD/ Preparation/ Message/ ServerDataError");
            }
        }

        private void HandleUpgradeSummonerCount_NoSpecificItemFound(object sender, UpgradeSummonerCount_NoSpecificItemFoundEventArgs e)
        {
            if (_connectToServerCounter < 30f)
            {
                _startConnectToServer = false;
                PlayMakerFSM.BroadcastEvent("[G] HUD/ Preparation/ Message/ ServerDataError");
            }
        }

        private void HandleUpgradeSummonerCount_NoEnoughItem(object sender, UpgradeSummonerCount_NoEnoughItemEventArgs e)
        {
            if (_connectToServerCounter < 30f)
            {
                _startConnectToServer = false;
                PlayMakerFSM.BroadcastEvent("[G] HUD/ Preparation/ Message/ NeedMoreResource");
            }
        }

        private void HandleUpgradeSummonerCount_NoEnoughGold(object sender, UpgradeSummonerCount_NoEnoughGoldEventArgs e)
        {
            if (_connectToServerCounter < 30f)
            {
                _startConnectToServer = false;
                PlayMakerFSM.BroadcastEvent("[G] HUD/ Preparation/ Message/ NeedMoreResource");
            }
        }

        private void HandleUpgradeSummonerCount_NoCorrectItem(object sender, UpgradeSummonerCount_NoCorrectItemEventArgs e)
        {
            if (_connectToServerCounter < 30f)
            {
                _startConnectToServer = false;
                PlayMakerFSM.BroadcastEvent("[G] HUD/ Preparation/ Message/ ServerDataError");
            }
        }

        private void HandleUpgradeSummonerLv_Success(object sender, UpgradeSummonerLv_SuccessEventArgs e)
        {
            // Only summoners are requested again. Gold comes from the reply.
            _remoteManager.RequestPlayerOwnedSummoner();

            PlayerBasic.Gold = e.Gold;
            if (PlayerBasicUpdated != null)
            {
                PlayerBasicUpdated(this, EventArgs.Empty);
            }

            if (_connectToServerCounter < 30f)
            {
                _startConnectToServer = false;
                PlayMakerFSM.BroadcastEvent("[G] HUD/ Preparation/ Temple/ SummonerUpgradeConfirm");
            }
        }

        private void HandleChangeSummoner_Success(object sender, ChangeSummoner_SuccessEventArgs e)
        {
            // Only summoners are requested again.
            _remoteManager.RequestPlayerOwnedSummoner();

            if (_connectToServerCounter < 30f)
            {
                _startConnectToServer = false;
                PlayMakerFSM.BroadcastEvent("[G] HUD/ Preparation/ Temple/ SummonerAssignConfirm");
            }
        }

        private void HandleMonsterRefresh_Success(object sender, MonsterRefresh_SuccessEventArgs e)
        {
            _remoteManager.RequestPlayerRefreshedMonster();
            _remoteManager.RequestPlayerOwnedItem();

            // LootMonsterSwitch 0 confirms the daily summon with no quest count. A value of 1 adds
            // one to Quest71 and 2 adds one to Quest65. Any other value, or a late reply, shows
            // nothing and counts nothing, though refreshed monsters and items are still requested.
            int lootMonsterSwitch = PlayerPrefs.GetInt("LootMonsterSwitch");

            if (lootMonsterSwitch == 0 && _connectToServerCounter < 30f)
            {
                _startConnectToServer = false;
                PlayMakerFSM.BroadcastEvent("[G] HUD/ Preparation/ MythGate/ DailySummonConfirm");
            }
            else if (lootMonsterSwitch == 1 && _connectToServerCounter < 30f)
            {
                int questCount = PlayerPrefs.GetInt("Quest71");
                questCount++;
                PlayerPrefs.SetInt("Quest71", questCount);
                _startConnectToServer = false;
                PlayMakerFSM.BroadcastEvent("[G] HUD/ Preparation/ MythGate/ BloodSummonConfirm");
            }
            else if (lootMonsterSwitch == 2 && _connectToServerCounter < 30f)
            {
                int questCount = PlayerPrefs.GetInt("Quest65");
                questCount++;
                PlayerPrefs.SetInt("Quest65", questCount);
                _startConnectToServer = false;
                PlayMakerFSM.BroadcastEvent("[G] HUD/ Preparation/ MythGate/ SoulSummonConfirm");
            }
        }

        private void HandleMonsterRefresh_NoSpecificItem(object sender, MonsterRefresh_NoSpecificItemEventArgs e)
        {
            // No item shows NeedMoreResource, and a spent daily count shows ServerDataError.
            if (_connectToServerCounter < 30f)
            {
                _startConnectToServer = false;
                PlayMakerFSM.BroadcastEvent("[G] HUD/ Preparation/ Message/ NeedMoreResource");
            }
        }

        private void HandleMonsterRefresh_DailyCountNotEnough(object sender, MonsterRefresh_DailyCountNotEnoughEventArgs e)
        {
            if (_connectToServerCounter < 30f)
            {
                _startConnectToServer = false;
                PlayMakerFSM.BroadcastEvent("[G] HUD/ Preparation/ Message/ ServerDataError");
            }
        }

        private void HandleTakeOutRefreshedMonster_Success(object sender, TakeOutRefreshedMonster_SuccessEventArgs e)
        {
            // The pending crystal spend goes into Quest10 first. Crystal and gold then come from
            // the reply, after refreshed monsters, summoners and owned monsters are requested
            // again.
            int consumeCrystal = PlayerPrefs.GetInt("CousumeCrystal");
            int questCount = PlayerPrefs.GetInt("Quest10");
            questCount += consumeCrystal;
            PlayerPrefs.SetInt("Quest10", questCount);
            PlayerPrefs.SetInt("CousumeCrystal", 0);

            _remoteManager.RequestPlayerRefreshedMonster();
            _remoteManager.RequestPlayerOwnedSummoner();
            _remoteManager.RequestPlayerOwnedMonster();

            PlayerBasic.Crystal = e.Crystal;
            PlayerBasic.Gold = e.gold;
            if (PlayerBasicUpdated != null)
            {
                PlayerBasicUpdated(this, EventArgs.Empty);
            }

            if (_connectToServerCounter < 30f)
            {
                _startConnectToServer = false;
                PlayMakerFSM.BroadcastEvent("[G] HUD/ Preparation/ MythGate/ MonsterSealConfirm");
            }
        }

        /// <summary>
        /// Not enough crystal shows NeedMoreCrystal, a full roster shows MonsterSealFailLimit, and
        /// nothing to take shows ServerDataError.
        /// </summary>
        private void HandleTakeOutRefreshedMonster_NotEnoughCrystal(object sender, TakeOutRefreshedMonster_NotEnoughCrystalEventArgs e)
        {
            if (_connectToServerCounter < 30f)
            {
                _startConnectToServer = false;
                PlayMakerFSM.BroadcastEvent("[G] HUD/ Preparation/ Dialogue/ NeedMoreCrystal");
            }
        }

        private void HandleTakeOutRefreshedMonster_MaxMonsterCountReached(object sender, TakeOutRefreshedMonster_MaxMonsterCountReachedEventArgs e)
        {
            if (_connectToServerCounter < 30f)
            {
                _startConnectToServer = false;
                PlayMakerFSM.BroadcastEvent("[G] HUD/ Preparation/ MythGate/ MonsterSealFailLimit");
            }
        }

        private void HandleTakeOutRefreshedMonster_NoMonsterToTake(object sender, TakeOutRefreshedMonster_NoMonsterToTakeEventArgs e)
        {
            if (_connectToServerCounter < 30f)
            {
                _startConnectToServer = false;
                PlayMakerFSM.BroadcastEvent("[G] HUD/ Preparation/ Message/ ServerDataError");
            }
        }

        private void HandleAdjustMonsterFormation_Success(object sender, AdjustMonsterFormation_SuccessEventArgs e)
        {
            // Owned monsters are requested again, since formation assignment lives on each monster
            // record.
            _remoteManager.RequestPlayerOwnedMonster();

            if (_connectToServerCounter < 30f)
            {
                _startConnectToServer = false;
                PlayMakerFSM.BroadcastEvent("[G] HUD/ Preparation/ Formation/ DepolyConfirm");
            }
        }

        private void HandleSetMonsterMark_Success(object sender, SetMonsterMark_SuccessEventArgs e)
        {
            // Owned monsters are requested again; the confirmation event here is DeployClick.
            _remoteManager.RequestPlayerOwnedMonster();

            if (_connectToServerCounter < 30f)
            {
                _startConnectToServer = false;
                PlayMakerFSM.BroadcastEvent("[G] HUD/ Preparation/ Formation/ DeployClick");
            }
        }

        private void HandleUseItem_Success(object sender, UseItem_SuccessEventArgs e)
        {
            _remoteManager.RequestPlayerOwnedItem();

            // AP is set to the fixed value 120, whatever item the reply was for.
            PlayerBasic.RemainingAp = 120;
            if (PlayerBasicUpdated != null)
            {
                PlayerBasicUpdated(this, EventArgs.Empty);
            }

            if (_connectToServerCounter < 30f)
            {
                _startConnectToServer = false;
                PlayMakerFSM.BroadcastEvent("[G] HUD/ Preparation/ StoreHouse/ ApBallUseConfirm");
            }
        }

        private void HandleSellItem_Success(object sender, SellItem_SuccessEventArgs e)
        {
            // Gold comes from the reply, and items are requested again.
            _remoteManager.RequestPlayerOwnedItem();

            PlayerBasic.Gold = e.Gold;
            if (PlayerBasicUpdated != null)
            {
                PlayerBasicUpdated(this, EventArgs.Empty);
            }

            if (_connectToServerCounter < 30f)
            {
                _startConnectToServer = false;
                PlayMakerFSM.BroadcastEvent("[G] HUD/ Preparation/ StoreHouse/ SellItemConfirm");
            }
        }

        private void HandleOpenChest_Success(object sender, OpenChest_SuccessEventArgs e)
        {
            string itemId = e.ItemId;
            int amount = e.Amount;

            _remoteManager.RequestPlayerOwnedItem();

            // Only two ids change PlayerBasic, and they change it by adding locally. For example,
            // item 91000 with amount 200 raises Gold from 500 to 700; 99999 adds to Crystal
            // instead. Any other id changes only the item list requested above. PlayerBasicUpdated
            // is raised in every case.
            if (itemId == "91000")
            {
                PlayerBasic.Gold += amount;
            }
            else if (itemId == "99999")
            {
                PlayerBasic.Crystal += amount;
            }

            if (PlayerBasicUpdated != null)
            {
                PlayerBasicUpdated(this, EventArgs.Empty);
            }

            StorehouseModel storehouseModel = FindObjectOfType<StorehouseModel>();
            if (storehouseModel != null)
            {
                storehouseModel.UpdateOpenChestInfo(itemId, amount);
            }

            // LootChestSwitch 1 to 5 adds one to Quest60 through Quest64; any other value counts
            // nothing. This runs before the timeout check, so a late reply still counts.
            int lootChestSwitch = PlayerPrefs.GetInt("LootChestSwitch");
            if (lootChestSwitch == 1)
            {
                int questCount = PlayerPrefs.GetInt("Quest60");
                questCount++;
                PlayerPrefs.SetInt("Quest60", questCount);
            }
            else if (lootChestSwitch == 2)
            {
                int questCount = PlayerPrefs.GetInt("Quest61");
                questCount++;
                PlayerPrefs.SetInt("Quest61", questCount);
            }
            else if (lootChestSwitch == 3)
            {
                int questCount = PlayerPrefs.GetInt("Quest62");
                questCount++;
                PlayerPrefs.SetInt("Quest62", questCount);
            }
            else if (lootChestSwitch == 4)
            {
                int questCount = PlayerPrefs.GetInt("Quest63");
                questCount++;
                PlayerPrefs.SetInt("Quest63", questCount);
            }
            else if (lootChestSwitch == 5)
            {
                int questCount = PlayerPrefs.GetInt("Quest64");
                questCount++;
                PlayerPrefs.SetInt("Quest64", questCount);
            }

            if (_connectToServerCounter < 30f)
            {
                _startConnectToServer = false;
                PlayMakerFSM.BroadcastEvent("[G] HUD/ Preparation/ StoreHouse/ LockedChestOpenConfirm");
            }
        }

        /// <summary>
        /// All three chest refusals show ServerDataError and change no data.
        /// </summary>
        private void HandleOpenChest_ChestAndKeyNotMatch(object sender, OpenChest_ChestAndKeyNotMatchEventArgs e)
        {
            if (_connectToServerCounter < 30f)
            {
                _startConnectToServer = false;
                PlayMakerFSM.BroadcastEvent("[G] HUD/ Preparation/ Message/ ServerDataError");
            }
        }

        private void HandleOpenChest_NoSpecificChest(object sender, OpenChest_NoSpecificChestEventArgs e)
        {
            if (_connectToServerCounter < 30f)
            {
                _startConnectToServer = false;
                PlayMakerFSM.BroadcastEvent("[G] HUD/ Preparation/ Message/ ServerDataError");
            }
        }

        private void HandleOpenChest_NoSpecificKey(object sender, OpenChest_NoSpecificKeyEventArgs e)
        {
            if (_connectToServerCounter < 30f)
            {
                _startConnectToServer = false;
                PlayMakerFSM.BroadcastEvent("[G] HUD/ Preparation/ Message/ ServerDataError");
            }
        }

        private void HandleBuyItem_Success(object sender, BuyItem_SuccessEventArgs e)
        {
            // The pending crystal spend goes into Quest10, items are requested again, and the
            // reply's Crystal replaces the local total.
            int consumeCrystal = PlayerPrefs.GetInt("CousumeCrystal");
            int questCount = PlayerPrefs.GetInt("Quest10");
            questCount += consumeCrystal;
            PlayerPrefs.SetInt("Quest10", questCount);
            PlayerPrefs.SetInt("CousumeCrystal", 0);

            _remoteManager.RequestPlayerOwnedItem();

            PlayerBasic.Crystal = e.Crystal;
            if (PlayerBasicUpdated != null)
            {
                PlayerBasicUpdated(this, EventArgs.Empty);
            }

            if (_connectToServerCounter < 30f)
            {
                _startConnectToServer = false;
                PlayMakerFSM.BroadcastEvent("[G] HUD/ Preparation/ Dialogue/ BuyReqConfirm");
            }
        }

        /// <summary>
        /// Any currency shortage shows NeedMoreCrystal.
        /// </summary>
        private void HandleBuyItem_NotEnoughCurrency(object sender, BuyItem_NotEnoughCurrencyEventArgs e)
        {
            if (_connectToServerCounter < 30f)
            {
                _startConnectToServer = false;
                PlayMakerFSM.BroadcastEvent("[G] HUD/ Preparation/ Dialogue/ NeedMoreCrystal");
            }
        }

        private void HandleUpgradeLegion_Success(object sender, UpgradeLegion_SuccessEventArgs e)
        {
        }

        private void HandleCreateMonster_Success(object sender, CreateMonster_SuccessEventArgs e)
        {
        }

        private void HandleGainItem_Success(object sender, GainItem_SuccessEventArgs e)
        {
        }

        private void HandleGainGold_Success(object sender, GainGold_SuccessEventArgs e)
        {
        }

        private void HandleAddAp_Success(object sender, AddAp_SuccessEventArgs e)
        {
        }


        /// <summary>
        /// Scans FlagInfoDB.db and copies the row with this FlagIndex into a new FlagInfoClient.
        /// Like the other single-row lookups below, it never returns null. With no match the new
        /// object comes back unfilled, and with several matches the last one enumerated wins.
        /// </summary>
        public FlagInfoClient GetFlagInfoAll(int flagIndex)
        {
            FlagInfoClient flagInfoClient = new FlagInfoClient();
            foreach (KeyValuePair<FlagInfoDB.FlagInfoDBID, FlagInfoDB> dbPair in FlagInfoDB.db)
            {
                FlagInfoDB db = dbPair.Value;
                if (db.FlagIndex == flagIndex)
                {
                    flagInfoClient.FlagIndex = db.FlagIndex;
                    flagInfoClient.FlagSpriteName = db.FlagSpriteName;
                }
            }

            return flagInfoClient;
        }

        /// <summary>
        /// Copies the row whose ExtraStep matches, using the same last-match rule.
        /// </summary>
        public ExtraBonusClient GetExtraBonusAll(int extraStep)
        {
            ExtraBonusClient extraBonusClient = new ExtraBonusClient();
            foreach (KeyValuePair<ExtraBonusDB.ExtraBonusDBID, ExtraBonusDB> dbPair in ExtraBonusDB.db)
            {
                ExtraBonusDB db = dbPair.Value;
                if (db.ExtraStep == extraStep)
                {
                    extraBonusClient.ExtraStep = db.ExtraStep;
                    extraBonusClient.Bonus1ID = db.Bonus1ID;
                    extraBonusClient.Bonus1Amount = db.Bonus1Amount;
                }
            }

            return extraBonusClient;
        }

        /// <summary>
        /// Copies the row whose DailyStep matches, using the same last-match rule.
        /// </summary>
        public DailyBonusClient GetDailyBonusAll(int dailyStep)
        {
            DailyBonusClient dailyBonusClient = new DailyBonusClient();
            foreach (KeyValuePair<DailyBonusDB.DailyBonusDBID, DailyBonusDB> dbPair in DailyBonusDB.db)
            {
                DailyBonusDB db = dbPair.Value;
                if (db.DailyStep == dailyStep)
                {
                    dailyBonusClient.DailyStep = db.DailyStep;
                    dailyBonusClient.Bonus1ID = db.Bonus1ID;
                    dailyBonusClient.Bonus1Amount = db.Bonus1Amount;
                }
            }

            return dailyBonusClient;
        }

        /// <summary>
        /// Copies the row for this monster id. The two enum fields are cast to int for the client
        /// object.
        /// </summary>
        public BattleMonsterAbilityClient GetBattleMonsterAbilityAll(int monsterId)
        {
            BattleMonsterAbilityClient battleMonsterAbilityClient = new BattleMonsterAbilityClient();
            foreach (KeyValuePair<BattleMonsterAbilityDB.BattleMonsterAbilityDBID, BattleMonsterAbilityDB> dbPair in BattleMonsterAbilityDB.db)
            {
                BattleMonsterAbilityDB db = dbPair.Value;
                if (db.MonsterID == monsterId)
                {
                    battleMonsterAbilityClient.MonsterID = db.MonsterID;
                    battleMonsterAbilityClient.VisualIndex = db.VisualIndex;
                    battleMonsterAbilityClient.MoveSpeed = db.MoveSpeed;
                    battleMonsterAbilityClient.AttackSpeed = db.AttackSpeed;
                    battleMonsterAbilityClient.MonsterAttackType = (int)db.MonsterAttackType;
                    battleMonsterAbilityClient.FormationTarget = db.FormationTarget;
                    battleMonsterAbilityClient.CloserTarget = db.CloserTarget;
                    battleMonsterAbilityClient.MonsterType = db.MonsterType;
                    battleMonsterAbilityClient.SummonerType = db.SummonerType;
                    battleMonsterAbilityClient.ChangeRate = db.ChangeRate;
                    battleMonsterAbilityClient.AttackRangeLongest = db.AttackRangeLongest;
                    battleMonsterAbilityClient.AttackRangeShortest = db.AttackRangeShortest;
                    battleMonsterAbilityClient.AttackRangeMaxAngle = db.AttackRangeMaxAngle;
                    battleMonsterAbilityClient.ResummonTime = db.ResummonTime;
                }
            }
            return battleMonsterAbilityClient;
        }

        /// <summary>
        /// Cost is 500·level plus half of level cubed, floored. For example, level 10 gives 5000 +
        /// 500 = 5500, and level 0 gives 0.
        /// </summary>
        public int GetSummonerLevelUpgradeGoldAll(int level)
        {
            int summonerLevelUpgradeGold = 0;
            summonerLevelUpgradeGold = Mathf.FloorToInt(500 * level + 0.5f * level * Mathf.Pow(level, 2.0f));
            return summonerLevelUpgradeGold;
        }

        /// <summary>
        /// Takes 80% of the legion exp for the same level, floored. For example, 1000 gives 800.
        /// With no legion row for that level, the unfilled LegionClient's value is used.
        /// </summary>
        public int GetMonsterLevelUpgradeExpAll(int level)
        {
            int monsterLevelUpgradeExp = 0;
            LegionClient legion = GetLegionAll(level);
            monsterLevelUpgradeExp = Mathf.FloorToInt(legion.LegionEXP * 0.8f);
            return monsterLevelUpgradeExp;
        }

        /// <summary>
        /// Builds stats from the monster's ability row without reading
        /// MonsterLevelStatusCollection. Luck and dodge are copied as they are.
        /// </summary>
        public MonsterLevelStatus GetMonsterLevelStatusAll(int monsterId, int level)
        {
            MonsterLevelStatus monsterLevelStatus = new MonsterLevelStatus();
            MonsterAbilityClient monsterAbility = GetMonsterAbilityAll(monsterId);
            int baseHp = monsterAbility.BaseHP;
            int addHp = monsterAbility.AddHP;

            int baseAttack = monsterAbility.BaseATT;
            int addAttack = monsterAbility.AddATT;

            int baseDefense = monsterAbility.BaseDEF;
            int addDefense = monsterAbility.AddDEF;

            int luck = monsterAbility.Luck;
            int dodge = monsterAbility.Dodge;

            // Linear growth from level 1. For example, BaseHP 100 with AddHP 10 at level 5 gives
            // 140. Level 1 gives the base values, and level is not checked, so 0 subtracts one
            // step.
            int hp = (int)(baseHp + addHp * (level - 1));
            int attack = (int)(baseAttack + addAttack * (level - 1));
            int defense = (int)(baseDefense + addDefense * (level - 1));
            int monsterDodge = dodge;
            int monsterLuck = luck;

            monsterLevelStatus.MonsterId = monsterId.ToString();
            monsterLevelStatus.Level = level;
            monsterLevelStatus.Hp = hp;
            monsterLevelStatus.Attack = attack;
            monsterLevelStatus.Defense = defense;
            monsterLevelStatus.Luck = monsterLuck;
            monsterLevelStatus.Dodge = monsterDodge;

            return monsterLevelStatus;
        }

        /// <summary>
        /// Builds summoner stats from the ability row. The rank is taken from the last digit of the
        /// id.
        /// </summary>
        public SummonerLevelStatus GetSummonerLevelStatusAll(int summonerId, int level)
        {
            SummonerLevelStatus summonerLevelStatus = new SummonerLevelStatus();
            SummonerAbilityClient summonerAbility = GetSummonerAbilityAll(summonerId);

            int baseHp = summonerAbility.BaseHP;
            float addHp = summonerAbility.AddHP;
            float hpRateRank = summonerAbility.HPRateRank;

            int baseMp = summonerAbility.BaseMP;
            float addMp = summonerAbility.AddMP;
            float mpRateRank = summonerAbility.MPRateRank;

            int baseDefense = summonerAbility.BaseDEF;
            float addDefense = summonerAbility.AddDEF;
            float defenseRateRank = summonerAbility.DEFRateRank;

            // rankIndex is the id's last decimal digit. For example, id 1023 gives 3, and an id
            // ending in 0 gives 0, which makes rankIndex - 1 equal to -1.
            int rankIndex = summonerId % 10;
            float hpRateAdd = addHp + hpRateRank * (rankIndex - 1);
            // With rankIndex 3: 1 + 4/10 + 2/10. The last term uses integer operands and yields 0,
            // so the multiplier is 1.4. Then with BaseHP 200, AddHP 5, HPRateRank 1 at level 4:
            // hpRateAdd is 5 + 2 = 7, and hp is 280 + 21 = 301 before flooring.
            float hpRateMultiply = 1 + (Mathf.Pow(rankIndex - 1, 2f) / 10) + (rankIndex - 1) / 10;
            float hp = baseHp * hpRateMultiply + hpRateAdd * (level - 1);

            float mpRateAdd = addMp + mpRateRank * (rankIndex - 1);
            float mpRateMultiply = 1 + (Mathf.Pow(rankIndex - 1, 2f) / 10) + (rankIndex - 1) / 10;
            float mp = baseMp * mpRateMultiply + mpRateAdd * (level - 1);

            float defenseRateAdd = addDefense + defenseRateRank * (rankIndex - 1);
            float defenseRateMultiply = 1 + (Mathf.Pow(rankIndex - 1, 2f) / 10) + (rankIndex - 1) / 10;
            float defense = baseDefense * defenseRateMultiply + defenseRateAdd * (level - 1);

            summonerLevelStatus.SummonerId = summonerId.ToString();
            summonerLevelStatus.Level = level;
            summonerLevelStatus.Hp = Mathf.FloorToInt(hp);
            summonerLevelStatus.Mp = Mathf.FloorToInt(mp);
            summonerLevelStatus.Defense = Mathf.FloorToInt(defense);

            return summonerLevelStatus;
        }

        /// <summary>
        /// Matches on summoner id and current size together, using the last-match rule.
        /// </summary>
        public SummonerArrayUpgradeClient GetSummonerArrayUpgradeAll(int summonerId, int sizeIndex)
        {
            SummonerArrayUpgradeClient summonerArrayUpgradeClient = new SummonerArrayUpgradeClient();
            foreach (KeyValuePair<SummonerArrayUpgradeDB.SummonerArrayUpgradeDBID, SummonerArrayUpgradeDB> dbPair in SummonerArrayUpgradeDB.db)
            {
                SummonerArrayUpgradeDB db = dbPair.Value;
                if (db.SummonerID == summonerId && db.CurrentSize == sizeIndex)
                {

                    summonerArrayUpgradeClient.SummonerID = db.SummonerID;
                    summonerArrayUpgradeClient.CurrentSize = db.CurrentSize;
                    summonerArrayUpgradeClient.UpgradeSize = db.UpgradeSize;
                    summonerArrayUpgradeClient.Enable = db.Enable;
                    summonerArrayUpgradeClient.Requirement1ID = db.Requirement1ID;
                    summonerArrayUpgradeClient.Requirement1Amount = db.Requirement1Amount;
                    summonerArrayUpgradeClient.Requirement2ID = db.Requirement2ID;
                    summonerArrayUpgradeClient.Requirement2Amount = db.Requirement2Amount;
                }
            }

            return summonerArrayUpgradeClient;
        }

        

        /// <summary>
        /// Copies every field of the matching ability row. GetSummonerLevelStatusAll relies on the
        /// HP, MP and DEF values.
        /// </summary>
        public SummonerAbilityClient GetSummonerAbilityAll(int summonerId)
        {
            SummonerAbilityClient summonerAbilityClient = new SummonerAbilityClient();
            foreach (KeyValuePair<SummonerAbilityDB.SummonerAbilityDBID, SummonerAbilityDB> dbPair in SummonerAbilityDB.db)
            {
                SummonerAbilityDB db = dbPair.Value;
                if (db.SummonerID == summonerId)
                {
                    summonerAbilityClient.SummonerID = db.SummonerID;
                    summonerAbilityClient.ProfileAtlasName =  db.ProfileAtlasName;
                    summonerAbilityClient.IconAtlasName =  db.IconAtlasName;
                    summonerAbilityClient.DescriptionEnglish =  db.DescriptionEnglish;
                    summonerAbilityClient.BaseHP =  db.BaseHP;
                    summonerAbilityClient.AddHP =  db.AddHP;
                    summonerAbilityClient.HPRateRank =  db.HPRateRank;
                    summonerAbilityClient.BaseMP =  db.BaseMP;
                    summonerAbilityClient.AddMP =  db.AddMP;
                    summonerAbilityClient.MPRateRank =  db.MPRateRank;
                    summonerAbilityClient.BaseDEF =  db.BaseDEF;
                    summonerAbilityClient.AddDEF =  db.AddDEF;
                    summonerAbilityClient.DEFRateRank =  db.DEFRateRank;
                    summonerAbilityClient.SuccessRates =  db.SuccessRates;
                    summonerAbilityClient.RequireItemID =  db.RequireItemID;
                    summonerAbilityClient.RequireItemAmount =  db.RequireItemAmount;
                    summonerAbilityClient.RecruitedID =  db.RecruitedID;
                    summonerAbilityClient.Enable =  db.Enable;
                }
            }

            return summonerAbilityClient;
        }


        /// <summary>
        /// Matches on quest id and step together. RewardList is set only on a match and always
        /// holds two entries, Reward1 and Reward2, even when an id is zero.
        /// </summary>
        public QuestClient GetQuestAll(int questId, int stepIndex)
        {
            QuestClient questClient = new QuestClient();
            foreach (KeyValuePair<QuestDB.QuestDBID, QuestDB> dbPair in QuestDB.db)
            {
                QuestDB db = dbPair.Value;
                if (db.QuestID == questId && db.Step == stepIndex)
                {
                    List<LootItemClient> lootItems = new List<LootItemClient>();
                    questClient.QuestID = db.QuestID;
                    questClient.Step = db.Step;
                    questClient.NextStep = db.NextStep;
                    questClient.Enable =  db.Enable;
                    questClient.Questvalue = db.Questvalue;
                    questClient.DisplayName = db.DisplayName;
                    questClient.Description = db.Description;
                    for (int i = 0; i < 2; i++)
                    {
                        LootItemClient lootItem1 = new LootItemClient();
                        LootItemClient lootItem2 = new LootItemClient();

                        if (i == 0)
                        {
                            lootItem1.LootId = db.Reward1ID;
                            lootItem1.LootAmount = db.Reward1Amount;
                            lootItems.Add(lootItem1);
                        }
                        else if (i == 1)
                        {
                            lootItem2.LootId = db.Reward2ID;
                            lootItem2.LootAmount = db.Reward2Amount;
                            lootItems.Add(lootItem2);
                        }
                    }
                    questClient.RewardList = lootItems;
                }
            }

            return questClient;

        }

        /// <summary>
        /// Matches on skill level alone, using the last-match rule.
        /// </summary>
        public MonsterSkillUpgradeClient GetMonsterSkillUpgradeAll(int skillLevel)
        {
            MonsterSkillUpgradeClient monsterSkillUpgradeClient = new MonsterSkillUpgradeClient();
            foreach (KeyValuePair<MonsterSkillUpgradeDB.MonsterSkillUpgradeDBID, MonsterSkillUpgradeDB> dbPair in MonsterSkillUpgradeDB.db)
            {
                MonsterSkillUpgradeDB db = dbPair.Value;
                if (db.SkillLevel == skillLevel)
                {
                    monsterSkillUpgradeClient.SkillLevel = db.SkillLevel;
                    monsterSkillUpgradeClient.NextLevel = db.NextLevel;
                    monsterSkillUpgradeClient.Enable =  db.Enable;
                    monsterSkillUpgradeClient.Requirement1ID =  db.Requirement1ID;
                    monsterSkillUpgradeClient.Requirement1Amount =  db.Requirement1Amount;
                    monsterSkillUpgradeClient.Requirement2ID =  db.Requirement2ID;
                    monsterSkillUpgradeClient.Requirement2Amount =  db.Requirement2Amount;
                }
            }

            return monsterSkillUpgradeClient;
        }

        /// <summary>
        /// Matches on skill id alone, using the last-match rule.
        /// </summary>
        public MonsterSkillInfoClient GetMonsterSkillInfoAll(int skillId)
        {
            MonsterSkillInfoClient monsterSkillInfoClient = new MonsterSkillInfoClient();
            foreach (KeyValuePair<MonsterSkillInfoDB.MonsterSkillInfoDBID, MonsterSkillInfoDB> dbPair in MonsterSkillInfoDB.db)
            {
                MonsterSkillInfoDB db = dbPair.Value;
                if (db.SkillID == skillId)
                {
                    monsterSkillInfoClient.SkillID = db.SkillID;
                    monsterSkillInfoClient.IconSpriteName = db.IconSpriteName;
                    monsterSkillInfoClient.DisplayName = db.DisplayName;
                    monsterSkillInfoClient.SkillLevelMax = db.SkillLevelMax;
                }
            }

            return monsterSkillInfoClient;
        }

        /// <summary>
        /// Matches on skill id and level together. Enum columns are cast to int.
        /// </summary>
        public MonsterSkillAbilityClient GetMonsterSkillAbilityAll(int skillId, int skillLevel)
        {
            MonsterSkillAbilityClient monsterSkillAbilityClient = new MonsterSkillAbilityClient();
            foreach (KeyValuePair<MonsterSkillAbilityDB.MonsterSkillAbilityDBID, MonsterSkillAbilityDB> dbPair in MonsterSkillAbilityDB.db)
            {
                MonsterSkillAbilityDB db = dbPair.Value;
                if (db.SkillID == skillId && db.SkillLevel == skillLevel)
                {
                    
                    monsterSkillAbilityClient.SkillID = db.SkillID;
                    monsterSkillAbilityClient.SkillLevel = db.SkillLevel;
                    monsterSkillAbilityClient.UseType = (int)db.UseType;
                    monsterSkillAbilityClient.UseValue = db.UseValue;

                    monsterSkillAbilityClient.TargetType = (int)db.TargetType;
                    monsterSkillAbilityClient.TargetRange = db.TargetRange;
                    monsterSkillAbilityClient.TargetCount = db.TargetCount;

                    monsterSkillAbilityClient.HitRange = db.HitRange;
                    monsterSkillAbilityClient.HitRate = db.HitRate;
                    monsterSkillAbilityClient.HitCount = db.HitCount;

                    monsterSkillAbilityClient.Effect1Type = (int)db.Effect1Type;
                    monsterSkillAbilityClient.Effect1Mode = (int)db.Effect1Mode;
                    monsterSkillAbilityClient.Effect1Value = db.Effect1Value;

                    monsterSkillAbilityClient.Effect2Type = (int)db.Effect2Type;
                    monsterSkillAbilityClient.Effect2Mode = (int)db.Effect2Mode;
                    monsterSkillAbilityClient.Effect2Value = db.Effect2Value;
                   
                    monsterSkillAbilityClient.TimeCasting = db.TimeCasting;
                    monsterSkillAbilityClient.TimeEffect = db.TimeEffect;
                    monsterSkillAbilityClient.TimeColdDown = db.TimeColdDown;

                    monsterSkillAbilityClient.DescriptionCurrent = db.DescriptionCurrent;
                    monsterSkillAbilityClient.DescriptionUpgrade = db.DescriptionUpgrade;
                }
            }

            return monsterSkillAbilityClient;
        }

        /// <summary>
        /// SkillIDList always holds three entries, in the order Skill1ID to Skill3ID, once a row
        /// matches.
        /// </summary>
        public MonsterAbilityClient GetMonsterAbilityAll(int monsterId)
        {
            MonsterAbilityClient monsterAbilityClient = new MonsterAbilityClient();

            foreach (KeyValuePair<MonsterAbilityDB.MonsterAbilityDBID, MonsterAbilityDB> dbPair in MonsterAbilityDB.db)
            {
                MonsterAbilityDB db = dbPair.Value;
                if (db.MonsterID == monsterId)
                {
                    List<int> skillIds = new List<int>();

                    monsterAbilityClient.MonsterID = db.MonsterID;
                    monsterAbilityClient.IconSpriteName = db.IconSpriteName;
                    monsterAbilityClient.ProfileSpriteName = db.ProfileSpriteName;
                    monsterAbilityClient.MainDisplayName = db.MainDisplayName;
                    monsterAbilityClient.RaceTypeSpriteName = db.RaceTypeSpriteName;
                    monsterAbilityClient.AttackTypeSpriteName = db.AttackTypeSpriteName;
                    skillIds.Add(db.Skill1ID);
                    skillIds.Add(db.Skill2ID);
                    skillIds.Add(db.Skill3ID);
                    monsterAbilityClient.SkillIDList = skillIds;
                    monsterAbilityClient.BaseHP = db.BaseHP;
                    monsterAbilityClient.AddHP = db.AddHP;
                    monsterAbilityClient.BaseATT = db.BaseATT;
                    monsterAbilityClient.AddATT = db.AddATT;
                    monsterAbilityClient.BaseDEF = db.BaseDEF;
                    monsterAbilityClient.AddDEF = db.AddDEF;
                    monsterAbilityClient.Luck = db.Luck;
                    monsterAbilityClient.Dodge = db.Dodge;
                }
            }

            return monsterAbilityClient;
        }

        /// <summary>
        /// Unlike the single-row lookups, this collects every match. Week 0 rows are included for
        /// any dayIndex. For example, dayIndex 3 returns all rows with Week 3 plus all rows with
        /// Week 0, in dictionary order, and an empty list when none match.
        /// </summary>
        public List<MerlinShopClient> GetMerlinShopAll(int dayIndex)
        {
            List<MerlinShopClient> merlinShopClientList = new List<MerlinShopClient>();
            foreach (KeyValuePair<MerlinShopDB.MerlinShopDBID, MerlinShopDB> dbPair in MerlinShopDB.db)
            {
                MerlinShopDB db = dbPair.Value;
                if (db.Week == dayIndex || db.Week == 0 )
                {
                    MerlinShopClient merlinShopClient = new MerlinShopClient();
                    merlinShopClient.MerlinShopType = db.MerlinShopType;
                    merlinShopClient.Week = db.Week;
                    merlinShopClient.ItemID = db.ItemID;
                    merlinShopClient.ItemCaps = db.ItemCaps;
                    merlinShopClientList.Add(merlinShopClient);
                }
            }

            return merlinShopClientList;
        }
        
        /// <summary>
        /// Matches on level and mode. OwnedStarClaimList gets three entries; Claim1List holds one
        /// item, while Claim2List and Claim3List hold two each.
        /// </summary>
        public LevelStarBonusClient GetLevelStarBonusAll(int levelIndex, int modeIndxe)
        {
            LevelStarBonusClient levelStarBonusClient = new LevelStarBonusClient();
            foreach (KeyValuePair<LevelStarBonusDB.LevelStarBonusDBID, LevelStarBonusDB> dbPair in LevelStarBonusDB.db)
            {
                LevelStarBonusDB db = dbPair.Value;
                if (db.LevelID == levelIndex && db.LevelMode == modeIndxe)
                {
                    List<int> ownedStarClaimList = new List<int>();
                    List<LootItemClient> claim1 = new List<LootItemClient>();
                    List<LootItemClient> claim2 = new List<LootItemClient>();
                    List<LootItemClient> claim3 = new List<LootItemClient>();

                    levelStarBonusClient.LevelMode = db.LevelMode;
                    levelStarBonusClient.LevelID = db.LevelID;
                    ownedStarClaimList.Add(db.OwnedStarClaim1);
                    ownedStarClaimList.Add(db.OwnedStarClaim2);
                    ownedStarClaimList.Add(db.OwnedStarClaim3);

                    levelStarBonusClient.OwnedStarClaimList = ownedStarClaimList;

                    for (int i = 0; i < 3; i++)//上面的數量與此相符，固定3個claims，如果有變更需要修改這裡
                    {
                        LootItemClient item1 = new LootItemClient();
                        LootItemClient item2 = new LootItemClient();

                        if (i == 0)
                        {
                            item1.LootId = db.Claim1Bonus1ID;
                            item1.LootAmount = db.Claim1Bonus1Amount;
                            claim1.Add(item1);
                        }
                        else if (i == 1)
                        {
                            item1.LootId = db.Claim2Bonus1ID;
                            item1.LootAmount = db.Claim2Bonus1Amount;

                            item2.LootId = db.Claim2Bonus2ID;
                            item2.LootAmount = db.Claim2Bonus2Amount;

                            claim2.Add(item1);
                            claim2.Add(item2);
                        }
                        else if (i == 2)
                        {
                            item1.LootId = db.Claim3Bonus1ID;
                            item1.LootAmount = db.Claim3Bonus1Amount;

                            item2.LootId = db.Claim3Bonus2ID;
                            item2.LootAmount = db.Claim3Bonus2Amount;

                            claim3.Add(item1);
                            claim3.Add(item2);
                        }
                    }

                    levelStarBonusClient.Claim1List = claim1;
                    levelStarBonusClient.Claim2List = claim2;
                    levelStarBonusClient.Claim3List = claim3;
                }
            }

            return levelStarBonusClient;
        }

        /// <summary>
        /// Matches on level, mode and stage. LootItemList always holds two entries, Loot1 and
        /// Loot2, once a row matches.
        /// </summary>
        public LevelStageRewardClient GetLevelStageRewardAll(int levelIndex, int modeIndex, int stageIndex)
        {
            LevelStageRewardClient levelStageRewardClient = new LevelStageRewardClient();
            foreach (KeyValuePair<LevelStageRewardDB.LevelStageRewardDBID, LevelStageRewardDB> dbPair in LevelStageRewardDB.db)
            {
                LevelStageRewardDB db = dbPair.Value;
                if (db.LevelID == levelIndex && db.LevelMode == modeIndex && db.StageID == stageIndex)
                {
                    List<LootItemClient> lootItems = new List<LootItemClient>();

                    levelStageRewardClient.LevelMode = db.LevelMode;
                    levelStageRewardClient.LevelID = db.LevelID;
                    levelStageRewardClient.StageID = db.StageID;
                    levelStageRewardClient.StageTitle = db.StageTitle;
                    levelStageRewardClient.BattleLimit = db.BattleLimit;
                    levelStageRewardClient.WinAPCost = db.WinAPCost;
                    levelStageRewardClient.Prestige = db.Prestige;
                    levelStageRewardClient.Gold = db.Gold;
                    levelStageRewardClient.EXP = db.EXP;
                    levelStageRewardClient.RewardItemID = db.RewardItemID;
                    levelStageRewardClient.RewardItemAmount = db.RewardItemAmount;
                    for (int i = 0; i < 2; i ++)//上面的資料有2個，若修改需要改這裡
                    {
                        LootItemClient lootItem = new LootItemClient();
                        if (i == 0)
                        {
                            lootItem.LootId = db.Loot1ID;
                            lootItem.LootAmount = db.Loot1Amount;
                        }
                        else if (i == 1)
                        {
                            lootItem.LootId = db.Loot2ID;
                            lootItem.LootAmount = db.Loot2Amount;
                        }

                        lootItems.Add(lootItem);
                    }
                    levelStageRewardClient.LootItemList = lootItems;
                }
            }

            return levelStageRewardClient;
        }

        /// <summary>
        /// Returns one client per matching stage, in dictionary order with no sorting by StageID.
        /// It returns an empty list when nothing matches.
        /// </summary>
        public List<LevelStageRewardClient> GetLevelStageRewardListAll(int levelIndex, int modeIndex)
        {
            List<LevelStageRewardClient> levelStageRewardClientList = new List<LevelStageRewardClient>();
            foreach (KeyValuePair<LevelStageRewardDB.LevelStageRewardDBID, LevelStageRewardDB> dbPair in LevelStageRewardDB.db)
            {
                LevelStageRewardDB db = dbPair.Value;
                if (db.LevelID == levelIndex && db.LevelMode == modeIndex)
                {
                    LevelStageRewardClient levelStageRewardClient = new LevelStageRewardClient();
                    List<LootItemClient> lootItems = new List<LootItemClient>();

                    levelStageRewardClient.LevelMode = db.LevelMode;
                    levelStageRewardClient.LevelID = db.LevelID;
                    levelStageRewardClient.StageID = db.StageID;
                    levelStageRewardClient.StageTitle = db.StageTitle;
                    levelStageRewardClient.BattleLimit = db.BattleLimit;
                    levelStageRewardClient.WinAPCost = db.WinAPCost;
                    levelStageRewardClient.Prestige = db.Prestige;
                    levelStageRewardClient.Gold = db.Gold;
                    levelStageRewardClient.EXP = db.EXP;
                    levelStageRewardClient.RewardItemID = db.RewardItemID;
                    levelStageRewardClient.RewardItemAmount = db.RewardItemAmount;
                    for (int i = 0; i < 2; i++)//目前預設有2個資料，如果修改數量需要修改這裡
                    {
                        LootItemClient lootItem = new LootItemClient();
                        if (i == 0)
                        {
                            lootItem.LootId = db.Loot1ID;
                            lootItem.LootAmount = db.Loot1Amount;
                        }
                        else if (i == 1)
                        {
                            lootItem.LootId = db.Loot2ID;
                            lootItem.LootAmount = db.Loot2Amount;
                        }

                        lootItems.Add(lootItem);
                    }
                    levelStageRewardClient.LootItemList = lootItems;
                    levelStageRewardClientList.Add(levelStageRewardClient);
                }
            }

            return levelStageRewardClientList;
        }

        /// <summary>
        /// Copies every row with no filter. The result is in dictionary order.
        /// </summary>
        public List<LevelInfoClient> GetLevelInfoAll()
        {
            List<LevelInfoClient> levelListClientList = new List<LevelInfoClient>();
            foreach (KeyValuePair<LevelInfoDB.LevelInfoDBID, LevelInfoDB> dbPair in LevelInfoDB.db)
            {
                LevelInfoDB db = dbPair.Value;
                LevelInfoClient levelListClient = new LevelInfoClient();

                levelListClient.LevelID = db.LevelID;
                levelListClient.LevelTitle = db.LevelTitle;
                levelListClient.DefaultFlagSpriteName = db.DefaultFlagSpriteName;
                levelListClient.DefaultIslandSpriteName = db.DefaultIslandSpriteName;
                levelListClientList.Add(levelListClient);
            }

            return levelListClientList;
        }

        /// <summary>
        /// Matches on legion level, using the last-match rule. GetMonsterLevelUpgradeExpAll depends
        /// on LegionEXP from it.
        /// </summary>
        public LegionClient GetLegionAll(int legionLevel)
        {
            LegionClient legionClient = new LegionClient();
            foreach (KeyValuePair<LegionDB.LegionDBID, LegionDB> dbPair in LegionDB.db)
            {
                LegionDB db = dbPair.Value;
                if (db.LegionLevel == legionLevel)
                {
                    legionClient.LegionLevel =  db.LegionLevel;
                    legionClient.LegionEXP =  db.LegionEXP;
                    legionClient.MonsterOwnLimit = db.MonsterOwnLimit;
                    legionClient.MonsterDeployableLimit =  db.MonsterDeployableLimit;
                    legionClient.SummonerLevelLimit = db.SummonerLevelLimit;
                }
            }

            return legionClient;
        }

        /// <summary>
        /// Matches on the numeric item id, using the last-match rule.
        /// </summary>
        public ItemClient GetItemAll(int itemId)
        {
            ItemClient itemClient = new ItemClient();
            foreach (KeyValuePair<ItemDB.ItemDBID, ItemDB> dbPair in ItemDB.db)
            {
                ItemDB db = dbPair.Value;
                if (db.ItemID == itemId)
                {
                    itemClient.ItemID = db.ItemID;
                    itemClient.ItemDisplayName = db.ItemDisplayName;
                    itemClient.FunctionalityDescription = db.FunctionalityDescription;
                    itemClient.IconFrame = db.IconFrame;
                    itemClient.AtlasName = db.AtlasName;
                    itemClient.PurchaseCurrency = db.PurchaseCurrency;
                    itemClient.PurchasePrice = db.PurchasePrice;
                    itemClient.SellCurrency= db.SellCurrency;
                    itemClient.SellPrice= db.SellPrice;
                    itemClient.BaseChance = db.BaseChance;
                    itemClient.HpValue = db.HpValue;
                    itemClient.AttackValue = db.AttackValue;
                    itemClient.DefenseValue = db.DefenseValue;
                    itemClient.LuckValue = db.LuckValue;
                    itemClient.DodgeValue = db.DodgeValue;
                }
            }

            return itemClient;
        }

        /// <summary>
        /// Each levelIndex from 1 to 10 reads its own layout table; any other index returns an
        /// empty list. Every matching row becomes one client with six gear slots and three skill
        /// levels in column order.
        /// </summary>
        public List<LevelMonsterLayoutClient> GetLevelMonsterLayoutAll(int levelIndex, int modeIndex, int stageIndex)
        {
            List<LevelMonsterLayoutClient> stageBattleLayoutClientList = new List<LevelMonsterLayoutClient>();
            if (levelIndex == 1)
            {
                foreach (KeyValuePair<LevelMonsterLayoutIDB.LevelMonsterLayoutIDBID, LevelMonsterLayoutIDB> dbPair in LevelMonsterLayoutIDB.db)
                {
                    LevelMonsterLayoutIDB db = dbPair.Value;
                    if (db.Mode == modeIndex && db.Stage == stageIndex)
                    {
                        LevelMonsterLayoutClient stageBattleLayoutClient = new LevelMonsterLayoutClient();
                        List<int> gearSlotIds = new List<int>();
                        List<int> skillLevels = new List<int>();

                        stageBattleLayoutClient.Mode = db.Mode;
                        stageBattleLayoutClient.Level = db.Level;
                        stageBattleLayoutClient.Stage = db.Stage;
                        stageBattleLayoutClient.Position = db.Position;
                        stageBattleLayoutClient.MonsterType = db.MonsterType;
                        stageBattleLayoutClient.MonsterLv = db.MonsterLv;

                        gearSlotIds.Add(db.GearSlot1);
                        gearSlotIds.Add(db.GearSlot2);
                        gearSlotIds.Add(db.GearSlot3);
                        gearSlotIds.Add(db.GearSlot4);
                        gearSlotIds.Add(db.GearSlot5);
                        gearSlotIds.Add(db.GearSlot6);
                        stageBattleLayoutClient.GearSlotList = gearSlotIds;

                        skillLevels.Add(db.SkillLv1);
                        skillLevels.Add(db.SkillLv2);
                        skillLevels.Add(db.SkillLv3);
                        stageBattleLayoutClient.SkillLvList = skillLevels;

                        stageBattleLayoutClient.SummonerType = db.SummonerType;
                        stageBattleLayoutClient.SummonerLv = db.SummonerLv;
                        stageBattleLayoutClient.SummonerArraySize = db.SummonerArraySize;
                        stageBattleLayoutClientList.Add(stageBattleLayoutClient);

                    }
                }
            }
            else if (levelIndex == 2)
            {
                foreach (KeyValuePair<LevelMonsterLayoutIIDB.LevelMonsterLayoutIIDBID, LevelMonsterLayoutIIDB> dbPair in LevelMonsterLayoutIIDB.db)
                {
                    LevelMonsterLayoutIIDB db = dbPair.Value;
                    if (db.Mode == modeIndex && db.Stage == stageIndex)
                    {
                        LevelMonsterLayoutClient stageBattleLayoutClient = new LevelMonsterLayoutClient();
                        List<int> gearSlotIds = new List<int>();
                        List<int> skillLevels = new List<int>();

                        stageBattleLayoutClient.Mode = db.Mode;
                        stageBattleLayoutClient.Level = db.Level;
                        stageBattleLayoutClient.Stage = db.Stage;
                        stageBattleLayoutClient.Position = db.Position;
                        stageBattleLayoutClient.MonsterType = db.MonsterType;
                        stageBattleLayoutClient.MonsterLv = db.MonsterLv;

                        gearSlotIds.Add(db.GearSlot1);
                        gearSlotIds.Add(db.GearSlot2);
                        gearSlotIds.Add(db.GearSlot3);
                        gearSlotIds.Add(db.GearSlot4);
                        gearSlotIds.Add(db.GearSlot5);
                        gearSlotIds.Add(db.GearSlot6);
                        stageBattleLayoutClient.GearSlotList = gearSlotIds;

                        skillLevels.Add(db.SkillLv1);
                        skillLevels.Add(db.SkillLv2);
                        skillLevels.Add(db.SkillLv3);
                        stageBattleLayoutClient.SkillLvList = skillLevels;

                        stageBattleLayoutClient.SummonerType = db.SummonerType;
                        stageBattleLayoutClient.SummonerLv = db.SummonerLv;
                        stageBattleLayoutClient.SummonerArraySize = db.SummonerArraySize;
                        stageBattleLayoutClientList.Add(stageBattleLayoutClient);

                    }
                }
            }
            else if (levelIndex == 3)
            {
                foreach (KeyValuePair<LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID, LevelMonsterLayoutIIIDB> dbPair in LevelMonsterLayoutIIIDB.db)
                {
                    LevelMonsterLayoutIIIDB db = dbPair.Value;
                    if (db.Mode == modeIndex && db.Stage == stageIndex)
                    {
                        LevelMonsterLayoutClient stageBattleLayoutClient = new LevelMonsterLayoutClient();
                        List<int> gearSlotIds = new List<int>();
                        List<int> skillLevels = new List<int>();

                        stageBattleLayoutClient.Mode = db.Mode;
                        stageBattleLayoutClient.Level = db.Level;
                        stageBattleLayoutClient.Stage = db.Stage;
                        stageBattleLayoutClient.Position = db.Position;
                        stageBattleLayoutClient.MonsterType = db.MonsterType;
                        stageBattleLayoutClient.MonsterLv = db.MonsterLv;

                        gearSlotIds.Add(db.GearSlot1);
                        gearSlotIds.Add(db.GearSlot2);
                        gearSlotIds.Add(db.GearSlot3);
                        gearSlotIds.Add(db.GearSlot4);
                        gearSlotIds.Add(db.GearSlot5);
                        gearSlotIds.Add(db.GearSlot6);
                        stageBattleLayoutClient.GearSlotList = gearSlotIds;

                        skillLevels.Add(db.SkillLv1);
                        skillLevels.Add(db.SkillLv2);
                        skillLevels.Add(db.SkillLv3);
                        stageBattleLayoutClient.SkillLvList = skillLevels;

                        stageBattleLayoutClient.SummonerType = db.SummonerType;
                        stageBattleLayoutClient.SummonerLv = db.SummonerLv;
                        stageBattleLayoutClient.SummonerArraySize = db.SummonerArraySize;
                        stageBattleLayoutClientList.Add(stageBattleLayoutClient);

                    }
                }
            }
            else if (levelIndex == 4)
            {
                foreach (KeyValuePair<LevelMonsterLayoutIVDB.LevelMonsterLayoutIVDBID, LevelMonsterLayoutIVDB> dbPair in LevelMonsterLayoutIVDB.db)
                {
                    LevelMonsterLayoutIVDB db = dbPair.Value;
                    if (db.Mode == modeIndex && db.Stage == stageIndex)
                    {
                        LevelMonsterLayoutClient stageBattleLayoutClient = new LevelMonsterLayoutClient();
                        List<int> gearSlotIds = new List<int>();
                        List<int> skillLevels = new List<int>();

                        stageBattleLayoutClient.Mode = db.Mode;
                        stageBattleLayoutClient.Level = db.Level;
                        stageBattleLayoutClient.Stage = db.Stage;
                        stageBattleLayoutClient.Position = db.Position;
                        stageBattleLayoutClient.MonsterType = db.MonsterType;
                        stageBattleLayoutClient.MonsterLv = db.MonsterLv;

                        gearSlotIds.Add(db.GearSlot1);
                        gearSlotIds.Add(db.GearSlot2);
                        gearSlotIds.Add(db.GearSlot3);
                        gearSlotIds.Add(db.GearSlot4);
                        gearSlotIds.Add(db.GearSlot5);
                        gearSlotIds.Add(db.GearSlot6);
                        stageBattleLayoutClient.GearSlotList = gearSlotIds;

                        skillLevels.Add(db.SkillLv1);
                        skillLevels.Add(db.SkillLv2);
                        skillLevels.Add(db.SkillLv3);
                        stageBattleLayoutClient.SkillLvList = skillLevels;

                        stageBattleLayoutClient.SummonerType = db.SummonerType;
                        stageBattleLayoutClient.SummonerLv = db.SummonerLv;
                        stageBattleLayoutClient.SummonerArraySize = db.SummonerArraySize;
                        stageBattleLayoutClientList.Add(stageBattleLayoutClient);
                    }
                }
            }
            else if (levelIndex == 5)
            {
                foreach (KeyValuePair<LevelMonsterLayoutVDB.LevelMonsterLayoutVDBID, LevelMonsterLayoutVDB> dbPair in LevelMonsterLayoutVDB.db)
                {
                    LevelMonsterLayoutVDB db = dbPair.Value;
                    if (db.Mode == modeIndex && db.Stage == stageIndex)
                    {
                        LevelMonsterLayoutClient stageBattleLayoutClient = new LevelMonsterLayoutClient();
                        List<int> gearSlotIds = new List<int>();
                        List<int> skillLevels = new List<int>();

                        stageBattleLayoutClient.Mode = db.Mode;
                        stageBattleLayoutClient.Level = db.Level;
                        stageBattleLayoutClient.Stage = db.Stage;
                        stageBattleLayoutClient.Position = db.Position;
                        stageBattleLayoutClient.MonsterType = db.MonsterType;
                        stageBattleLayoutClient.MonsterLv = db.MonsterLv;

                        gearSlotIds.Add(db.GearSlot1);
                        gearSlotIds.Add(db.GearSlot2);
                        gearSlotIds.Add(db.GearSlot3);
                        gearSlotIds.Add(db.GearSlot4);
                        gearSlotIds.Add(db.GearSlot5);
                        gearSlotIds.Add(db.GearSlot6);
                        stageBattleLayoutClient.GearSlotList = gearSlotIds;

                        skillLevels.Add(db.SkillLv1);
                        skillLevels.Add(db.SkillLv2);
                        skillLevels.Add(db.SkillLv3);
                        stageBattleLayoutClient.SkillLvList = skillLevels;

                        stageBattleLayoutClient.SummonerType = db.SummonerType;
                        stageBattleLayoutClient.SummonerLv = db.SummonerLv;
                        stageBattleLayoutClient.SummonerArraySize = db.SummonerArraySize;
                        stageBattleLayoutClientList.Add(stageBattleLayoutClient);

                    }
                }
            }

            else if (levelIndex == 6)
            {
                foreach (KeyValuePair<LevelMonsterLayoutVIDB.LevelMonsterLayoutVIDBID, LevelMonsterLayoutVIDB> dbPair in LevelMonsterLayoutVIDB.db)
                {
                    LevelMonsterLayoutVIDB db = dbPair.Value;
                    if (db.Mode == modeIndex && db.Stage == stageIndex)
                    {
                        LevelMonsterLayoutClient stageBattleLayoutClient = new LevelMonsterLayoutClient();
                        List<int> gearSlotIds = new List<int>();
                        List<int> skillLevels = new List<int>();

                        stageBattleLayoutClient.Mode = db.Mode;
                        stageBattleLayoutClient.Level = db.Level;
                        stageBattleLayoutClient.Stage = db.Stage;
                        stageBattleLayoutClient.Position = db.Position;
                        stageBattleLayoutClient.MonsterType = db.MonsterType;
                        stageBattleLayoutClient.MonsterLv = db.MonsterLv;

                        gearSlotIds.Add(db.GearSlot1);
                        gearSlotIds.Add(db.GearSlot2);
                        gearSlotIds.Add(db.GearSlot3);
                        gearSlotIds.Add(db.GearSlot4);
                        gearSlotIds.Add(db.GearSlot5);
                        gearSlotIds.Add(db.GearSlot6);
                        stageBattleLayoutClient.GearSlotList = gearSlotIds;

                        skillLevels.Add(db.SkillLv1);
                        skillLevels.Add(db.SkillLv2);
                        skillLevels.Add(db.SkillLv3);
                        stageBattleLayoutClient.SkillLvList = skillLevels;

                        stageBattleLayoutClient.SummonerType = db.SummonerType;
                        stageBattleLayoutClient.SummonerLv = db.SummonerLv;
                        stageBattleLayoutClient.SummonerArraySize = db.SummonerArraySize;
                        stageBattleLayoutClientList.Add(stageBattleLayoutClient);

                    }
                }
            }
            else if (levelIndex == 7)
            {
                foreach (KeyValuePair<LevelMonsterLayoutVIIDB.LevelMonsterLayoutVIIDBID, LevelMonsterLayoutVIIDB> dbPair in LevelMonsterLayoutVIIDB.db)
                {
                    LevelMonsterLayoutVIIDB db = dbPair.Value;
                    if (db.Mode == modeIndex && db.Stage == stageIndex)
                    {
                        LevelMonsterLayoutClient stageBattleLayoutClient = new LevelMonsterLayoutClient();
                        List<int> gearSlotIds = new List<int>();
                        List<int> skillLevels = new List<int>();

                        stageBattleLayoutClient.Mode = db.Mode;
                        stageBattleLayoutClient.Level = db.Level;
                        stageBattleLayoutClient.Stage = db.Stage;
                        stageBattleLayoutClient.Position = db.Position;
                        stageBattleLayoutClient.MonsterType = db.MonsterType;
                        stageBattleLayoutClient.MonsterLv = db.MonsterLv;

                        gearSlotIds.Add(db.GearSlot1);
                        gearSlotIds.Add(db.GearSlot2);
                        gearSlotIds.Add(db.GearSlot3);
                        gearSlotIds.Add(db.GearSlot4);
                        gearSlotIds.Add(db.GearSlot5);
                        gearSlotIds.Add(db.GearSlot6);
                        stageBattleLayoutClient.GearSlotList = gearSlotIds;

                        skillLevels.Add(db.SkillLv1);
                        skillLevels.Add(db.SkillLv2);
                        skillLevels.Add(db.SkillLv3);
                        stageBattleLayoutClient.SkillLvList = skillLevels;

                        stageBattleLayoutClient.SummonerType = db.SummonerType;
                        stageBattleLayoutClient.SummonerLv = db.SummonerLv;
                        stageBattleLayoutClient.SummonerArraySize = db.SummonerArraySize;
                        stageBattleLayoutClientList.Add(stageBattleLayoutClient);

                    }
                }
            }
            else if (levelIndex == 8)
            {
                foreach (KeyValuePair<LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID, LevelMonsterLayoutVIIIDB> dbPair in LevelMonsterLayoutVIIIDB.db)
                {
                    LevelMonsterLayoutVIIIDB db = dbPair.Value;
                    if (db.Mode == modeIndex && db.Stage == stageIndex)
                    {
                        LevelMonsterLayoutClient stageBattleLayoutClient = new LevelMonsterLayoutClient();
                        List<int> gearSlotIds = new List<int>();
                        List<int> skillLevels = new List<int>();

                        stageBattleLayoutClient.Mode = db.Mode;
                        stageBattleLayoutClient.Level = db.Level;
                        stageBattleLayoutClient.Stage = db.Stage;
                        stageBattleLayoutClient.Position = db.Position;
                        stageBattleLayoutClient.MonsterType = db.MonsterType;
                        stageBattleLayoutClient.MonsterLv = db.MonsterLv;

                        gearSlotIds.Add(db.GearSlot1);
                        gearSlotIds.Add(db.GearSlot2);
                        gearSlotIds.Add(db.GearSlot3);
                        gearSlotIds.Add(db.GearSlot4);
                        gearSlotIds.Add(db.GearSlot5);
                        gearSlotIds.Add(db.GearSlot6);
                        stageBattleLayoutClient.GearSlotList = gearSlotIds;

                        skillLevels.Add(db.SkillLv1);
                        skillLevels.Add(db.SkillLv2);
                        skillLevels.Add(db.SkillLv3);
                        stageBattleLayoutClient.SkillLvList = skillLevels;

                        stageBattleLayoutClient.SummonerType = db.SummonerType;
                        stageBattleLayoutClient.SummonerLv = db.SummonerLv;
                        stageBattleLayoutClient.SummonerArraySize = db.SummonerArraySize;
                        stageBattleLayoutClientList.Add(stageBattleLayoutClient);

                    }
                }
            }
            else if (levelIndex == 9)
            {
                foreach (KeyValuePair<LevelMonsterLayoutIXDB.LevelMonsterLayoutIXDBID, LevelMonsterLayoutIXDB> dbPair in LevelMonsterLayoutIXDB.db)
                {
                    LevelMonsterLayoutIXDB db = dbPair.Value;
                    if (db.Mode == modeIndex && db.Stage == stageIndex)
                    {
                        LevelMonsterLayoutClient stageBattleLayoutClient = new LevelMonsterLayoutClient();
                        List<int> gearSlotIds = new List<int>();
                        List<int> skillLevels = new List<int>();

                        stageBattleLayoutClient.Mode = db.Mode;
                        stageBattleLayoutClient.Level = db.Level;
                        stageBattleLayoutClient.Stage = db.Stage;
                        stageBattleLayoutClient.Position = db.Position;
                        stageBattleLayoutClient.MonsterType = db.MonsterType;
                        stageBattleLayoutClient.MonsterLv = db.MonsterLv;

                        gearSlotIds.Add(db.GearSlot1);
                        gearSlotIds.Add(db.GearSlot2);
                        gearSlotIds.Add(db.GearSlot3);
                        gearSlotIds.Add(db.GearSlot4);
                        gearSlotIds.Add(db.GearSlot5);
                        gearSlotIds.Add(db.GearSlot6);
                        stageBattleLayoutClient.GearSlotList = gearSlotIds;

                        skillLevels.Add(db.SkillLv1);
                        skillLevels.Add(db.SkillLv2);
                        skillLevels.Add(db.SkillLv3);
                        stageBattleLayoutClient.SkillLvList = skillLevels;

                        stageBattleLayoutClient.SummonerType = db.SummonerType;
                        stageBattleLayoutClient.SummonerLv = db.SummonerLv;
                        stageBattleLayoutClient.SummonerArraySize = db.SummonerArraySize;
                        stageBattleLayoutClientList.Add(stageBattleLayoutClient);

                    }
                }
            }

            else if (levelIndex == 10)
            {
                foreach (KeyValuePair<LevelMonsterLayoutXDB.LevelMonsterLayoutXDBID, LevelMonsterLayoutXDB> dbPair in LevelMonsterLayoutXDB.db)
                {
                    LevelMonsterLayoutXDB db = dbPair.Value;
                    if (db.Mode == modeIndex && db.Stage == stageIndex)
                    {
                        LevelMonsterLayoutClient stageBattleLayoutClient = new LevelMonsterLayoutClient();
                        List<int> gearSlotIds = new List<int>();
                        List<int> skillLevels = new List<int>();

                        stageBattleLayoutClient.Mode = db.Mode;
                        stageBattleLayoutClient.Level = db.Level;
                        stageBattleLayoutClient.Stage = db.Stage;
                        stageBattleLayoutClient.Position = db.Position;
                        stageBattleLayoutClient.MonsterType = db.MonsterType;
                        stageBattleLayoutClient.MonsterLv = db.MonsterLv;

                        gearSlotIds.Add(db.GearSlot1);
                        gearSlotIds.Add(db.GearSlot2);
                        gearSlotIds.Add(db.GearSlot3);
                        gearSlotIds.Add(db.GearSlot4);
                        gearSlotIds.Add(db.GearSlot5);
                        gearSlotIds.Add(db.GearSlot6);
                        stageBattleLayoutClient.GearSlotList = gearSlotIds;

                        skillLevels.Add(db.SkillLv1);
                        skillLevels.Add(db.SkillLv2);
                        skillLevels.Add(db.SkillLv3);
                        stageBattleLayoutClient.SkillLvList = skillLevels;

                        stageBattleLayoutClient.SummonerType = db.SummonerType;
                        stageBattleLayoutClient.SummonerLv = db.SummonerLv;
                        stageBattleLayoutClient.SummonerArraySize = db.SummonerArraySize;
                        stageBattleLayoutClientList.Add(stageBattleLayoutClient);

                    }
                }
            }


            return stageBattleLayoutClientList;
        }

        /// <summary>
        /// Looks up by ObjectId and returns the first owned record with it, or null when there is
        /// none.
        /// </summary>
        public PlayerOwnedItem GetItemId(string itemObjectId)
        {
            IEnumerable<PlayerOwnedItem> playerOwnedItem = PlayerOwnedItemCollection.Datas.Where(item => item.ObjectId == itemObjectId);
            List<PlayerOwnedItem> playerOwnedItemList = playerOwnedItem.ToList();
            if (playerOwnedItemList.Count == 0)
            {
                return null;
            }
            return playerOwnedItemList[0];
        }

        /// <summary>
        /// Looks up by ItemId and returns the first owned record with it, or null when there is
        /// none.
        /// </summary>
        public PlayerOwnedItem GetItemObjectId(string itemId)
        {
            IEnumerable<PlayerOwnedItem> playerOwnedItem = PlayerOwnedItemCollection.Datas.Where(item => item.ItemId == itemId);
            List<PlayerOwnedItem> playerOwnedItemList = playerOwnedItem.ToList();
            if (playerOwnedItemList.Count == 0)
            {
                return null;
            }
            return playerOwnedItemList[0];
        }


        /// <summary>
        /// Returns the first post whose NewsId matches, or null.
        /// </summary>
        public PostNews GetNewsOverview(int newsId)
        {
            IEnumerable<PostNews> postNews = PostNewsCollection.Datas.Where(newsOverview => newsOverview.NewsId == newsId);
            List<PostNews> postNewsList = postNews.ToList();
            if (postNewsList.Count == 0)
            {
                return null;
            }
            return postNewsList[0];
        }

        /// <summary>
        /// Filters on FormationAssigned. This one and the next split the owned monsters into two
        /// lists with no overlap.
        /// </summary>
        public List<PlayerOwnedMonster> GetPlayerInFormationMonsterList()
        {
            IEnumerable<PlayerOwnedMonster> playerOwnedMonster = PlayerOwnedMonsterCollection.Datas.Where(monster => monster.FormationAssigned);
            List<PlayerOwnedMonster> playerOwnedMonsterList = playerOwnedMonster.ToList();
            return playerOwnedMonsterList;
        }

        public List<PlayerOwnedMonster> GetPlayerNotInFormationMonsterList()
        {
            IEnumerable<PlayerOwnedMonster> playerOwnedMonster = PlayerOwnedMonsterCollection.Datas.Where(monster => !monster.FormationAssigned);
            List<PlayerOwnedMonster> playerOwnedMonsterList = playerOwnedMonster.ToList();
            return playerOwnedMonsterList;
        }

        /// <summary>
        /// Matches exactly five digits starting with 1. For example, "10234" is gear, while "1023"
        /// and "20234" are not. The next three helpers do the same for leading 2, 3 and 4.
        /// </summary>
        private bool IsGear(string itemId)
        {
            string pattern = @"^[1]{1}[0-9]{4}$";
            bool isMatch = Regex.IsMatch(itemId, pattern);
            return isMatch;
        }

        private bool IsItem(string itemId)
        {
            string pattern = @"^[2]{1}[0-9]{4}$";
            bool isMatch = Regex.IsMatch(itemId, pattern);
            return isMatch;
        }

        private bool IsChest(string itemId)
        {
            string pattern = @"^[3]{1}[0-9]{4}$";
            bool isMatch = Regex.IsMatch(itemId, pattern);
            return isMatch;
        }

        private bool IsMaterial(string itemId)
        {
            string pattern = @"^[4]{1}[0-9]{4}$";
            bool isMatch = Regex.IsMatch(itemId, pattern);
            return isMatch;
        }

        public List<PlayerOwnedItem> GetPlayerOwnedGearList()
        {
            IEnumerable<PlayerOwnedItem> playerOwnedItem = PlayerOwnedItemCollection.Datas.Where(item => IsGear(item.ItemId));
            List<PlayerOwnedItem> playerOwnedItemList = playerOwnedItem.ToList();
            return playerOwnedItemList;
        }

        public List<PlayerOwnedItem> GetPlayerOwnedItemList()
        {
            IEnumerable<PlayerOwnedItem> playerOwnedItem = PlayerOwnedItemCollection.Datas.Where(item => IsItem(item.ItemId));
            List<PlayerOwnedItem> playerOwnedItemList = playerOwnedItem.ToList();
            return playerOwnedItemList;
        }

        public List<PlayerOwnedItem> GetPlayerOwnedChestList()
        {
            IEnumerable<PlayerOwnedItem> playerOwnedItem = PlayerOwnedItemCollection.Datas.Where(item => IsChest(item.ItemId));
            List<PlayerOwnedItem> playerOwnedItemList = playerOwnedItem.ToList();
            return playerOwnedItemList;
        }

        public List<PlayerOwnedItem> GetPlayerOwnedMaterialList()
        {
            IEnumerable<PlayerOwnedItem> playerOwnedItem = PlayerOwnedItemCollection.Datas.Where(item => IsMaterial(item.ItemId));
            List<PlayerOwnedItem> playerOwnedItemList = playerOwnedItem.ToList();
            return playerOwnedItemList;
        }

        /// <summary>
        /// Gear is counted by records, one per piece, so two records with id 10234 give 2. Other
        /// ids read Amount from the first matching record. With no record, the result is 0.
        /// </summary>
        public int GetPlayerOwnedItemCount(string itemId)
        {
            bool isGear = IsGear(itemId);
            int itemCount = 0;
            IEnumerable<PlayerOwnedItem> playerOwnedItem = PlayerOwnedItemCollection.Datas.Where(item => item.ItemId == itemId);
            List<PlayerOwnedItem> playerOwnedItemList = playerOwnedItem.ToList();
            if (isGear)
            {
                itemCount = playerOwnedItemList.Count;
            }
            else
            {
                if (playerOwnedItemList.Count > 0)
                {
                    itemCount = playerOwnedItemList[0].Amount;
                }
            }

            return itemCount;
        }

        /// <summary>
        /// Stage records for one level and mode, sorted by StageIndex.
        /// </summary>
        public List<PlayerStageRecord> GetPlayerStageRecordList(int levelIndex, int mode)
        {
            var playerStageRecord = PlayerStageRecordCollection.Datas.Where(stageRecord => stageRecord.LevelIndex == levelIndex && stageRecord.Mode == mode).OrderBy(stageRecord => stageRecord.StageIndex);
            return playerStageRecord.ToList();
        }

        /// <summary>
        /// Filters to a single stage but still returns a list, which may be empty or hold more than
        /// one record.
        /// </summary>
        public List<PlayerStageRecord> GetPlayerStageRecord(int levelIndex, int mode, int stageIndex)
        {
            var playerStageRecord = PlayerStageRecordCollection.Datas.Where(stageRecord => stageRecord.LevelIndex == levelIndex && stageRecord.Mode == mode && stageRecord.StageIndex == stageIndex).OrderBy(stageRecord => stageRecord.StageIndex);
            return playerStageRecord.ToList();
        }

        #endregion Up to Server

        #region Organize all collection

        private void OrganizeDataCollection()
        {
        }

        private void Organize_MonsterLevelStatus()
        {
        }

        #endregion Organize all collection
    }
}
