/*
 * Builds and refreshes the temple HUD's monster, skill, summoner and gear item collections from
 * player data held by DataManager, and forwards the player's temple actions back to DataManager.
 * Awake subscribes to DataManager's update events. Monster, item and summoner updates call
 * SetTemple, which resizes HudContext.MonsterInfos to the owned-monster count, refills every slot
 * through FillInData and may reselect a monster. Action methods such as AddGear, UseBook and
 * MonsterRename set monsterSwitch and monsterSwitchObjectId before calling DataManager, so the
 * refresh that follows reselects that monster. Item, monster and summoner ids are parsed as
 * integers, and single decimal digits of them are read as rank or kind.
 */
using System.Collections.Generic;
using UnityEngine;
using EZData;
using NordeLin.Data;
using NordeLin.ParseData.Player;
using NordeLin.Common;

namespace NordeLin
{
    public class TempleModel : MonoBehaviour
    {
        /// <summary>
        /// Every HUD read and write goes through this reference, so it must be assigned before any
        /// DataManager event reaches the handlers below.
        /// </summary>
        public TempleViewModel templeViewModel;
        /// <summary>
        /// Resolved once in Awake and used by every handler and action method; the class does not
        /// look it up again.
        /// </summary>
        private DataManager _cachedDataManager;
        /// <summary>
        /// Receives the index of the monster matched during the reselect step of SetTemple.
        /// </summary>
        private int monsterSwitchIndex;
        /// <summary>
        /// Six gear object ids stored by AddAllGearFirst and handed to DataManager by
        /// AddAllGearSecond, so the first call must come before the second.
        /// </summary>
        private string[] monsterSwitchGearObjectIds;
        /// <summary>
        /// Object id of the monster to select on the next refresh; SetTemple clears it to empty
        /// after a successful reselect.
        /// </summary>
        private string monsterSwitchObjectId;
        /// <summary>
        /// Basic monster id stored by UseBook and read later by MonsterLevelUp to look up level
        /// stats.
        /// </summary>
        private int monsterSwitchBasicId;
        /// <summary>
        /// Starts true so the first refresh selects a monster; action methods set it again, and
        /// SetTemple clears it only when at least one monster exists.
        /// </summary>
        private bool monsterSwitch = true;

        /// <summary>
        /// Shorthand for the view model's HUD context; a NullReferenceException follows if
        /// templeViewModel is unassigned.
        /// </summary>
        private TempleHudContext HudContext
        {
            get
            {
                return templeViewModel.HudContext;
            }
        }

        /// <summary>
        /// Live owned-monster collection whose Datas.Count decides how many monster slots SetTemple
        /// keeps.
        /// </summary>
        private NordeLin.Data.DataCollection<NordeLin.ParseData.Player.PlayerOwnedMonster> PlayerOwnedMonsterCollection
        {
            get
            {
                return _cachedDataManager.PlayerOwnedMonsterCollection;
            }
        }

        /// <summary>
        /// Unity calls this before any Start, so the subscriptions exist before the first data
        /// update; nothing is drawn here, so the HUD stays empty until one of the events fires.
        /// </summary>
        private void Awake()
        {
            // FindObjectOfType returns null when no DataManager is in the scene, and the
            // subscriptions below would then throw.
            _cachedDataManager = FindObjectOfType<DataManager>();
            _cachedDataManager.UnregisterWithDataManager += HandleUnregisterWithDataManager;
            _cachedDataManager.PlayerOwnedMonsterUpdated += HandlePlayerOwnedMonsterUpdated; // listen and update event
            _cachedDataManager.PlayerOwnedItemUpdated += HandlePlayerOwnedItemUpdated; // listen and update event
            _cachedDataManager.PlayerOwnedSummonerUpdated += HandlePlayerOwnedSummonerUpdated; // listen and update event
            _cachedDataManager.PlayerBuildingUpdated += HandlePlayerBuildingUpdated;
        }

        /// <summary>
        /// Removes all five handlers, this one included, so after DataManager raises this event the
        /// model stops reacting to further updates.
        /// </summary>
        private void HandleUnregisterWithDataManager(object sender, System.EventArgs e)
        {
            _cachedDataManager.UnregisterWithDataManager -= HandleUnregisterWithDataManager;
            _cachedDataManager.PlayerOwnedMonsterUpdated -= HandlePlayerOwnedMonsterUpdated; // listen and update event
            _cachedDataManager.PlayerOwnedItemUpdated -= HandlePlayerOwnedItemUpdated; // listen and update event
            _cachedDataManager.PlayerOwnedSummonerUpdated -= HandlePlayerOwnedSummonerUpdated; // listen and update event
            _cachedDataManager.PlayerBuildingUpdated -= HandlePlayerBuildingUpdated;
        }

        /// <summary>
        /// Any owned-monster change can alter counts, stats, gear and summoner data, so the whole
        /// temple is rebuilt instead of a single slot.
        /// </summary>
        private void HandlePlayerOwnedMonsterUpdated(object sender, System.EventArgs e)
        {
            // update
            SetTemple();
        }

        /// <summary>
        /// Item changes affect exp-book counts, gear candidates and upgrade shortages shown on
        /// every monster, so a full rebuild is done.
        /// </summary>
        private void HandlePlayerOwnedItemUpdated(object sender, System.EventArgs e)
        {
            // update
            SetTemple();
        }

        /// <summary>
        /// Summoner changes can move summoners between monsters, so every monster's summoner slots
        /// are refilled.
        /// </summary>
        private void HandlePlayerOwnedSummonerUpdated(object sender, System.EventArgs e)
        {
            // update
            SetTemple();
        }

        /// <summary>
        /// Building updates touch only the temple rank, not the monster lists.
        /// </summary>
        private void HandlePlayerBuildingUpdated(object sender, System.EventArgs e)
        {
            SetBuildingUnlock();
        }

        /// <summary>
        /// Copies the building's temple value into the HUD; it reads the DataManager's current
        /// building without null checks.
        /// </summary>
        private void SetBuildingUnlock()
        {
            PlayerBuilding playerBuilding = _cachedDataManager.PlayerBuilding;
            HudContext.TempleRank = playerBuilding.Temple;
        }

        /// <summary>
        /// Performs no setup; all wiring happens in Awake.
        /// </summary>
        public TempleModel()
        {

        }

        /// <summary>
        /// Rebuilds the monster list in a set order: resize the HUD collection to match the owned
        /// count, fill every slot, then, if requested, reselect a monster and notify PlayMaker.
        /// Example: 5 owned monsters and 3 slots gives +2, so two placeholders are added; 2 owned
        /// and 3 slots gives -1, so one slot is trimmed from the end.
        /// </summary>
        private void SetTemple()
        {
            Collection<MonsterInfoItem> monsterInfos = HudContext.MonsterInfos;
            int playerMonsterInfoCount = PlayerOwnedMonsterCollection.Datas.Count;
            int playerMonsterInfoToAddOrRemoveCount = playerMonsterInfoCount - monsterInfos.Count;

            if (playerMonsterInfoToAddOrRemoveCount != 0)
            {
                // The placeholders carry their nested skill, summoner and gear sub-items, which
                // FillInData addresses by index.
                AddOrRemoveMonsterInfoPlaceHolder(monsterInfos, playerMonsterInfoToAddOrRemoveCount);
            }

            // FillInData writes slot i by index, so the resize above has to happen first or
            // GetItem would run past the end.
            FillInData(monsterInfos);

            // select the first monster by default
            if (monsterSwitch)
            {
                // Falls back to index 0 when the stored object id is empty or matches no slot.
                int visibleIndex = 0;

                if (monsterInfos.Count > 0)
                {
                    // The loop does not break, so if two slots carried the same object id the
                    // later one would be chosen.
                    for (int i = 0; i < monsterInfos.Count; i++)
                    {
                        MonsterInfoItem monsterInfoItem = monsterInfos.GetItem(i);
                        if (monsterInfoItem.ObjectId == monsterSwitchObjectId)
                        {
                            visibleIndex = i;
                            monsterSwitchIndex = i;
                        }
                    }

                    // Selection happens after FillInData, so the selected slot already holds the
                    // fresh data.
                    HudContext.MonsterInfos.SelectItem(visibleIndex);

                    // The index is placed in PlayMaker's shared event data before the broadcast,
                    // so FSMs receiving the event can read which monster was chosen.
                    HutongGames.PlayMaker.Fsm.EventData.IntData = visibleIndex;

                    PlayMakerFSM.BroadcastEvent("[G] HUD/ Preparation/ Toggle/ TempleMonster");

                    // Reached only when there is at least one monster; with an empty list the flag
                    // stays set and the next refresh tries again.
                    monsterSwitch = false;
                    monsterSwitchObjectId = string.Empty;
                }
            }
        }

        /// <summary>
        /// Fills HudContext.GearInfos with the unequipped gear that fits slot gearKindIndex of the
        /// given monster. The gear kind is the hundreds digit of the item id: slot 0 takes kind 3,
        /// slot 1 kind 5, slot 2 kind 4, slots 3 and 5 both kind 1, slot 4 kind 2. Example: item id
        /// 23415 gives 23415/100 = 234 and 234 % 10 = 4, so it is listed only for slot 2.
        /// </summary>
        public void SetTempleGear(int gearKindIndex, string monsterObjectId)
        {
            List<PlayerOwnedItem> ownedGearListNotFilt = _cachedDataManager.GetPlayerOwnedGearList();
            List<PlayerOwnedItem> ownedGearList = new List<PlayerOwnedItem>();
            foreach (var gear in ownedGearListNotFilt)
            {
                string gearId = gear.ItemId;
                // Convert.ToInt32 throws FormatException on a non-numeric id, which would abort
                // the whole refresh.
                int gearIdIntType = System.Convert.ToInt32(gearId);
                int gearKindId = gearIdIntType / 100 % 10;

                bool equip = gear.Equipped;

                // Gear already worn by any monster is left out of the candidate list.
                if (equip == false)
                {
                    if (gearKindIndex == 0 && gearKindId == 3)
                    {
                        ownedGearList.Add(gear);
                    }
                    else if (gearKindIndex == 1 && gearKindId == 5)
                    {
                        ownedGearList.Add(gear);
                    }
                    else if (gearKindIndex == 2 && gearKindId == 4)
                    {
                        ownedGearList.Add(gear);
                    }
                    else if (gearKindIndex == 3 || gearKindIndex == 5)
                    {
                        if (gearKindId == 1)
                        {
                            ownedGearList.Add(gear);
                        }
                    }
                    else if (gearKindIndex == 4 && gearKindId == 2)
                    {
                        ownedGearList.Add(gear);
                    }
                }
            }

            // Stays empty when there are no candidates, since SortGear is skipped for an empty
            // list.
            List<PlayerOwnedItem> ownedGearListSort = new List<PlayerOwnedItem>();
            if (ownedGearList.Count > 0)
            {
                // SortGear orders by rank from 5 down to 1 and leaves out items whose rank digit
                // is outside 1 to 5.
                ownedGearListSort = SortGear(ownedGearList);
            }

            // Records in PlayerPrefs whether any candidate exists for this slot, 1 or 0; the else
            // branch covers the only other possible count.
            if (ownedGearListSort.Count > 0)
            {
                PlayerPrefs.SetInt("HaveThisGear", 1);
            }
            else if (ownedGearListSort.Count == 0)
            {
                PlayerPrefs.SetInt("HaveThisGear", 0);
            }

            Collection<MonsterGearItem> gearInfos = HudContext.GearInfos;
            int playerGearInfoCount = ownedGearListSort.Count;
            // Same resize-then-fill pattern as SetTemple, so FillInGearData can address gearInfos
            // by the candidate index.
            int playerGearInfoToAddOrRemoveCount = playerGearInfoCount - gearInfos.Count;
            if (playerGearInfoToAddOrRemoveCount != 0)
            {
                AddOrRemoveGearInfoPlaceHolder(gearInfos, playerGearInfoToAddOrRemoveCount);
            }

            FillInGearData(ownedGearListSort, gearInfos, monsterObjectId, gearKindIndex);
        }

        /// <summary>
        /// A positive count appends that many blank gear items; a negative count removes that many
        /// from the end. Removal happens only if the collection holds at least that many items;
        /// otherwise nothing is removed. A zero count takes the removal branch and removes nothing.
        /// </summary>
        private void AddOrRemoveGearInfoPlaceHolder(Collection<MonsterGearItem> gearInfos, int count)
        {
            if (count > 0)
            {
                for (int i = 0; i < count; i++)
                {
                    MonsterGearItem gearInfoItem = new MonsterGearItem();
                    gearInfos.Add(gearInfoItem);
                }
            }
            else
            {
                int removeCount = Mathf.Abs(count);
                int gearInfoCount = gearInfos.Count;
                if (gearInfoCount >= removeCount)
                {
                    for (int i = 0; i < removeCount; i++)
                    {
                        // The argument is recomputed as the last index on every pass, so items are
                        // removed from the tail.
                        gearInfos.Remove(gearInfos.Count - 1);
                    }
                }
            }
        }

        /// <summary>
        /// Adds or trims monster slots like AddOrRemoveGearInfoPlaceHolder. Each new slot is given
        /// three skill items, three summoner items and six gear items, which FillInData reads by
        /// index for j below 3 and j below 6, so those counts must match the loops there.
        /// </summary>
        private void AddOrRemoveMonsterInfoPlaceHolder(Collection<MonsterInfoItem> monsterInfos, int count)
        {
            if (count > 0)
            {
                for (int i = 0; i < count; i++)
                {
                    MonsterInfoItem monsterInfoItem = new MonsterInfoItem();
                    monsterInfos.Add(monsterInfoItem);

                    Collection<MonsterSkillItem> monsterSkillItems = monsterInfoItem.Skills;
                    Collection<SummonerInfoItem> monsterSummonerInfoItems = monsterInfoItem.SummonerInfos;

                    for (int j = 0; j < 3; j++)
                    {
                        MonsterSkillItem monsterSkillItem = new MonsterSkillItem();
                        monsterSkillItems.Add(monsterSkillItem);

                        SummonerInfoItem monsterSummonerInfoItem = new SummonerInfoItem();
                        monsterSummonerInfoItems.Add(monsterSummonerInfoItem);
                    }

                    Collection<MonsterGearItem> monsterGearItems = monsterInfoItem.Gears;
                    for (int j = 0; j < 6; j++)
                    {
                        MonsterGearItem monsterGearItem = new MonsterGearItem();
                        monsterGearItems.Add(monsterGearItem);
                    }
                }
            }
            else
            {
                // Trimming removes whole monster slots, their nested sub-items with them.
                int removeCount = Mathf.Abs(count);
                int monsterInfoCount = monsterInfos.Count;
                if (monsterInfoCount >= removeCount)
                {
                    for (int i = 0; i < removeCount; i++)
                    {
                        monsterInfos.Remove(monsterInfos.Count - 1);
                    }
                }
            }
        }

        /// <summary>
        /// Writes display data for every candidate gear and, when the monster already wears gear in
        /// that slot, the stat differences against it. Example: a candidate with attack 120 against
        /// worn attack 90 gives "(+30)" in green; an equal value gives an empty string and the
        /// neutral grey.
        /// </summary>
        private void FillInGearData(List<PlayerOwnedItem> ownedGearList, Collection<MonsterGearItem> gearInfos, string monsterObjectId, int gearKindIndex)
        {
            string usingGearObjectId = string.Empty;
            Collection<MonsterInfoItem> monsterInfos = HudContext.MonsterInfos;
            // Looks the worn gear up in the HUD's monster slots rather than in DataManager, so it
            // depends on FillInData having run for the current data.
            for (int i = 0; i < monsterInfos.Count; i++)
            {
                MonsterInfoItem monsterInfoItem = monsterInfos.GetItem(i);
                // The break is inside the non-empty check, so an empty slot on the matching
                // monster lets the scan run on through the rest of the list.
                if (monsterInfoItem.ObjectId == monsterObjectId)
                {
                    MonsterGearItem monsterGearItem = monsterInfoItem.Gears.GetItem(gearKindIndex);
                    if (monsterGearItem.GearObjectId != string.Empty)
                    {
                        usingGearObjectId = monsterGearItem.GearObjectId;
                        break;
                    }
                }
            }

            // A default ItemClient is kept when nothing is worn, but it is read only when
            // something is worn.
            ItemClient usingItemClient = new ItemClient();
            if (usingGearObjectId != string.Empty)
            {
                // Converts the worn gear's object id to its item id, then to the static item data
                // used for the comparison.
                string usingGearId = _cachedDataManager.GetItemId(usingGearObjectId).ItemId;
                int usingItemId = System.Convert.ToInt32(usingGearId);
                usingItemClient = _cachedDataManager.GetItemAll(usingItemId);
            }

            for (int i = 0; i < ownedGearList.Count; i++)
            {
                PlayerOwnedItem ownedGear = ownedGearList[i];
                // The caller sized gearInfos to ownedGearList.Count, so index i is in range.
                MonsterGearItem gearInfoItem = gearInfos.GetItem(i);
                
                string itemId = ownedGear.ItemId;
                int itemIdIntType = System.Convert.ToInt32(itemId);
                ItemClient itemClient = _cachedDataManager.GetItemAll(itemIdIntType);

                // Rank is the thousands digit of the item id: 23415 / 1000 = 23, and 23 % 10 = 3.
                int itemRank = itemIdIntType / 1000 % 10;

                gearInfoItem.MonsterObjectId = monsterObjectId;
                gearInfoItem.GearObjectId = ownedGear.ObjectId;
                gearInfoItem.Name = itemClient.ItemDisplayName;
                // Name colour, rank star atlas and frame all come from the same thousands digit,
                // so they stay consistent for one item.
                gearInfoItem.NameColor = GetColorAccordingToRank(itemRank);
                gearInfoItem.RankAtlasName = GetRankAtlasNameAccordingToRank(itemRank);
                gearInfoItem.IconAtlasName = itemClient.AtlasName;
                gearInfoItem.IconFrameAtlasName = GetGearIconFrameAtlasNameAccordingToGearId(itemId);
                // Zero or negative stats are shown as "----" rather than a number.
                gearInfoItem.Hp = GetGearPropertyIsZero(itemClient.HpValue);
                gearInfoItem.Attack = GetGearPropertyIsZero(itemClient.AttackValue);
                gearInfoItem.Defense = GetGearPropertyIsZero(itemClient.DefenseValue);
                gearInfoItem.Luck = GetGearPropertyIsZero(itemClient.LuckValue);
                gearInfoItem.Dodge = GetGearPropertyIsZero(itemClient.DodgeValue);

                if (usingGearObjectId != string.Empty)
                {
                    // The difference is candidate minus worn, so positive means the candidate is
                    // better; zero produces an empty string.
                    gearInfoItem.HpDifferent = GetGearPropertyByDifferent(itemClient.HpValue - usingItemClient.HpValue);
                    gearInfoItem.AttackDifferent = GetGearPropertyByDifferent(itemClient.AttackValue - usingItemClient.AttackValue);
                    gearInfoItem.DefenseDifferent = GetGearPropertyByDifferent(itemClient.DefenseValue - usingItemClient.DefenseValue);
                    gearInfoItem.LuckDifferent = GetGearPropertyByDifferent(itemClient.LuckValue - usingItemClient.LuckValue);
                    gearInfoItem.DodgeDifferent = GetGearPropertyByDifferent(itemClient.DodgeValue - usingItemClient.DodgeValue);

                    gearInfoItem.HpDifferentColor = GetStatusColorByGear(itemClient.HpValue - usingItemClient.HpValue);
                    gearInfoItem.AttackDifferentColor = GetStatusColorByGear(itemClient.AttackValue - usingItemClient.AttackValue);
                    gearInfoItem.DefenseDifferentColor = GetStatusColorByGear(itemClient.DefenseValue - usingItemClient.DefenseValue);
                    gearInfoItem.LuckDifferentColor = GetStatusColorByGear(itemClient.LuckValue - usingItemClient.LuckValue);
                    gearInfoItem.DodgeDifferentColor = GetStatusColorByGear(itemClient.DodgeValue - usingItemClient.DodgeValue);

                }
                else
                {
                    // Only the difference texts are cleared here; the difference colours keep
                    // whatever the reused item held before.
                    gearInfoItem.HpDifferent = string.Empty;
                    gearInfoItem.AttackDifferent = string.Empty;
                    gearInfoItem.DefenseDifferent = string.Empty;
                    gearInfoItem.LuckDifferent = string.Empty;
                    gearInfoItem.DodgeDifferent = string.Empty;
                }

                // GearKind is the hundreds digit of the item id, the same digit SetTempleGear
                // filtered on.
                gearInfoItem.GearKind = GetGearKind(itemId);
                gearInfoItem.GearIndex = gearKindIndex;
                // Back-reference so the HUD item can call public methods on this model.
                gearInfoItem.Model = this;
            }
        }

        /// <summary>
        /// Fills every monster slot. Owned monsters are ordered with the in-formation list first
        /// and the rest after it, each sorted by SortMonster, and the combined order decides the
        /// slot index. For each monster it then fills base info, exp, exp books, three skills,
        /// three summoners and six gear slots, adds worn gear stats to the monster's totals, and
        /// colours each total against the base stat.
        /// </summary>
        private void FillInData(Collection<MonsterInfoItem> monsterInfos)
        {
            List<PlayerOwnedMonster> ownedMonsterList = new List<PlayerOwnedMonster>();

            List<PlayerOwnedMonster> ownedMonsterInFormation = _cachedDataManager.GetPlayerInFormationMonsterList();
            List<PlayerOwnedMonster> ownedMonsterNotInFormation = _cachedDataManager.GetPlayerNotInFormationMonsterList();

            List<PlayerOwnedMonster> ownedMonsterInFormationSort = new List<PlayerOwnedMonster>();
            List<PlayerOwnedMonster> ownedMonsterNotInFormationSort = new List<PlayerOwnedMonster>();
            
            // SortMonster reads element 0, so it is only called on non-empty lists.
            if (ownedMonsterInFormation.Count > 0)
            {
                ownedMonsterInFormationSort = SortMonster(ownedMonsterInFormation);
            }

            if (ownedMonsterNotInFormation.Count > 0)
            {
                ownedMonsterNotInFormationSort = SortMonster(ownedMonsterNotInFormation);
            }

            foreach (var monster in ownedMonsterInFormationSort)
            {
                ownedMonsterList.Add(monster);
            }

            foreach (var monster in ownedMonsterNotInFormationSort)
            {
                ownedMonsterList.Add(monster);
            }

            // Slot i is taken from monsterInfos, which SetTemple sized from
            // PlayerOwnedMonsterCollection; the two formation lists together must not hold more
            // monsters than that.
            for (int i = 0; i < ownedMonsterList.Count; i++)
            {
                PlayerOwnedMonster ownedMonster = ownedMonsterList[i];
                MonsterInfoItem monsterInfoItem = monsterInfos.GetItem(i);

                // get monster basic & ability data
                string basicMonsterId = ownedMonster.BasicMonsterId;
                // The parsed basic monster id serves as the lookup key for ability and
                // level-status tables and as the rank source.
                int basicMonsterIdIntType = System.Convert.ToInt32(basicMonsterId);
                MonsterAbilityClient monsterAbility = _cachedDataManager.GetMonsterAbilityAll(basicMonsterIdIntType);

                // The last digit of the basic monster id is the rank; an id ending in 4 gives rank
                // 4.
                int monsterRank = basicMonsterIdIntType % 10;

                // get monster leve upgrade exp
                int monsterToNextLevelExp = _cachedDataManager.GetMonsterLevelUpgradeExpAll(ownedMonster.BasicLevel);

                // = 1500 monster level status
                MonsterLevelStatus monsterLevelStatus = _cachedDataManager.GetMonsterLevelStatusAll(basicMonsterIdIntType, ownedMonster.BasicLevel);

                // = 1510 player basic data
                PlayerBasic playerBasic = _cachedDataManager.PlayerBasic;
                HudContext.PrestigeLevel = _cachedDataManager.PlayerBasic.Level; // update prestige level when update player monster, prevent level up outside temple

                // Summoner group cap from player level: below 30 gives 1, 30 to 59 gives 2, 60 and
                // above gives 3. Example: level 45 gives 2.
                if (playerBasic.Level < 30)
                {
                    monsterInfoItem.MaxSummonerGroupAmount = 1;
                }
                else if (playerBasic.Level >= 30 && playerBasic.Level < 60)
                {
                    monsterInfoItem.MaxSummonerGroupAmount = 2;
                }
                else if (playerBasic.Level >= 60)
                {
                    monsterInfoItem.MaxSummonerGroupAmount = 3;
                }

                monsterInfoItem.MonsterId = basicMonsterIdIntType;
                monsterInfoItem.ObjectId = ownedMonster.ObjectId;
                monsterInfoItem.Name = monsterAbility.MainDisplayName;
                monsterInfoItem.NameColor = GetColorAccordingToRank(monsterRank);
                monsterInfoItem.SubTitle = ownedMonster.SubName;
                monsterInfoItem.WinCount = ownedMonster.WinCount;
                monsterInfoItem.Assigned = ownedMonster.FormationAssigned;
                monsterInfoItem.Level = ownedMonster.BasicLevel;
                // Slots are reused across refreshes, so the captain flag is reset before Mark is
                // checked.
                monsterInfoItem.IsCaptain = false;

                if (ownedMonster.Mark == 1)
                {
                    monsterInfoItem.IsCaptain = true;
                }

                monsterInfoItem.Rank = monsterRank; // 1-5
                monsterInfoItem.RankAtlasName = GetRankAtlasNameAccordingToRank(monsterRank); // "Rank Star_01" ~ "Rank Star_05"

                // At level 1 the bar is raw exp over the first threshold. Above level 1 the bar
                // measures only the part inside the current level, while CurrentExp and
                // ToNextLevelExp still show totals. Example: thresholds 200 for the previous level
                // and 300 for this one, with 250 exp, give (250-200)/(300-200) = 0.5.
                if (ownedMonster.BasicLevel == 1)
                {
                    int currentExp = ownedMonster.BasicExp;
                    int toNextLevelExp = monsterToNextLevelExp;
                    // Float division, so a zero threshold yields infinity or NaN instead of an
                    // exception.
                    float expPercentage = (float)currentExp / (float)toNextLevelExp;

                    monsterInfoItem.CurrentExp = currentExp; // for placeholder, init value
                    monsterInfoItem.ToNextLevelExp = toNextLevelExp; // for placeholder, init value
                    monsterInfoItem.ExpPercentage = expPercentage; // for placeholder, init value
                }
                else
                {
                    int lastLevelExp = _cachedDataManager.GetMonsterLevelUpgradeExpAll(ownedMonster.BasicLevel - 1);
                    int currentExp = ownedMonster.BasicExp - lastLevelExp;
                    int toNextLevelExp = monsterToNextLevelExp - lastLevelExp;

                    monsterInfoItem.CurrentExp = ownedMonster.BasicExp; // for placeholder, init value
                    monsterInfoItem.ToNextLevelExp = monsterToNextLevelExp; // for placeholder, init value
                    monsterInfoItem.ExpPercentage = (float)currentExp / (float)toNextLevelExp;
                }

                monsterInfoItem.IconAtlasName = monsterAbility.IconSpriteName; // "Monster Icon_CerberusRank4" ~ "Monster Icon_CerberusRank5"
                monsterInfoItem.ProfileAtlasName = monsterAbility.ProfileSpriteName; // "Monster Profile_CerberusRank4" ~ "Monster Profile_CerberusRank5"
                monsterInfoItem.AttackTypeAtlasName = monsterAbility.AttackTypeSpriteName; // "Attack Type_Phys" ~ "Attack Type_Mag"
                monsterInfoItem.RaceAtlasName = monsterAbility.RaceTypeSpriteName; // "Race Type_Lord" ~ "Race Type_Inferorealm"

                // Base stats for the current level; worn gear values are added to these further
                // down, and the stat colours compare the final totals with these bases.
                monsterInfoItem.Hp = monsterLevelStatus.Hp; // 1500
                monsterInfoItem.Attack = monsterLevelStatus.Attack; // 1500
                monsterInfoItem.Defense = monsterLevelStatus.Defense; // 1500
                monsterInfoItem.Luck = monsterLevelStatus.Luck; // 1500
                monsterInfoItem.Dodge = monsterLevelStatus.Dodge; // 1500

                // True when any owned gear is unequipped, whatever its kind; it does not check
                // that the gear fits an empty slot of this monster.
                monsterInfoItem.CanAddAllGear = false;
                List<PlayerOwnedItem> ownedGearList = _cachedDataManager.GetPlayerOwnedGearList();
                if (ownedGearList.Count > 0)
                {
                    for (int k = 0; k < ownedGearList.Count; k++)
                    {
                        if (ownedGearList[k].Equipped == false)
                        {
                            monsterInfoItem.CanAddAllGear = true;
                            break;
                        }
                    }
                }

                // One pass per exp book kind, each with its own item id, storing the owned count
                // and, when any are owned, one owned object id.
                for (int itemCountIndex = 0; itemCountIndex < 3; itemCountIndex++)
                {
                    List<PlayerOwnedItem> ownedItemList = _cachedDataManager.GetPlayerOwnedItemList();
                    if (itemCountIndex == 0)
                    {
                        monsterInfoItem.IncreaseExpItem01 = _cachedDataManager.GetPlayerOwnedItemCount("27110");
                        // The object id is written only when the count is positive, so after the
                        // count drops to zero the slot keeps the id from an earlier refresh.
                        if (monsterInfoItem.IncreaseExpItem01 > 0)
                        {
                            monsterInfoItem.ExpBookObjectId1 = _cachedDataManager.GetItemObjectId("27110").ObjectId;
                        }
                    }
                    else if (itemCountIndex == 1)
                    {
                        monsterInfoItem.IncreaseExpItem02 = _cachedDataManager.GetPlayerOwnedItemCount("27210");
                        if (monsterInfoItem.IncreaseExpItem02 > 0)
                        {
                            monsterInfoItem.ExpBookObjectId2 = _cachedDataManager.GetItemObjectId("27210").ObjectId;
                        }
                    }
                    else if (itemCountIndex == 2)
                    {
                        monsterInfoItem.IncreaseExpItem03 = _cachedDataManager.GetPlayerOwnedItemCount("27310");
                        if (monsterInfoItem.IncreaseExpItem03 > 0)
                        {
                            monsterInfoItem.ExpBookObjectId3 = _cachedDataManager.GetItemObjectId("27310").ObjectId;
                        }
                    }
                }

                // get owned monster skill value
                var ownedMonsterSkillValue = ownedMonster.Skill.Values; // = skill index value

                // Three skill slots; a skill id of 0 in the ability's list marks an empty slot.
                for (int j = 0; j < 3; j++)
                {
                    MonsterSkillItem monsterSkillItem = monsterInfoItem.Skills.GetItem(j);
                    // get monseter skill id
                    List<int> monsterSkillIdList = monsterAbility.SkillIDList; // originalSkillId
                    // SkillIDList needs at least three entries, or indexing throws.
                    int skillId = monsterSkillIdList[j];

                    var monsterSkillKey = ownedMonster.Skill.Keys; // skill category
                    var monsterSkillValue = ownedMonster.Skill.Values; // skill index
                    if (skillId != 0)
                    {
                        // Level defaults to 1 when the skill dictionary is empty; otherwise the
                        // loop leaves value[j] of the last entry enumerated.
                        int currentIndex = 1;
                        foreach (var value in ownedMonsterSkillValue)
                        {
                            currentIndex = value[j];
                        }

                        MonsterSkillInfoClient monsterSkillInfo = _cachedDataManager.GetMonsterSkillInfoAll(skillId);
                        monsterSkillItem.IconAtlasName = monsterSkillInfo.IconSpriteName;
                        monsterSkillItem.Name = monsterSkillInfo.DisplayName;
                        monsterSkillItem.Level = currentIndex;
                        monsterSkillItem.LevelNext = currentIndex + 1;
                        monsterSkillItem.HasSkill = true;

                        // The upgrade cost row is looked up by the current skill level alone, so
                        // every skill at the same level shares one cost.
                        MonsterSkillUpgradeClient monsterSkillUpgrade = _cachedDataManager.GetMonsterSkillUpgradeAll(currentIndex);
                        int itemId = monsterSkillUpgrade.Requirement1ID;
                        List<PlayerOwnedItem> ownedItems = _cachedDataManager.GetPlayerOwnedItemList();
                        int ownAmount = _cachedDataManager.GetPlayerOwnedItemCount(itemId.ToString());
                        // A positive value is the shortage. Example: need 5, own 2 gives lack 3,
                        // and CrystalNeed becomes the item's purchase price times 3.
                        int lackAmount = monsterSkillUpgrade.Requirement1Amount - ownAmount;

                        MonsterSkillAbilityClient monsterSkillAbility = _cachedDataManager.GetMonsterSkillAbilityAll(skillId, currentIndex);
                        monsterSkillItem.Description = monsterSkillAbility.DescriptionCurrent;
                        monsterSkillItem.UpgradeDescription = monsterSkillAbility.DescriptionUpgrade;

                        monsterSkillItem.CanLevelUp = monsterSkillUpgrade.Enable;

                        // If several owned entries share the item id, the last one's object id is
                        // kept.
                        foreach (var item in ownedItems)
                        {
                            if (item.ItemId == itemId.ToString())
                            {
                                monsterSkillItem.ItemObjectId = item.ObjectId;
                            }
                        }
                        ItemClient itemClient = _cachedDataManager.GetItemAll(itemId);
                        monsterSkillItem.ItemIconAtlasName = itemClient.AtlasName;
                        monsterSkillItem.ItemOwnAmount = ownAmount;
                        monsterSkillItem.ItemNeedAmount = monsterSkillUpgrade.Requirement1Amount;
                        monsterSkillItem.GoldNeed = monsterSkillUpgrade.Requirement2Amount;

                        if (lackAmount > 0)
                        {
                            monsterSkillItem.IsItemLack = true;

                            int crystalNeed = itemClient.PurchasePrice;
                            monsterSkillItem.ItemItemId = itemId.ToString();
                            monsterSkillItem.ItemLackAmount = lackAmount;
                            monsterSkillItem.CrystalNeed = crystalNeed * lackAmount;
                        }
                        else
                        {
                            // ItemLackAmount and CrystalNeed keep their previous values when
                            // nothing is lacking.
                            monsterSkillItem.IsItemLack = false;
                        }
                    }
                    else
                    {
                        monsterSkillItem.HasSkill = false;
                    }

                    // Identity fields are set whether or not the slot has a skill, so clicks on
                    // any slot can be routed back.
                    monsterSkillItem.MonsterObjectId = ownedMonster.ObjectId;
                    monsterSkillItem.SkillIndex = j;
                    monsterSkillItem.MonsterIndex = i;
                    monsterSkillItem.Model = this;
                }

                List<PlayerOwnedSummoner> ownedSummoners = _cachedDataManager.PlayerOwnedSummonerCollection.Datas;
                // Reset before the summoner loop; each matched slot writes its slot number 1, 2 or
                // 3, and since slots run in order the result is the highest matched slot.
                monsterInfoItem.CurrentSummonerGroupAmount = 0;
                for (int j = 0; j < 3; j++)
                {
                    SummonerInfoItem summonerInfoItem = monsterInfoItem.SummonerInfos.GetItem(j);
                    
                    int playerLevel = playerBasic.Level;
                    var legionClient = _cachedDataManager.GetLegionAll(playerLevel);
                    // The summoner level cap comes from the player's level, not from the summoner.
                    int summonerLevelLimit = legionClient.SummonerLevelLimit;

                    // producer random data
                    int randomAmount = UnityEngine.Random.Range(1, 11);
                    // Random defaults for a slot the monster has no summoner in: amount 1 to 10,
                    // level 1 up to the cap, rank 1 to 5, with the upper bound exclusive in
                    // Random.Range(int, int). They are redrawn on every refresh.
                    int randomLevel = UnityEngine.Random.Range(1, summonerLevelLimit + 1);
                    int randomRank = UnityEngine.Random.Range(1, 6);

                    // Gives 1, 3, 5 for slots 0, 1, 2, so the default ids are "101", "401" and
                    // "701".
                    int kindIndex = j * 2 + 1;
                    string summonerId = GetSummonerId(kindIndex);

                    string singleSummonerObjectId = string.Empty;
                    summonerInfoItem.LinkWithMonster = false;
                    foreach (var summoner in ownedSummoners)
                    {
                        string ownedSummonerId = summoner.SummonerId;
                        int ownedSummonerIdIntType = System.Convert.ToInt32(ownedSummonerId); // ex: "111"
                        int summonerKindId = ownedSummonerIdIntType / 100; // 1
                        int summonerRank = ownedSummonerIdIntType % 10; // "Summoner Icon_ClericRank3"

                        // Slot 0 takes kind 1, slot 1 kind 4 and slot 2 kind 7, matching the
                        // hundreds digit of the defaults above; with several matches the last one
                        // wins.
                        if (j == 0)
                        {
                            // The summoner must be attached to this monster's object id as well as
                            // be of the slot's kind.
                            if (summoner.MonsterId == monsterInfoItem.ObjectId && summonerKindId == 1)
                            {
                                summonerId = summoner.SummonerId;
                                randomLevel = summoner.Level;
                                randomAmount = summoner.Amount;
                                randomRank = summonerRank;
                                singleSummonerObjectId = summoner.ObjectId;
                                summonerInfoItem.LinkWithMonster = summoner.LinkedWithMonster;

                                monsterInfoItem.CurrentSummonerGroupAmount = 1;
                            }
                        }
                        else if (j == 1)
                        {
                            if (summoner.MonsterId == monsterInfoItem.ObjectId && summonerKindId == 4)
                            {
                                summonerId = summoner.SummonerId;
                                randomLevel = summoner.Level;
                                randomAmount = summoner.Amount;
                                randomRank = summonerRank;
                                singleSummonerObjectId = summoner.ObjectId;
                                summonerInfoItem.LinkWithMonster = summoner.LinkedWithMonster;

                                monsterInfoItem.CurrentSummonerGroupAmount = 2;
                            }
                        }
                        else if (j == 2)
                        {
                            if (summoner.MonsterId == monsterInfoItem.ObjectId && summonerKindId == 7)
                            {
                                summonerId = summoner.SummonerId;
                                randomLevel = summoner.Level;
                                randomAmount = summoner.Amount;
                                randomRank = summonerRank;
                                singleSummonerObjectId = summoner.ObjectId;
                                summonerInfoItem.LinkWithMonster = summoner.LinkedWithMonster;

                                monsterInfoItem.CurrentSummonerGroupAmount = 3;
                            }
                        }
                    }

                    // = 1500 monster level up to Level
                    int summonerIdIntType = System.Convert.ToInt32(summonerId);
                    // Stats at the current and next level feed the upgrade deltas below.
                    SummonerLevelStatus summonerLevelStatus = _cachedDataManager.GetSummonerLevelStatusAll(summonerIdIntType, randomLevel);
                    SummonerLevelStatus summonerLevelStatusNext = _cachedDataManager.GetSummonerLevelStatusAll(summonerIdIntType, randomLevel + 1);

                    // = 1500 original summoner ability
                    SummonerAbilityClient summonerAbility = _cachedDataManager.GetSummonerAbilityAll(summonerIdIntType);

                    // Empty when the monster owns no summoner in this slot, which marks the slot
                    // as showing random placeholder values.
                    summonerInfoItem.SummonerObjectId = singleSummonerObjectId;
                    summonerInfoItem.SummonerId = summonerId; // 100 ~ 700
                    summonerInfoItem.Name = summonerAbility.DescriptionEnglish;
                    summonerInfoItem.Rank = randomRank; // 1-5
                    summonerInfoItem.NameColor = GetColorAccordingToRank(randomRank);
                    summonerInfoItem.RankAtlasName = GetRankAtlasNameAccordingToRank(randomRank);
                    summonerInfoItem.IconAtlasName = summonerAbility.IconAtlasName; // "Summoner Icon_ClericRank1" ~ "Summoner Icon_WarlockRank3"
                    summonerInfoItem.Level = randomLevel;
                    summonerInfoItem.LevelNext = randomLevel + 1;
                    summonerInfoItem.Amount = randomAmount;
                    summonerInfoItem.AmountNext = randomAmount + 1;
                    summonerInfoItem.Hp = summonerLevelStatus.Hp;
                    summonerInfoItem.Mp = summonerLevelStatus.Mp;
                    summonerInfoItem.Defense = summonerLevelStatus.Defense;
                    summonerInfoItem.ProfileAtlasName = summonerAbility.ProfileAtlasName; // "Summoner Profile_ClericRank1" ~ "Summoner Profile_WarlockRank3"

                    // Level-up data is filled only below the cap. The gold shown is the difference
                    // between the two costs; for example, costs of 500 at level 3 and 800 at level
                    // 4 give 300.
                    if (randomLevel < summonerLevelLimit)
                    {
                        int upgradeGoldOriginal = _cachedDataManager.GetSummonerLevelUpgradeGoldAll(randomLevel); // current level need gold
                        int upgradeGoldAfterUpgrade = _cachedDataManager.GetSummonerLevelUpgradeGoldAll(randomLevel + 1); // after upgrade need gold
                        summonerInfoItem.GoldNeedUpgrade = upgradeGoldAfterUpgrade - upgradeGoldOriginal;

                        // LevelMax is the highest level the player's current gold can reach in one
                        // go, from GetSummonerUpgradeMaxLevel.
                        summonerInfoItem.LevelMax = GetSummonerUpgradeMaxLevel(randomLevel, summonerLevelLimit, playerBasic.Gold);
                        summonerInfoItem.HpAdd = summonerLevelStatusNext.Hp - summonerLevelStatus.Hp;
                        summonerInfoItem.MpAdd = summonerLevelStatusNext.Mp - summonerLevelStatus.Mp;
                        summonerInfoItem.DefenseAdd = summonerLevelStatusNext.Defense - summonerLevelStatus.Defense;
                        summonerInfoItem.CanLevelUp = true;
                    }
                    else
                    {
                        // At the cap the gold and stat-gain fields are not rewritten and keep
                        // their earlier values.
                        summonerInfoItem.CanLevelUp = false;
                    }

                    // Amounts below 10 can still be raised; the requirement row is keyed by
                    // summoner id and current amount.
                    if (randomAmount < 10)
                    {
                        // = 1510 3500 upgrade data (current amount)
                        SummonerArrayUpgradeClient summonerArrayUpgrade = _cachedDataManager.GetSummonerArrayUpgradeAll(summonerIdIntType, randomAmount); // get current need data
                        int itemId = summonerArrayUpgrade.Requirement1ID; // itemId
                        int ownAmount = _cachedDataManager.GetPlayerOwnedItemCount(itemId.ToString()); // get owned amount
                        int lackAmount = summonerArrayUpgrade.Requirement1Amount - ownAmount;

                        List<PlayerOwnedItem> ownedItems = _cachedDataManager.GetPlayerOwnedItemList();
                        foreach (var item in ownedItems)
                        {
                            if (item.ItemId == itemId.ToString())
                            {
                                // The last owned entry with a matching item id supplies the object
                                // id passed later to UpgradeSummonerAmount.
                                summonerInfoItem.ItemObjectId = item.ObjectId;
                            }
                        }

                        ItemClient itemClient = _cachedDataManager.GetItemAll(itemId);
                        summonerInfoItem.ItemItemId = itemId.ToString();
                        summonerInfoItem.ItemIconAtlasName = itemClient.AtlasName;
                        summonerInfoItem.ItemOwnAmount = ownAmount;
                        summonerInfoItem.ItemNeedAmount = summonerArrayUpgrade.Requirement1Amount;
                        summonerInfoItem.GoldNeed = summonerArrayUpgrade.Requirement2Amount;

                        if (lackAmount > 0)
                        {
                            int crystalNeed = itemClient.PurchasePrice;
                            summonerInfoItem.ItemLackAmount = lackAmount;
                            summonerInfoItem.CrystalNeed = crystalNeed * lackAmount;
                            summonerInfoItem.IsItemLack = true;
                        }
                        else
                        {
                            summonerInfoItem.IsItemLack = false;
                        }

                        summonerInfoItem.CanArrayUp = true;
                    }
                    else
                    {
                        summonerInfoItem.CanArrayUp = false;
                    }
                    // = 1510 3500 recruit data
                    SummonerAbilityClient summonerAbilityClient = _cachedDataManager.GetSummonerAbilityAll(summonerIdIntType);
                    // Recruit requirement comes from the summoner's ability row: the required
                    // item, how many are needed and how many are owned.
                    int recruitItemId = summonerAbilityClient.RequireItemID;
                    int recruitOwnAmount = _cachedDataManager.GetPlayerOwnedItemCount(recruitItemId.ToString());

                    List<PlayerOwnedItem> ownedRecruitItems = _cachedDataManager.GetPlayerOwnedItemList();
                    foreach (var item in ownedRecruitItems)
                    {
                        if (item.ItemId == recruitItemId.ToString())
                        {
                            summonerInfoItem.RecruitObjectId = item.ObjectId;
                        }
                    }

                    ItemClient recruitItemClient = _cachedDataManager.GetItemAll(recruitItemId);
                    summonerInfoItem.RecruitIconAtlasName = recruitItemClient.AtlasName;
                    summonerInfoItem.RecruitNeedAmount = summonerAbilityClient.RequireItemAmount;
                    summonerInfoItem.RecruitOwnAmount = recruitOwnAmount;
                    // Recruit availability comes from the ability row's Enable flag; owned amounts
                    // are compared later by UpgradeSummonerRank.
                    summonerInfoItem.CanRecruitUp = summonerAbilityClient.Enable;

                    // Identity fields let the HUD item call back with the right monster and slot.
                    summonerInfoItem.MonsterObjectId = monsterInfoItem.ObjectId;
                    summonerInfoItem.SummonerIndex = j;
                    summonerInfoItem.MonsterIndex = i;
                    summonerInfoItem.Model = this;
                }

                // ----- gear
                monsterInfoItem.CanRemoveAllGear = false;
                // Six gear slots in the same order SelectAddGear and SetTempleGear use for their
                // slot indexes.
                for (int j = 0; j < 6; j++)
                {
                    MonsterGearItem monsterGearItem = monsterInfoItem.Gears.GetItem(j);

                    var monsterGearKey = ownedMonster.Gear.Keys;
                    var monsterGearValue = ownedMonster.Gear.Values;

                    // Empty when the gear dictionary is empty; otherwise the loop leaves value[j]
                    // of the last entry enumerated.
                    string monsterGearObjectId = string.Empty;
                    foreach (var value in monsterGearValue)
                    {
                        monsterGearObjectId = value[j];
                    }
                    monsterGearItem.GearObjectId = monsterGearObjectId;

                    // An empty object id means the slot is bare.
                    if (monsterGearObjectId != string.Empty)
                    {
                        string itemId = _cachedDataManager.GetItemId(monsterGearObjectId).ItemId;
                        int itemIdIntType = System.Convert.ToInt32(itemId);
                        ItemClient itemClient = _cachedDataManager.GetItemAll(itemIdIntType);

                        int itemRank = itemIdIntType / 1000 % 10;

                        monsterInfoItem.CanRemoveAllGear = true;
                        monsterGearItem.IsEquip = true;
                        monsterGearItem.Name = itemClient.ItemDisplayName;
                        monsterGearItem.RankAtlasName = GetRankAtlasNameAccordingToRank(itemRank);
                        monsterGearItem.IconAtlasName = itemClient.AtlasName;
                        monsterGearItem.IconFrameAtlasName = GetGearIconFrameAtlasNameAccordingToGearId(itemId);
                        monsterGearItem.NameColor = GetColorAccordingToRank(itemRank);
                        monsterGearItem.Hp = GetGearPropertyIsZero(itemClient.HpValue);
                        monsterGearItem.Attack = GetGearPropertyIsZero(itemClient.AttackValue);
                        monsterGearItem.Defense = GetGearPropertyIsZero(itemClient.DefenseValue);
                        monsterGearItem.Luck = GetGearPropertyIsZero(itemClient.LuckValue);
                        monsterGearItem.Dodge = GetGearPropertyIsZero(itemClient.DodgeValue);

                        // The totals were reset from the level stats earlier in this same pass, so
                        // gear bonuses do not pile up across refreshes.
                        monsterInfoItem.Hp += itemClient.HpValue;
                        monsterInfoItem.Attack += itemClient.AttackValue;
                        monsterInfoItem.Defense += itemClient.DefenseValue;
                        monsterInfoItem.Luck += itemClient.LuckValue;
                        monsterInfoItem.Dodge += itemClient.DodgeValue;
                    }
                    else
                    {
                        // Only IsEquip is cleared; the name, icon and stat texts from earlier gear
                        // stay on the reused item.
                        monsterGearItem.IsEquip = false;
                    }

                    monsterGearItem.MonsterObjectId = ownedMonster.ObjectId;
                    monsterGearItem.GearIndex = j;
                    monsterGearItem.MonsterIndex = i;
                    monsterGearItem.Model = this;
                }

                // Colours compare total with base, so any worn bonus shows green. Example: base
                // 1000 Hp plus 150 from gear gives +150 and green; no Hp from gear gives 0 and
                // grey.
                monsterInfoItem.HpColor = GetStatusColorByGear(monsterInfoItem.Hp - monsterLevelStatus.Hp);
                monsterInfoItem.AttackColor = GetStatusColorByGear(monsterInfoItem.Attack - monsterLevelStatus.Attack);
                monsterInfoItem.DefenseColor = GetStatusColorByGear(monsterInfoItem.Defense - monsterLevelStatus.Defense);
                monsterInfoItem.LuckColor = GetStatusColorByGear(monsterInfoItem.Luck - monsterLevelStatus.Luck);
                monsterInfoItem.DodgeColor = GetStatusColorByGear(monsterInfoItem.Dodge - monsterLevelStatus.Dodge);

                monsterInfoItem.Index = i;
                monsterInfoItem.Model = this;
            }
        }

        /// <summary>
        /// Orders gear object ids by rank from 5 down to 1, reading the rank from the thousands
        /// digit of each id's item id. Ids of equal rank keep their input order, and ids whose rank
        /// is outside 1 to 5 are left out.
        /// </summary>
        private List<string> SortFourGear(List<string> gearList)
        {
            List<string> gearListSortNotFilt = new List<string>();

            int rank4Index = 5;

            for (int i = 0; i < rank4Index; i++)
            {
                int currentRank4Index = 5 - i;
                foreach (var gear in gearList)
                {
                    string itemId = _cachedDataManager.GetItemId(gear).ItemId;
                    int itemIdIntType = System.Convert.ToInt32(itemId);
                    int rank = itemIdIntType / 1000 % 10;
                    if (rank == currentRank4Index)
                    {
                        gearListSortNotFilt.Add(gear);
                    }
                }
            }

            return gearListSortNotFilt;
        }

        /// <summary>
        /// Same ordering as SortFourGear but on owned items directly. Example: ranks [2, 5, 3, 5]
        /// come out as [5, 5, 3, 2], with the two rank-5 items in their original order.
        /// </summary>
        private List<PlayerOwnedItem> SortGear(List<PlayerOwnedItem> gearList)
        {
            List<PlayerOwnedItem> gearListSortNotFilt = new List<PlayerOwnedItem>();

            int rank4Index = 5;

            for (int i = 0; i < rank4Index; i++)
            {
                int currentRank4Index = 5 - i;
                foreach (var gear in gearList)
                {
                    string itemId = gear.ItemId;
                    int itemIdIntType = System.Convert.ToInt32(itemId);
                    int rank = itemIdIntType / 1000 % 10;
                    if (rank == currentRank4Index)
                    {
                        gearListSortNotFilt.Add(gear);
                    }
                }
            }

            return gearListSortNotFilt;
        }

        /// <summary>
        /// Needs a non-empty list. Monsters are bucketed by SortID ascending, then by rank (last
        /// digit of the basic id) from 5 to 1, then Mark 1 before Mark 0. Each pass keeps the
        /// previous order inside a group, so the result is captains first, then by rank high to
        /// low, then by SortID. Monsters with a negative SortID, a rank outside 1 to 5 or another
        /// Mark value are left out.
        /// </summary>
        private List<PlayerOwnedMonster> SortMonster(List<PlayerOwnedMonster> monsterList)
        {
            int maxLevel = monsterList[0].BasicLevel;
            foreach (var monster in monsterList)
            {
                if (monster.BasicLevel > maxLevel)
                {
                    maxLevel = monster.BasicLevel;
                }
            }

            int maxSortId = monsterList[0].SortID;
            foreach (var monster in monsterList)
            {
                if (monster.SortID > maxSortId)
                {
                    maxSortId = monster.SortID;
                }
            }
            List<PlayerOwnedMonster> sortIdOrdered = new List<PlayerOwnedMonster>();
            // The bound is inclusive so monsters at the largest SortID are kept; the cost grows
            // with maxSortId times the list length.
            for (int i = 0; i <= maxSortId; i++)
            {
                foreach (var monster in monsterList)
                {
                    if (monster.SortID == i)
                    {
                        sortIdOrdered.Add(monster);
                    }
                }
            }

            List<PlayerOwnedMonster> monsterListSortNotFilt = new List<PlayerOwnedMonster>();
            int rank5Index = 5;

            // Scans the SortID-ordered list once per rank, so ties in rank keep ascending SortID
            // order.
            for (int i = 0; i < rank5Index; i++)
            {
                int currentRank4Index = 5 - i;
                foreach (var monster in sortIdOrdered)
                {
                    string monsterId = monster.BasicMonsterId;
                    int monsterIdIntType = System.Convert.ToInt32(monsterId);
                    int rank = monsterIdIntType % 10;
                    if (rank == currentRank4Index)
                    {
                        monsterListSortNotFilt.Add(monster);
                    }
                }
            }

            List<PlayerOwnedMonster> monsterListSortFinalFilt = new List<PlayerOwnedMonster>();

            // Two passes over the rank-ordered list: Mark 1 entries first, then Mark 0.
            int focusIndex = 2;
            for (int i = 0; i < focusIndex; i++)
            {
                if (i == 0)
                {
                    foreach (var monster in monsterListSortNotFilt)
                    {
                        if (monster.Mark == 1)
                        {
                            monsterListSortFinalFilt.Add(monster);
                        }
                    }
                }
                else if (i == 1)
                {
                    foreach (var monster in monsterListSortNotFilt)
                    {
                        if (monster.Mark == 0)
                        {
                            monsterListSortFinalFilt.Add(monster);
                        }
                    }
                }
            }

            return monsterListSortFinalFilt;
        }

        /// <summary>
        /// Positive values are shown as numbers; zero and negatives both show "----".
        /// </summary>
        private string GetGearPropertyIsZero(int currentProperty)
        {
            string result = "----"; // "----"

            if (currentProperty > 0)
            {
                result = currentProperty.ToString();
            }

            return result;
        }

        /// <summary>
        /// Signed text in parentheses: 30 gives "(+30)", -12 gives "(-12)", and zero gives an empty
        /// string.
        /// </summary>
        private string GetGearPropertyByDifferent(int currentProperty)
        {
            string result = string.Empty;

            if (currentProperty > 0)
            {
                result = "(+" + currentProperty.ToString() + ")";
            }
            else if (currentProperty < 0)
            {
                result = "(" + currentProperty.ToString() + ")";
            }

            return result;
        }

        /// <summary>
        /// Hundreds digit of the item id: 23415 gives 4.
        /// </summary>
        private int GetGearKind(string gearId)
        {
            int gearIdIntType = System.Convert.ToInt32(gearId);
            int gearKindId = (gearIdIntType / 100) % 10;

            return gearKindId;
        }

        /// <summary>
        /// White for non-zero values and gray for zero, negatives included.
        /// </summary>
        private Color GetGearPropertyColor(int value)
        {
            Color result = Color.white;

            if (value == 0)
            {
                result = Color.gray;
            }

            return result;
        }

        /// <summary>
        /// Starts at the level cap and steps down until the gold gap from the current level fits
        /// the player's gold. Example: cost 500 at current level 3, 5000 at cap 10, gold 2000: 4500
        /// is too much, level 9 at 3000 gives 2500, still too much, level 8 at 2400 gives 1900, so
        /// the result is 8. With rising costs and non-negative gold, the loop stops at the current
        /// level at the latest, where the gap is zero.
        /// </summary>
        private int GetSummonerUpgradeMaxLevel(int currentSummonerLevel, int maxSummonerLevel, int ownGold)
        {
            int result = maxSummonerLevel;

            int upgradeGoldOrigin = _cachedDataManager.GetSummonerLevelUpgradeGoldAll(currentSummonerLevel); //current level need gold
            int upgradeGold = _cachedDataManager.GetSummonerLevelUpgradeGoldAll(maxSummonerLevel); //after upgrade need gold
            int gap = upgradeGold - upgradeGoldOrigin;

            while (gap > ownGold) //check if player's gold enough
            {
                result--;  
                upgradeGold = _cachedDataManager.GetSummonerLevelUpgradeGoldAll(result);
                gap = upgradeGold - upgradeGoldOrigin;
            }

            return result;
        }

        /// <summary>
        /// Maps 1 to 6 to six summoner ids; any other value falls back to "101". FillInData passes
        /// only 1, 3 and 5.
        /// </summary>
        private string GetSummonerId(int randomIndex)
        {
            string summonerId = "101";
            if (randomIndex == 1)
            {
                summonerId = "101";
            }
            else if (randomIndex == 2)
            {
                summonerId = "103";
            }
            else if (randomIndex == 3)
            {
                summonerId = "401";
            }
            else if (randomIndex == 4)
            {
                summonerId = "403";
            }
            else if (randomIndex == 5)
            {
                summonerId = "701";
            }
            else if (randomIndex == 6)
            {
                summonerId = "703";
            }

            return summonerId;
        }

        /// <summary>
        /// Maps 1 to 6 to icon atlas names in the same order as GetSummonerId; other values fall
        /// back to the first name.
        /// </summary>
        private string GetSummonerIconAtlasName(int randomIndex)
        {
            string result = "Summoner Icon_ClericRank1";
            if (randomIndex == 1)
            {
                result = "Summoner Icon_ClericRank1";
            }
            else if (randomIndex == 2)
            {
                result = "Summoner Icon_ClericRank3";
            }
            else if (randomIndex == 3)
            {
                result = "Summoner Icon_SorcererRank1";
            }
            else if (randomIndex == 4)
            {
                result = "Summoner Icon_SorcererRank3";
            }
            else if (randomIndex == 5)
            {
                result = "Summoner Icon_WarlockRank1";
            }
            else if (randomIndex == 6)
            {
                result = "Summoner Icon_WarlockRank3";
            }

            return result;
        }

        /// <summary>
        /// Same mapping as GetSummonerIconAtlasName but for profile atlas names.
        /// </summary>
        private string GetSummonerProfileAtlasName(int randomIndex)
        {
            string result = "Summoner Profile_ClericRank1";
            if (randomIndex == 1)
            {
                result = "Summoner Profile_ClericRank1";
            }
            else if (randomIndex == 2)
            {
                result = "Summoner Profile_ClericRank3";
            }
            else if (randomIndex == 3)
            {
                result = "Summoner Profile_SorcererRank1";
            }
            else if (randomIndex == 4)
            {
                result = "Summoner Profile_SorcererRank3";
            }
            else if (randomIndex == 5)
            {
                result = "Summoner Profile_WarlockRank1";
            }
            else if (randomIndex == 6)
            {
                result = "Summoner Profile_WarlockRank3";
            }

            return result;
        }

        /// <summary>
        /// Ranks 1 to 5 each get a fixed RGB colour, given as 0-255 components divided by 255; any
        /// other rank stays white.
        /// </summary>
        private Color GetColorAccordingToRank(int rank)
        {
            Color result = Color.white;
            if (rank == 1)
            {
                result = new Color((float)(170f / 255), (float)(170f / 255), (float)(170f / 255));
            }
            else if (rank == 2)
            {
                result = new Color((float)(90f / 255), (float)(220f / 255), (float)(60f / 255));
            }
            else if (rank == 3)
            {
                result = new Color((float)(60f / 255), (float)(140f / 255), (float)(1));
            }
            else if (rank == 4)
            {
                result = new Color((float)(245f / 255), (float)(80f / 255), (float)(1f));
            }
            else if (rank == 5)
            {
                result = new Color((float)(1), (float)(127f / 255), (float)(0));
            }

            return result;
        }

        /// <summary>
        /// Ignores id and puts only the rank into the name.
        /// </summary>
        private string GetIconAtlasNameAccordingToId(int id, int rank)
        {
            string result = string.Format("MonsterIcon_CerberusRank{0}", rank);

            return result;
        }

        /// <summary>
        /// D2 zero-pads to two digits: 3 gives "Rank Star_03", and 12 gives "Rank Star_12".
        /// </summary>
        private string GetRankAtlasNameAccordingToRank(int rank)
        {
            string result = string.Format("Rank Star_{0:D2}", rank);

            return result;
        }

        /// <summary>
        /// Neutral grey for zero, green for a gain and red for a loss; the first assignment already
        /// covers zero.
        /// </summary>
        private Color GetStatusColorByGear(int difference)
        {
            Color result = new Color(197f / 255, 197f / 255, 197f / 255, 1);
            if (difference == 0)
            {
                result = new Color(197f / 255, 197f / 255, 197f / 255, 1);
            }
            else if (difference > 0)
            {
                result = Color.green;
            }
            else if (difference < 0)
            {
                result = Color.red;
            }

            return result;
        }

        /// <summary>
        /// Maps the enum to black, green or red; values not listed stay black.
        /// </summary>
        private Color GetStatusColor(StatusModifiedColor smc)
        {
            Color result = Color.black;
            if (smc == StatusModifiedColor.Equal)
            {
                result = Color.black;
            }
            else if (smc == StatusModifiedColor.Increase)
            {
                result = Color.green;
            }
            else if (smc == StatusModifiedColor.Decrease)
            {
                result = Color.red;
            }

            return result;
        }

        /// <summary>
        /// Builds the name directly from the rank number.
        /// </summary>
        private string GetGearIconAtlasNameAccordingToId(int rank)
        {
            string result = string.Format("GearRank{0}", rank);

            return result;
        }

        /// <summary>
        /// Frame colour from the thousands digit of the item id, ranks 1 to 5, with gray for
        /// anything else.
        /// </summary>
        private string GetGearIconFrameAtlasNameAccordingToGearId(string gearId)
        {
            string result = "Item Frame_Gray";

            int gearIdIntType = System.Convert.ToInt32(gearId);
            int rank = gearIdIntType / 1000 % 10;

            if (rank == 1)
            {
                result = "Item Frame_Gray";
            }
            else if (rank == 2)
            {
                result = "Item Frame_Green";
            }
            else if (rank == 3)
            {
                result = "Item Frame_Blue";
            }
            else if (rank == 4)
            {
                result = "Item Frame_Purple";
            }
            else if (rank == 5)
            {
                result = "Item Frame_Orange";
            }

            return result;
        }

        /// <summary>
        /// Same frame names as above but indexed from rank 0, so each colour sits one step lower
        /// than in the id-based version.
        /// </summary>
        private string GetGearIconFrameAtlasNameAccordingToGearRank(int rank)
        {
            string result = "Item Frame_Gray";

            if (rank == 0)
            {
                result = "Item Frame_Gray";
            }
            else if (rank == 1)
            {
                result = "Item Frame_Green";
            }
            else if (rank == 2)
            {
                result = "Item Frame_Blue";
            }
            else if (rank == 3)
            {
                result = "Item Frame_Purple";
            }
            else if (rank == 4)
            {
                result = "Item Frame_Orange";
            }

            return result;
        }

        /// <summary>
        /// For each monster, selects every summoner slot linked with it; with several linked slots
        /// the calls run in index order, so the last call is for the highest linked index.
        /// </summary>
        public void ResetSelect()
        {
            if (HudContext.MonsterInfos.Count > 0)
            {
                for (int i = 0; i < HudContext.MonsterInfos.Count; i++)
                {
                    MonsterInfoItem monsterInfoItem = HudContext.MonsterInfos.GetItem(i);
                    for (int j = 0; j < monsterInfoItem.SummonerInfos.Count; j++)
                    {
                        SummonerInfoItem summonerInfoItem = monsterInfoItem.SummonerInfos.GetItem(j);
                        if (summonerInfoItem.LinkWithMonster)
                        {
                            monsterInfoItem.SummonerInfos.SelectItem(j);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Passes the index to the HUD collection without a range check.
        /// </summary>
        public void SelectMonster(int index)
        {
            Collection<MonsterInfoItem> monsterInfos = templeViewModel.HudContext.MonsterInfos;
            monsterInfos.SelectItem(index);
        }

        /// <summary>
        /// Indexes are not range-checked, so a bad monsterIndex fails in GetItem.
        /// </summary>
        public void SelectSummoner(int monsterIndex, int summonerIndex)
        {
            Collection<SummonerInfoItem> summonerInfos = templeViewModel.HudContext.MonsterInfos.GetItem(monsterIndex).SummonerInfos;
            summonerInfos.SelectItem(summonerIndex);
        }

        public void SelectSkill(int monsterIndex, int skillIndex)
        {
            Collection<MonsterSkillItem> monsterSKillItems = templeViewModel.HudContext.MonsterInfos.GetItem(monsterIndex).Skills;
            monsterSKillItems.SelectItem(skillIndex);
        }

        public void SelectGear(int monsterIndex, int gearIndex)
        {
            Collection<MonsterGearItem> monsterGearItems = templeViewModel.HudContext.MonsterInfos.GetItem(monsterIndex).Gears;
            monsterGearItems.SelectItem(gearIndex);
        }

        /// <summary>
        /// Buys the missing items only when the player's crystals cover price times amount;
        /// otherwise PlayMaker is asked to show the need-more-crystal dialogue. The cost is written
        /// to PlayerPrefs before the check, so it is stored even when the purchase is refused.
        /// </summary>
        public void BuyLackItem(string itemId, int amount, string monsterObjectId)
        {
            PlayerBasic playerBasic = _cachedDataManager.PlayerBasic;
            int itemIdIntType = System.Convert.ToInt32(itemId);
            ItemClient itemClient = _cachedDataManager.GetItemAll(itemIdIntType);
            PlayerPrefs.SetInt("CousumeCrystal", itemClient.PurchasePrice * amount);
            int crystalNeed = itemClient.PurchasePrice * amount;
            if (playerBasic.Crystal >= crystalNeed)
            {
                _cachedDataManager.BuyItem(itemId, amount, 0);
            }
            else
            {
                PlayMakerFSM.BroadcastEvent("[G] HUD/ Preparation/ Dialogue/ NeedMoreCrystal");
            }
        }

        /// <summary>
        /// Unlike the other methods it guards against a missing DataManager, so it can be called
        /// before Awake has run.
        /// </summary>
        public void UpdatePrestigeLevel()
        {
            if (_cachedDataManager != null)
            {
                HudContext.PrestigeLevel = _cachedDataManager.PlayerBasic.Level;
            }
        }

        /// <summary>
        /// Previews a multi-level summoner upgrade from the current level to summonerLevel: the
        /// gold gap between the two cumulative costs and the Hp, Mp and Defense gains. Example:
        /// current level 3 at cost 500 and target 6 at cost 1700 show 1200 gold. The target level
        /// is not checked against the cap.
        /// </summary>
        public void SelectSummonerUpgradeLevel(int monsterIndex, int summonerIndex, int summonerLevel)
        {
            SummonerInfoItem summonerInfoItem = templeViewModel.HudContext.MonsterInfos.GetItem(monsterIndex).SummonerInfos.GetItem(summonerIndex);

            int currentSummonerLevel = summonerInfoItem.Level;
            int upgradeGoldOrigin = _cachedDataManager.GetSummonerLevelUpgradeGoldAll(currentSummonerLevel); //current level need gold
            int upgradeGold = _cachedDataManager.GetSummonerLevelUpgradeGoldAll(summonerLevel); //after upgrade need gold

            string summonerId = summonerInfoItem.SummonerId;
            int summonerIdIntType = System.Convert.ToInt32(summonerId);
            SummonerLevelStatus originalLevelStatus = _cachedDataManager.GetSummonerLevelStatusAll(summonerIdIntType, currentSummonerLevel);
            SummonerLevelStatus afterLevelStatus = _cachedDataManager.GetSummonerLevelStatusAll(summonerIdIntType, summonerLevel);

            summonerInfoItem.LevelNext = summonerLevel;
            summonerInfoItem.GoldNeedUpgrade = upgradeGold - upgradeGoldOrigin;

            summonerInfoItem.HpAdd = afterLevelStatus.Hp - originalLevelStatus.Hp;
            summonerInfoItem.MpAdd = afterLevelStatus.Mp - originalLevelStatus.Mp;
            summonerInfoItem.DefenseAdd = afterLevelStatus.Defense - originalLevelStatus.Defense;
        }

        /// <summary>
        /// Setting the flag and id first makes the refresh that follows the equip reselect this
        /// monster.
        /// </summary>
        public void AddGear(int gearIndex, string monsterObjectId, string gearObjectId, string ungearObjectId)
        {
            monsterSwitch = true;
            monsterSwitchObjectId = monsterObjectId;
            _cachedDataManager.EquipGear(gearIndex, monsterObjectId, gearObjectId, ungearObjectId, 0);
        }

        /// <summary>
        /// Leaves monsterSwitch untouched, so the refresh after unequipping does not change the
        /// selection.
        /// </summary>
        public void RemoveGear(int gearIndex, string monsterObjectId, string gearObjectId)
        {
            _cachedDataManager.UnequipGear(gearIndex, monsterObjectId, gearObjectId, 0);
        }

        /// <summary>
        /// canRemoveAll is expected to be the monster's CanRemoveAllGear; when false, only a
        /// failure event is broadcast.
        /// </summary>
        public void RemoveAllGear(string monsterObjectId, bool canRemoveAll)
        {
            if (canRemoveAll)
            {
                _cachedDataManager.Disarm(monsterObjectId, 0);
            }
            else
            {
                PlayMakerFSM.BroadcastEvent("[G] HUD/ Preparation/ Temple/ RemoveAllFail");
            }
        }

        /// <summary>
        /// First half of equip-all. It copies the first six ids, normally the list from
        /// SelectAddGear, so a shorter list throws. The ids and monster are stored even when
        /// canAddAll is false. When true, DataManager is asked to check that all the items exist,
        /// and AddAllGearSecond then performs the equip.
        /// </summary>
        public void AddAllGearFirst(string monsterObjectId, List<string> gearObjectList, bool canAddAll)
        {
            string[] collectId = new string[6] { gearObjectList[0], gearObjectList[1], gearObjectList[2], gearObjectList[3], gearObjectList[4], gearObjectList[5] };

            monsterSwitchGearObjectIds = collectId;
            monsterSwitchObjectId = monsterObjectId;

            if (canAddAll)
            {
                _cachedDataManager.CheckAllItemExist(collectId, 0);
            }
            else
            {
                PlayMakerFSM.BroadcastEvent("[G] HUD/ Preparation/ Temple/ GearUpFail");
            }
        }

        /// <summary>
        /// Uses the ids stored by AddAllGearFirst; if that never ran, a null array is passed.
        /// </summary>
        public void AddAllGearSecond()
        {
            monsterSwitch = true;
            _cachedDataManager.EquipAll(monsterSwitchObjectId, monsterSwitchGearObjectIds, 0);
        }

        /// <summary>
        /// Picks one gear object id for each of the six slots of a monster, giving a list of
        /// exactly six entries, some possibly empty. A slot that already has gear keeps it. An
        /// empty slot takes the best-ranked unequipped gear of its kind. Slots 3 and 5 share kind
        /// 1, so slot 5 takes the second candidate when both are empty. A slot with no candidates
        /// keeps its current value, possibly empty.
        /// </summary>
        public List<string> SelectAddGear(int monsterIndex)
        {
            Collection<MonsterGearItem> gearInfos = HudContext.MonsterInfos.GetItem(monsterIndex).Gears;

            // The current HUD contents of slots 3 and 5 decide how the kind-1 candidates are
            // shared between them.
            string needBringRank4GearObjectId = gearInfos.GetItem(3).GearObjectId;
            string needBringRank3GearObjectId = gearInfos.GetItem(5).GearObjectId;

            // 取的 player 目前 not active gear
            List<PlayerOwnedItem> gearListSortNotFilt = _cachedDataManager.GetPlayerOwnedGearList();

            List<string> gearListSortFirstFilt = new List<string>();
            for (int i = 0; i < 6; i++)
            {
                string usingGearObjectId = gearInfos.GetItem(i).GearObjectId;
                string usingGearId = string.Empty;
                int usingItemRank = 0;
                if (usingGearObjectId != string.Empty)
                {
                    usingGearId = _cachedDataManager.GetItemId(usingGearObjectId).ItemId;
                    int usingItemIdIntType = System.Convert.ToInt32(usingGearId);
                    usingItemRank = usingItemIdIntType / 1000 % 10;
                }

                string bestGearObjectId = string.Empty;

                List<PlayerOwnedItem> gearListWithCurrentKind = new List<PlayerOwnedItem>();
                List<PlayerOwnedItem> gearListWithCurrentKindSort = new List<PlayerOwnedItem>();
                foreach (var gear in gearListSortNotFilt)
                {
                    string itemId = gear.ItemId;
                    int itemIdIntType = System.Convert.ToInt32(itemId);
                    int gearKindId = itemIdIntType / 100 % 10;

                    bool equip = gear.Equipped;

                    if (equip == false)
                    {
                        // Same slot-to-kind mapping as SetTempleGear: 0 to 3, 1 to 5, 2 to 4, 3
                        // and 5 to 1, 4 to 2.
                        if (i == 0 && gearKindId == 3)
                        {
                            gearListWithCurrentKind.Add(gear);
                        }
                        else if (i == 1 && gearKindId == 5)
                        {
                            gearListWithCurrentKind.Add(gear);
                        }
                        else if (i == 2 && gearKindId == 4)
                        {
                            gearListWithCurrentKind.Add(gear);
                        }
                        else if (i == 3 && gearKindId == 1)
                        {
                            gearListWithCurrentKind.Add(gear);
                        }
                        else if (i == 4 && gearKindId == 2)
                        {
                            gearListWithCurrentKind.Add(gear);
                        }
                        else if (i == 5 && gearKindId == 1)
                        {
                            gearListWithCurrentKind.Add(gear);
                        }
                    }
                }

                if (gearListWithCurrentKind.Count > 0)
                {
                    // Candidates are ordered by rank, highest first.
                    gearListWithCurrentKindSort = SortGear(gearListWithCurrentKind);
                    if (i == 3) // 4格 防具
                    {
                        List<string> gearListSortNotFilt1 = new List<string>();
                        List<string> gearListSortFirstFilt1 = new List<string>();

                        // Only the top one or two candidates are considered and re-ordered through
                        // their object ids by SortFourGear.
                        gearListSortFirstFilt1.Add(gearListWithCurrentKindSort[0].ObjectId);
                        if (gearListWithCurrentKind.Count > 1)
                        {
                            gearListSortFirstFilt1.Add(gearListWithCurrentKindSort[1].ObjectId);
                        }

                        gearListSortNotFilt1 = SortFourGear(gearListSortFirstFilt1);

                        // Gear already in slot 3 is kept; otherwise the top candidate is taken.
                        if (needBringRank4GearObjectId != string.Empty)
                        {
                            bestGearObjectId = needBringRank4GearObjectId;
                        }
                        else
                        {
                            bestGearObjectId = gearListSortNotFilt1[0];
                        }
                    }
                    else if (i == 5) // 護符
                    {
                        List<string> gearListSortNotFilt2 = new List<string>();
                        List<string> gearListSortFirstFilt2 = new List<string>();

                        gearListSortFirstFilt2.Add(gearListWithCurrentKindSort[0].ObjectId);
                        if (gearListWithCurrentKind.Count > 1)
                        {
                            gearListSortFirstFilt2.Add(gearListWithCurrentKindSort[1].ObjectId);
                        }

                        gearListSortNotFilt2 = SortFourGear(gearListSortFirstFilt2);

                        // Slot 5 keeps its own gear. If slot 3 is already filled, the top
                        // candidate is free for slot 5. If both slots are empty, slot 5 takes the
                        // second candidate, leaving the first for slot 3. With a single candidate
                        // and both slots empty, slot 5 stays empty.
                        if (needBringRank3GearObjectId != string.Empty)
                        {
                            bestGearObjectId = needBringRank3GearObjectId;
                        }
                        else if (needBringRank4GearObjectId != string.Empty)
                        {
                            bestGearObjectId = gearListSortNotFilt2[0];
                        }
                        else if (gearListWithCurrentKind.Count > 1)
                        {
                            bestGearObjectId = gearListSortNotFilt2[1];
                        }
                    }
                    else
                    {
                        string itemId = gearListWithCurrentKindSort[0].ItemId;
                        int itemIdIntType = System.Convert.ToInt32(itemId);
                        int itemRank = itemIdIntType / 1000 % 10;

                        // For the other slots, worn gear is kept and only an empty slot takes the
                        // top-ranked candidate.
                        if (usingGearObjectId != string.Empty)
                        {
                            bestGearObjectId = usingGearObjectId;
                        }
                        else
                        {
                            bestGearObjectId = gearListWithCurrentKindSort[0].ObjectId;
                        }
                    }
                }
                else
                {
                    // No candidate of this kind, so the slot keeps whatever it already has.
                    bestGearObjectId = usingGearObjectId;
                }

                gearListSortFirstFilt.Add(bestGearObjectId);
            }

            return gearListSortFirstFilt;
        }

        /// <summary>
        /// The item amounts come from the caller, while gold is read from DataManager; on a
        /// shortfall only a failure event is broadcast.
        /// </summary>
        public void UpgradeSkill(string monsterObjectId, string itemObjectId, int skillIndex, int ownAmount, int needAmount, int needGold)
        {
            if (ownAmount >= needAmount && _cachedDataManager.PlayerBasic.Gold >= needGold)
            {
                _cachedDataManager.UpgradeSkill(monsterObjectId, itemObjectId, skillIndex, 0);
            }
            else
            {
                PlayMakerFSM.BroadcastEvent("[G] HUD/ Preparation/ Temple/ MonsterSkillLevelFail");
            }
        }

        /// <summary>
        /// Sets the flag but not the id, so the next refresh reselects by whatever id is stored,
        /// and index 0 when that is empty.
        /// </summary>
        public void UnsealMonster(string monsterObjectId)
        {
            monsterSwitch = true;
            _cachedDataManager.DismissMonster(monsterObjectId, 0);
        }

        /// <summary>
        /// The renamed monster is reselected after the refresh that follows.
        /// </summary>
        public void MonsterRename(string monsterObjectId, string newName)
        {
            monsterSwitch = true;
            monsterSwitchObjectId = monsterObjectId;
            _cachedDataManager.MonsterReName(monsterObjectId, newName, 0);
        }

        /// <summary>
        /// Stores the pre-use level in PlayerPrefs and remembers the monster's basic id for
        /// MonsterLevelUp, then asks DataManager to apply the exp book; the refresh reselects this
        /// monster.
        /// </summary>
        public void UseBook(string monsterObjectId, string itemObjectId, int monsterLevel, int monsterIndex,int monsterBasicId)
        {
            PlayerPrefs.SetInt("CurrentMonsterLevel", monsterLevel);
            monsterSwitch = true;
            monsterSwitchObjectId = monsterObjectId;
            monsterSwitchBasicId = monsterBasicId;
            _cachedDataManager.ItemAddExp(monsterObjectId, itemObjectId, 0);
        }

        /// <summary>
        /// Builds a summary of stat gains from level to upToLevel for the monster remembered by
        /// UseBook and appends it to MonsterLevelUpInfo. Example: Hp 1000 at level 5 and 1200 at
        /// level 7 give HpAdd 200. It reads the stored basic id, so UseBook must have run first.
        /// </summary>
        public void MonsterLevelUp(int level, int upToLevel)
        {
            int monsterBasicId = monsterSwitchBasicId;
            MonsterInfoItem newInfo = new MonsterInfoItem();

            MonsterLevelStatus monsterLevelStatus = _cachedDataManager.GetMonsterLevelStatusAll(monsterBasicId, level);
            MonsterLevelStatus monsterLevelStatusAfter = _cachedDataManager.GetMonsterLevelStatusAll(monsterBasicId, upToLevel);
            newInfo.Level = upToLevel;
            newInfo.HpOriginal = monsterLevelStatus.Hp;
            newInfo.AttackOriginal = monsterLevelStatus.Attack;
            newInfo.DefenseOriginal = monsterLevelStatus.Defense;
            newInfo.HpAdd = monsterLevelStatusAfter.Hp - monsterLevelStatus.Hp;
            newInfo.AttackAdd = monsterLevelStatusAfter.Attack - monsterLevelStatus.Attack;
            newInfo.DefenseAdd = monsterLevelStatusAfter.Defense - monsterLevelStatus.Defense;

            HudContext.MonsterLevelUpInfo.Add(newInfo); // for placeholder, init value
        }

        /// <summary>
        /// Removes the first entry, the oldest summary added by MonsterLevelUp.
        /// </summary>
        public void CleanMonsterLevelUpInfo()
        {
            HudContext.MonsterLevelUpInfo.Remove(0);
        }

        /// <summary>
        /// Requests the upgrade only when gold covers needGold; otherwise it does nothing and
        /// broadcasts no event.
        /// </summary>
        public void UpgradeSummonerLevel(string summonerObjectId, int toLevel, int needGold)
        {
            if (_cachedDataManager.PlayerBasic.Gold >= needGold)
            {
                _cachedDataManager.UpgradeSummonerLv(summonerObjectId, toLevel, 0);
            }
        }

        /// <summary>
        /// Both the caller-supplied item amounts and the player's gold must suffice; a shortfall is
        /// silent.
        /// </summary>
        public void UpgradeSummonerAmount(string summonerObjectId, string itemObjectId, int countIndex, int ownAmount, int needAmount, int needGold)
        {
            if (ownAmount >= needAmount)
            {
                if (_cachedDataManager.PlayerBasic.Gold >= needGold)
                {
                    _cachedDataManager.UpgradeSummonerCount(summonerObjectId, itemObjectId, countIndex, 0);
                }
            }
        }

        /// <summary>
        /// Checks only the caller-supplied recruit item amounts before forwarding the request.
        /// </summary>
        public void UpgradeSummonerRank(string summonerObjectId, string recruitObjectId, int ownAmount, int needAmount)
        {
            if (ownAmount >= needAmount)
            {
                _cachedDataManager.UpgradeSummonerRank(summonerObjectId, recruitObjectId, 0);
            }
        }

        /// <summary>
        /// Forwards the pairing without checks or a change of selection.
        /// </summary>
        public void AssignSummonerWithMonster(string monsterObjectId, string summonerObjectId)
        {
            _cachedDataManager.ChangeSummoner(monsterObjectId, summonerObjectId, 0);
        }
    }
}
