/*
 * Drives the formation screen by listening to DataManager and turning the player's monsters into
 * AttackUnitInfoItem entries in three HUD collections: a reserve list, 25 formation slots and one
 * captain slot. On each monster update the collections are first resized and reset, then filled by
 * SetFormation, which also computes each unit's attack power and the total. The public assignment
 * methods change only HUD items and counters; nothing reaches DataManager until Deploy or
 * DeployCaptain is called. Occupancy is read from Mode (1 occupied, 0 empty) and the captain from
 * SpecialKind 1.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using NordeLin.Common;
using NordeLin.Data;
using NordeLin.ParseData.Player;
using ActsInput;
using System.Collections;
using EZData;
using HutongGames.PlayMaker;

namespace NordeLin {
    public class FormationModel : MonoBehaviour {
        /// <summary>
        /// Must be assigned before any handler runs, because every HUD access goes through its
        /// HudContext.
        /// </summary>
        public FormationViewModel formationViewModel;

        private DataManager _cachedDataManager;
        /// <summary>
        /// Rebuilt by SetFormation to hold the same item objects placed in the reserve and
        /// formation HUD collections, in the order they were filled.
        /// </summary>
        private List<AttackUnitInfoItem> _preparedAttackUnits;
        private List<AttackUnitInfoItem> _selectedAttackUnits;
        
        private FormationHudContext HudContext {
            get {
                return formationViewModel.HudContext;
            }
        }

        /// <summary>
        /// Expects a DataManager to exist in the scene when this component wakes; the three
        /// handlers stay attached until DataManager raises UnregisterWithDataManager.
        /// </summary>
        void Awake () {
            _preparedAttackUnits = new List<AttackUnitInfoItem>();
            _selectedAttackUnits = new List<AttackUnitInfoItem>();
            _cachedDataManager = FindObjectOfType<DataManager>();
            _cachedDataManager.UnregisterWithDataManager +=HandleUnregisterWithDataManager;
            _cachedDataManager.PlayerOwnedMonsterUpdated += HandlePlayerOwnedMonsterUpdated;
            _cachedDataManager.PlayerBuildingUpdated += HandlePlayerBuildingUpdated;
        }
        
        /// <summary>
        /// Detaches all three handlers, itself included, so this component stops reacting once
        /// DataManager announces it is unregistering.
        /// </summary>
        void HandleUnregisterWithDataManager (object sender, EventArgs e) {
            _cachedDataManager.UnregisterWithDataManager -= HandleUnregisterWithDataManager;
            _cachedDataManager.PlayerOwnedMonsterUpdated -= HandlePlayerOwnedMonsterUpdated;
            _cachedDataManager.PlayerBuildingUpdated -= HandlePlayerBuildingUpdated;
        }

        void HandlePlayerBuildingUpdated (object sender, EventArgs e) {
            SetBuildingUnlock();
        }

        /// <summary>
        /// Copies the building's Formation value into the HUD's FormationRank whenever building
        /// data changes.
        /// </summary>
        void SetBuildingUnlock () {
            PlayerBuilding playerBuildingData = _cachedDataManager.PlayerBuilding;
            HudContext.FormationRank = playerBuildingData.Formation;
        }
        

        /// <summary>
        /// Brings the three HUD collections to the shapes SetFormation indexes into, then refills
        /// them. Example: with 7 monsters outside the formation and 4 reserve items, dif is 3 and
        /// three blank items are added; with 2 monsters it is -2 and the last two are removed.
        /// </summary>
        private void HandlePlayerOwnedMonsterUpdated(object sender, EventArgs e) {
            List<PlayerOwnedMonster> preparedMonsterList = _cachedDataManager.GetPlayerNotInFormationMonsterList();
            
            Collection<AttackUnitInfoItem> preparedAttackUnits = HudContext.PreparedAttackUnitInfos;
            Collection<AttackUnitInfoItem> deployedAttackUnits = HudContext.SelectedAttackUnitInfos;

            int dif = preparedMonsterList.Count - preparedAttackUnits.Count;

            if(dif != 0) {
                AddOrRemoveAttackUnitInfoPlaceHolder(preparedAttackUnits, dif);
            }

            // The formation grid is created once with 25 empty slots; on later updates the
            // existing first 25 slots are only marked empty, and their old values are overwritten
            // by SetFormation.
            if(deployedAttackUnits.Count == 0) {
                CreateAttackUnitPlaceHolder(deployedAttackUnits);
            }
            else {
                CleanAttackUnitPlaceHolder(deployedAttackUnits);
            }

            Collection<AttackUnitInfoItem> captainAttckUnit = HudContext.CaptainAttackUnitInfos;
            // Forces the captain collection to exactly one item: 0 items gives +1, 2 items gives
            // -1, and 1 item gives 0 so nothing changes.
            AddOrRemoveAttackUnitInfoPlaceHolder(captainAttckUnit, 1 - captainAttckUnit.Count);

            // Runs last because it reads reserve items by position and formation slots by
            // FormationIndex, both of which must already exist.
            SetFormation();
        }

        /// <summary>
        /// A positive count appends blank items. A negative count removes that many from the end,
        /// but only when the collection holds at least that many; otherwise nothing is removed.
        /// Example: -3 on 5 items leaves 2, while -3 on 2 items leaves 2.
        /// </summary>
        private void AddOrRemoveAttackUnitInfoPlaceHolder(Collection<AttackUnitInfoItem> attackUnitInfoItems, int count) {
            if (count > 0) {
                for (int i = 0; i < count; ++i) {
                    AttackUnitInfoItem newItem = new AttackUnitInfoItem();
                    attackUnitInfoItems.Add(newItem);
                }
            }
            else {
                int process = Mathf.Abs(count);
                int collectionCount = attackUnitInfoItems.Count;
                if (collectionCount >= process) {
                    for (int i = 0; i < process; ++i) {
                        attackUnitInfoItems.Remove(attackUnitInfoItems.Count - 1);
                    }
                }                
            }
        }

        /// <summary>
        /// Each placeholder starts with Mode 0, an empty slot.
        /// </summary>
        private void CreateAttackUnitPlaceHolder(Collection<AttackUnitInfoItem> attackUnitInfoItems) {
            for (int i = 0; i < 25; ++i) {
                AttackUnitInfoItem newItem = new AttackUnitInfoItem() {Mode = 0};
                attackUnitInfoItems.Add(newItem);
            }
        }

        /// <summary>
        /// Resets only occupancy. GetItem(i) up to 24 assumes the grid already holds 25 items, as
        /// CreateAttackUnitPlaceHolder provides on the first update.
        /// </summary>
        private void CleanAttackUnitPlaceHolder(Collection<AttackUnitInfoItem> attackUnitInfoItems) {
            for (int i = 0; i < 25; ++i) {
                AttackUnitInfoItem item = attackUnitInfoItems.GetItem(i);
                item.Mode = 0;
            }
        }

        /// <summary>
        /// Fills reserve items in SortMonster order and formation slots at each monster's
        /// FormationIndex, then sets the HUD counters. The captain slot is reset to a default look
        /// and set again from the formation monster whose Mark is 1. The deployable limit comes
        /// from the legion data for the player's level.
        /// </summary>
        private void SetFormation () {
            List<PlayerOwnedMonster> inFormationMonsterList = _cachedDataManager.GetPlayerInFormationMonsterList();

            List<PlayerOwnedMonster> playerNotInFormationMonsterList = _cachedDataManager.GetPlayerNotInFormationMonsterList();

            // Stays empty when no monster is outside the formation, because SortMonster reads the
            // first element and must not get an empty list.
            List<PlayerOwnedMonster> monsterListSorted = new List<PlayerOwnedMonster>();
            if(playerNotInFormationMonsterList.Count > 0) {
                monsterListSorted = SortMonster(playerNotInFormationMonsterList);
            }
                    
            PlayerBasic playerBasicData = _cachedDataManager.PlayerBasic;
            LegionClient legionAllData = _cachedDataManager.GetLegionAll(playerBasicData.Level);
            
            HudContext.PreparedAttackUnitCount = playerNotInFormationMonsterList.Count;
            HudContext.CurrentDeployedAttackUnitCount = inFormationMonsterList.Count;
            HudContext.MaxDeployedAttackUnitCount = legionAllData.MonsterDeployableLimit;
            // Reset to 0 here; the formation loop below accumulates the total, so with no monsters
            // in formation it stays 0.
            HudContext.AttackPower = 0;
            
            Collection<AttackUnitInfoItem> preparedAttackUnitInfos = HudContext.PreparedAttackUnitInfos;
            Collection<AttackUnitInfoItem> selectedAttackUnitInfos = HudContext.SelectedAttackUnitInfos;

            int index = 0;
            // Cleared first so repeated updates do not keep items from an earlier pass.
            _preparedAttackUnits.Clear();
            monsterListSorted.ForEach(x => {
                string tMonsterId = x.BasicMonsterId;
                int inttMonsterId = Convert.ToInt32(tMonsterId);
                // The rank is the last decimal digit of the numeric monster id, e.g. id 10523
                // gives rank 3.
                int tRank = inttMonsterId % 10;
                MonsterAbilityClient monsterAllData = _cachedDataManager.GetMonsterAbilityAll(inttMonsterId);
                string tName = monsterAllData.MainDisplayName;
                int tiRank = tRank;
                Color tColor = GetColorAccordingToRank(tiRank);
                string tRankAtlasName = GetRankAtlasNameAccordingToRank(tiRank);
                int tLevel = x.BasicLevel;

                // Reserve items are addressed by running position in sorted order, which relies on
                // the resize in HandlePlayerOwnedMonsterUpdated having made enough items.
                AttackUnitInfoItem aui = preparedAttackUnitInfos.GetItem(index);
                aui.Name = tName;
                aui.SubTitle = x.SubName;
                aui.IconAtlasName = monsterAllData.IconSpriteName;
                aui.Rank = tiRank;
                aui.NameColor = tColor;
                aui.RankAtlasName = tRankAtlasName;
                aui.Level = tLevel;
                aui.Index = index;
                aui.Model = this;
                aui.ObjectId = x.ObjectId;
                aui.SpecialKind = x.Mark;

                int attackPower = 0;

                //Get Monster Level Status Data Information - Hp, Atk, Def, Mp, Luck, Crit, Dodge
                MonsterLevelStatus monsterLevelStatusAllData = _cachedDataManager.GetMonsterLevelStatusAll(inttMonsterId, tLevel);

                //Generate Monster's Attack Power
                        //Get Gear Bonus - Hp, Atk, Def, Luck, Dodge
                Dictionary<string, IList<string>> monsterGear = x.Gear;
                ICollection<IList<string>> monsterGearValues = monsterGear.Values;
                string gearObjectId = String.Empty;

                int gearHp = 0;
                int gearAtk = 0;
                int gearDef = 0;
                int gearLuck = 0;
                int gearDodge = 0;
                // For each of six gear positions j, the id is taken from the last list the
                // dictionary enumerates. Only a non-empty id looks up that item and adds its stats
                // to the bonus.
                for (int j = 0; j < 6; ++j) {
                                            
                    foreach (IList<string> data in monsterGearValues) {
                        gearObjectId = data[j];  
                    }
                    if (gearObjectId != String.Empty) {
                        var itemId = _cachedDataManager.GetItemId(gearObjectId);
                        var itemIdValue = itemId.ItemId; //Item Id
                        int itemIdValueInt = Convert.ToInt32(itemIdValue);

                        ItemClient itemStatusAllData = _cachedDataManager.GetItemAll(itemIdValueInt);

                        gearHp += itemStatusAllData.HpValue;
                        gearAtk += itemStatusAllData.AttackValue;
                        gearDef += itemStatusAllData.DefenseValue;
                        gearLuck += itemStatusAllData.LuckValue;
                        gearDodge += itemStatusAllData.DodgeValue;
                    }                                       
                }

                List<int> SkillIDList = _cachedDataManager.GetMonsterAbilityAll(inttMonsterId).SkillIDList; //0 for invalid Skill
                int SkillIndex1 = 0, SkillIndex2 = 0, SkillIndex3 = 0;
                Dictionary<string, IList<int>> SkillLevelList = x.Skill;
                ICollection<IList<int>> monsterSkillListValues = SkillLevelList.Values;
                // Each skill list is read at positions 0 to 2, so the last list enumerated
                // supplies the three skill levels. Any slot whose SkillIDList entry is 0 then has
                // its level forced to 0, which needs SkillIDList to have at least three entries.
                foreach (IList<int> data in monsterSkillListValues) {
                    SkillIndex1 = data[0];  
                    SkillIndex2 = data[1];
                    SkillIndex3 = data[2];
                }
                for (int j = 0; j < 3; ++j) {
                    if ((j == 0) && (SkillIDList[j] == 0)) SkillIndex1 = 0;
                    else if ((j == 1) && (SkillIDList[j] == 0)) SkillIndex2 = 0;
                    else if ((j == 2) && (SkillIDList[j] == 0)) SkillIndex3 = 0;
                }

                //Get Summoner Bonus - Hp, Mp, Def
                List<PlayerOwnedSummoner> playerOwnSummoner = _cachedDataManager.PlayerOwnedSummonerCollection.Datas;
                int linkedSummonerHp = 0, linkedSummonerMp = 0, linkedSummonerDef = 0, linkedSummonerAmount = 0;
                // Only a summoner linked to this monster's ObjectId contributes. If several match,
                // the last one in the collection supplies Hp, Mp, Defense and Amount; with none,
                // the summoner term is 0.
                foreach (PlayerOwnedSummoner summonerData in playerOwnSummoner) 
                {
                    if ((summonerData.MonsterId == x.ObjectId) && (summonerData.LinkedWithMonster == true))
                    {
                        string summonerId = summonerData.SummonerId;
                        int summonerIdInt = Convert.ToInt32(summonerId);
                        SummonerLevelStatus summonerLevelStatusAllData = _cachedDataManager.GetSummonerLevelStatusAll(summonerIdInt, summonerData.Level);

                        linkedSummonerHp = summonerLevelStatusAllData.Hp;
                        linkedSummonerMp = summonerLevelStatusAllData.Mp;
                        linkedSummonerDef = summonerLevelStatusAllData.Defense;
                        linkedSummonerAmount = summonerData.Amount;
                    }
                }

                // Integer arithmetic throughout. Example: summoner 100+50+30 = 180, /10*7 = 126,
                // times Amount 2 = 252. Skill levels 2,1,0 give (200+150)/2 = 175. Gear Hp+Atk+Def
                // 40 adds 40 and Luck+Dodge 6 adds 30. Base Hp+Attack+Defense 300 adds 300 and
                // Luck+Dodge 10 adds 50. The sum is 847, shown as 847/20 = 42.
                attackPower = ((linkedSummonerHp + linkedSummonerMp + linkedSummonerDef) / 10) * 7 * linkedSummonerAmount;
                attackPower += ((SkillIndex1) * 100 + (SkillIndex2) * 150 + (SkillIndex3) * 200) / 2;
                attackPower += ((gearHp + gearAtk + gearDef) * 1);
                attackPower += ((gearLuck + gearDodge) * 5);
                attackPower += ((monsterLevelStatusAllData.Hp + monsterLevelStatusAllData.Attack + monsterLevelStatusAllData.Defense) * 1);
                attackPower += ((monsterLevelStatusAllData.Luck + monsterLevelStatusAllData.Dodge) * 5);                

                //Generate Monster's Attack Power End

                aui.AttackPower = attackPower / 20;

                index++;
                _preparedAttackUnits.Add(aui);
            });

            // The captain slot is reset to a fixed placeholder look with no ObjectId before the
            // formation loop, and keeps that look unless a formation monster has Mark 1.
            AttackUnitInfoItem captainAttackUnitInfo = HudContext.CaptainAttackUnitInfos.GetItem(0);
            captainAttackUnitInfo.Mode = 0;
            captainAttackUnitInfo.RankAtlasName = GetRankAtlasNameAccordingToRank(3);
            captainAttackUnitInfo.IconAtlasName = "Monster Icon_GolemRank3";
            captainAttackUnitInfo.NameColor = GetColorAccordingToRank(2);
            captainAttackUnitInfo.ObjectId = String.Empty;

            index = 0;
            int totalAttackPower = 0;
            _selectedAttackUnits.Clear();

            inFormationMonsterList.ForEach(x => {
                string tMonsterId = x.BasicMonsterId;
                int inttMonsterId = Convert.ToInt32(tMonsterId);
                int tRank = inttMonsterId % 10;                

                MonsterAbilityClient monsterAllData = _cachedDataManager.GetMonsterAbilityAll(inttMonsterId);
                string tName = monsterAllData.MainDisplayName;

                int tiRank = tRank;
                Color tColor = GetColorAccordingToRank(tiRank);
                string tRankAtlasName = GetRankAtlasNameAccordingToRank(tiRank);
                int tLevel = x.BasicLevel;

                int tIndex = x.FormationIndex;

                // Formation slots are addressed by the stored FormationIndex, not by loop order,
                // so it must fall within the 25 slots.
                AttackUnitInfoItem aui = selectedAttackUnitInfos.GetItem(tIndex);
                aui.Mode = 1;
                aui.Name = tName;
                aui.SubTitle = x.SubName;
                aui.IconAtlasName = monsterAllData.IconSpriteName;
                aui.Rank = tiRank;
                aui.NameColor = tColor;
                aui.RankAtlasName = tRankAtlasName;
                aui.Level = tLevel;
                aui.Index = tIndex;
                aui.Model = this;
                aui.ObjectId = x.ObjectId;
                aui.SpecialKind = x.Mark;

                // Mark 1 flags the captain; if several formation monsters carry it, the last one
                // processed sets the captain slot.
                if (x.Mark == 1) {
                    captainAttackUnitInfo.Mode = 1;
                    captainAttackUnitInfo.RankAtlasName = tRankAtlasName;
                    captainAttackUnitInfo.IconAtlasName = monsterAllData.IconSpriteName;
                    captainAttackUnitInfo.NameColor = tColor;
                    captainAttackUnitInfo.ObjectId = x.ObjectId;
                }

                int attackPower = 0;

                //Get Monster Level Status Data Information - Hp, Atk, Def, Mp, Luck, Crit, Dodge
                MonsterLevelStatus monsterLevelStatusAllData = _cachedDataManager.GetMonsterLevelStatusAll(inttMonsterId, tLevel);

                //Generate Monster's Attack Power
                        //Get Gear Bonus - Hp, Atk, Def, Luck, Dodge
                Dictionary<string, IList<string>> monsterGear = x.Gear;
                ICollection<IList<string>> monsterGearValues = monsterGear.Values;
                string gearObjectId = String.Empty;

                int gearHp = 0;
                int gearAtk = 0;
                int gearDef = 0;
                int gearLuck = 0;
                int gearDodge = 0;
                for (int j = 0; j < 6; ++j) {
                                            
                    foreach (IList<string> data in monsterGearValues) {
                        gearObjectId = data[j];  
                    }
                    if (gearObjectId != String.Empty) {
                        var itemId = _cachedDataManager.GetItemId(gearObjectId);
                        var itemIdValue = itemId.ItemId; //Item Id
                        int itemIdValueInt = Convert.ToInt32(itemIdValue);

                        ItemClient itemStatusAllData = _cachedDataManager.GetItemAll(itemIdValueInt);

                        gearHp += itemStatusAllData.HpValue;
                        gearAtk += itemStatusAllData.AttackValue;
                        gearDef += itemStatusAllData.DefenseValue;
                        gearLuck += itemStatusAllData.LuckValue;
                        gearDodge += itemStatusAllData.DodgeValue;
                    }                                       
                }

                List<int> SkillIDList = _cachedDataManager.GetMonsterAbilityAll(inttMonsterId).SkillIDList; //0 for invalid Skill
                int SkillIndex1 = 0, SkillIndex2 = 0, SkillIndex3 = 0;
                Dictionary<string, IList<int>> SkillLevelList = x.Skill;
                ICollection<IList<int>> monsterSkillListValues = SkillLevelList.Values;
                foreach (IList<int> data in monsterSkillListValues) {
                    SkillIndex1 = data[0];  
                    SkillIndex2 = data[1];
                    SkillIndex3 = data[2];
                }
                for (int j = 0; j < 3; ++j) {
                    if ((j == 0) && (SkillIDList[j] == 0)) SkillIndex1 = 0;
                    else if ((j == 1) && (SkillIDList[j] == 0)) SkillIndex2 = 0;
                    else if ((j == 2) && (SkillIDList[j] == 0)) SkillIndex3 = 0;
                }

                //Get Summoner Bonus - Hp, Mp, Def
                List<PlayerOwnedSummoner> playerOwnSummoner = _cachedDataManager.PlayerOwnedSummonerCollection.Datas;
                int linkedSummonerHp = 0, linkedSummonerMp = 0, linkedSummonerDef = 0, linkedSummonerAmount = 0;
                foreach (PlayerOwnedSummoner summonerData in playerOwnSummoner) 
                {
                    if ((summonerData.MonsterId == x.ObjectId) && (summonerData.LinkedWithMonster == true))
                    {
                        string summonerId = summonerData.SummonerId;
                        int summonerIdInt = Convert.ToInt32(summonerId);
                        SummonerLevelStatus summonerLevelStatusAllData = _cachedDataManager.GetSummonerLevelStatusAll(summonerIdInt, summonerData.Level);

                        linkedSummonerHp = summonerLevelStatusAllData.Hp;
                        linkedSummonerMp = summonerLevelStatusAllData.Mp;
                        linkedSummonerDef = summonerLevelStatusAllData.Defense;
                        linkedSummonerAmount = summonerData.Amount;
                    }
                }

                attackPower = ((linkedSummonerHp + linkedSummonerMp + linkedSummonerDef) / 10) * 7 * linkedSummonerAmount;
                attackPower += ((SkillIndex1) * 100 + (SkillIndex2) * 150 + (SkillIndex3) * 200) / 2;
                attackPower += ((gearHp + gearAtk + gearDef) * 1);
                attackPower += ((gearLuck + gearDodge) * 5);
                attackPower += ((monsterLevelStatusAllData.Hp + monsterLevelStatusAllData.Attack + monsterLevelStatusAllData.Defense) * 1);
                attackPower += ((monsterLevelStatusAllData.Luck + monsterLevelStatusAllData.Dodge) * 5);                

                //Generate Monster's Attack Power End

                aui.AttackPower = attackPower / 20;
                // The total adds each unit's already-divided value, so it can differ from dividing
                // the raw sum by 20. It is published to the HUD and saved in PlayerPrefs under
                // TotalAttackPower after every unit.
                totalAttackPower += attackPower / 20;
                HudContext.AttackPower = totalAttackPower;
                PlayerPrefs.SetInt("TotalAttackPower", totalAttackPower);

                index++;
                _selectedAttackUnits.Add(aui);
            });
        }

        // Use this for initialization
        void Start () {
        
        }

        /// <summary>
        /// Orders monsters by rank from 5 down to 1, and within a rank by level from the highest
        /// level in the list down to 1; it needs a non-empty list. Monsters whose rank digit is
        /// outside 1–5 or whose level is below 1 match no pass and are left out. Example: level 12
        /// rank 3, level 40 rank 2 and level 5 rank 3 come out as 12/rank 3, 5/rank 3, 40/rank 2.
        /// </summary>
        private List<PlayerOwnedMonster> SortMonster(List<PlayerOwnedMonster> monsterList) {
            int maxLevel = monsterList[0].BasicLevel;
            foreach (var m in monsterList) {
                if (m.BasicLevel > maxLevel) {
                    maxLevel = m.BasicLevel;;
                }
            }
            List<PlayerOwnedMonster> resultList = new List<PlayerOwnedMonster>();
            for (int i = 0; i < 5; i++) {

                int process = 5 - i;
                    for (int j = maxLevel; j > 0; j--) {
                        foreach (var n in monsterList) {
                            string tMonsterId = n.BasicMonsterId;
                            int inttMonsterId = Convert.ToInt32(tMonsterId);
                            int tRank = inttMonsterId % 10;    

                            if (tRank == process && n.BasicLevel == j) {                                
                                resultList.Add(n);
                            }
                        }
                    }
            }
            
            return resultList;
        }

        /// <summary>
        /// Copies the first item into a temporary before overwriting it, so the second SetValue
        /// still sees the first item's old values. Both objects stay in their collections; only
        /// their contents trade places, including Index, which callers restore.
        /// </summary>
        private void SwapAttackUnitInfo(ref AttackUnitInfoItem auii1, ref AttackUnitInfoItem auii2)
        {
            AttackUnitInfoItem temp = new AttackUnitInfoItem(auii1);
            auii1.SetValue(auii2);
            auii2.SetValue(temp);
        }

        /// <summary>
        /// Ranks 1 to 5 each map to a fixed color; any other rank keeps white.
        /// </summary>
        private Color GetColorAccordingToRank(int rank) {
            Color rankColor = Color.white;
            if (rank == 1) rankColor = new Color(0.66666667f, 0.66666667f, 0.66666667f);
            else if (rank == 2) rankColor = new Color(0.35294120f, 0.86274510f, 0.23529412f);
            else if (rank == 3) rankColor = new Color(0.23529412f, 0.54901963f, 1.00000000f);
            else if (rank == 4) rankColor = new Color(0.96078431f, 0.31372549f, 1.00000000f);
            else if (rank == 5) rankColor = new Color(1.00000000f, 0.49803922f, 0.00000000f);
            return rankColor;
        }

        private string GetRankAtlasNameAccordingToRank(int rank) {
            // D2 pads the rank to two digits, so rank 3 gives Rank Star_03.
            string rankAtlasName = String.Format("Rank Star_{0:D2}", rank);
            return rankAtlasName;
        }

        /// <summary>
        /// Moves a reserve unit into a formation slot. An empty slot takes a copy of the reserve
        /// item, which is then removed from the reserve. An occupied slot trades contents with the
        /// reserve item, and the displaced unit goes back to the reserve at the same position. Only
        /// HUD counters and attack power are updated here.
        /// </summary>
        public void AssignMonsterIntoFormation(int outFormationIndex, int assignedIndex) {
            Collection<AttackUnitInfoItem> preparedAttackUnitInfos = HudContext.PreparedAttackUnitInfos;
            Collection<AttackUnitInfoItem> deployedAttackUnitInfos = HudContext.SelectedAttackUnitInfos;

            AttackUnitInfoItem preparedAttackUnit = preparedAttackUnitInfos.GetItem(outFormationIndex);
            AttackUnitInfoItem deployedAttackUnit = deployedAttackUnitInfos.GetItem(assignedIndex);

            if (deployedAttackUnit.Mode == 0) {
                deployedAttackUnit.SetValue(preparedAttackUnit);
                deployedAttackUnit.Mode = 1;
                deployedAttackUnit.Index = assignedIndex;
                deployedAttackUnit.Model = this;

                // Removing from the reserve shifts every later reserve item down by one position,
                // so their Index is set again.
                preparedAttackUnitInfos.Remove(outFormationIndex);
                for (int i = outFormationIndex; i < preparedAttackUnitInfos.Count; ++i) {
                    preparedAttackUnitInfos.GetItem(i).Index = i;
                }

                HudContext.PreparedAttackUnitCount = preparedAttackUnitInfos.Count;
                HudContext.CurrentDeployedAttackUnitCount = HudContext.CurrentDeployedAttackUnitCount + 1;
                
                // preparedAttackUnit still refers to the removed object, so its AttackPower is
                // still readable after the removal.
                HudContext.AttackPower += preparedAttackUnit.AttackPower;
            }
            else if ((deployedAttackUnit.Mode) == 1) {

                // If the displaced unit was captain, the mark is cleared on both items and on the
                // captain slot before the swap, so no reserve unit carries the flag.
                if (deployedAttackUnit.SpecialKind == 1) {
                    preparedAttackUnit.SpecialKind = 0;
                    deployedAttackUnit.SpecialKind = 0;
                    RemoveCaptain();
                }

                // After the swap the slot holds the former reserve unit and the reserve item holds
                // the displaced one. The Index values are written back because SetValue copied
                // them across.
                SwapAttackUnitInfo(ref deployedAttackUnit, ref preparedAttackUnit);
                deployedAttackUnit.Index = assignedIndex;
                deployedAttackUnit.Mode = 1;
                preparedAttackUnit.Index = outFormationIndex;

                // Example: replacing a 40-power unit with a 55-power one takes 40 off and adds 55,
                // a net rise of 15.
                HudContext.AttackPower -= preparedAttackUnit.AttackPower;
                HudContext.AttackPower += deployedAttackUnit.AttackPower;
            }
        }

        /// <summary>
        /// Sends a formation unit back to the end of the reserve and empties its slot; an empty
        /// slot is left alone.
        /// </summary>
        public void UnassignFromFormation (int assignedIndex) {
            Collection<AttackUnitInfoItem> preparedAttackUnitInfos = HudContext.PreparedAttackUnitInfos;
            Collection<AttackUnitInfoItem> deployedAttackUnitInfos = HudContext.SelectedAttackUnitInfos;

            AttackUnitInfoItem deployedAttackUnit = deployedAttackUnitInfos.GetItem(assignedIndex);
            if (deployedAttackUnit.Mode == 1) {

                if (deployedAttackUnit.SpecialKind == 1) {
                    deployedAttackUnit.SpecialKind = 0;
                    RemoveCaptain();
                }

                // The copy is taken before the slot is cleared, so the reserve entry keeps the
                // unit's data. Its Index is the position it will have once appended.
                AttackUnitInfoItem preparedAttckUnit = new AttackUnitInfoItem(deployedAttackUnit);
                preparedAttckUnit.Index = preparedAttackUnitInfos.Count;
                preparedAttackUnitInfos.Add(preparedAttckUnit);

                deployedAttackUnit.Mode = 0;
                deployedAttackUnit.Name = String.Empty;
                deployedAttackUnit.IconAtlasName = String.Empty;
                deployedAttackUnit.Rank = 0;
                deployedAttackUnit.RankAtlasName = String.Empty;
                deployedAttackUnit.Level = 0;
                deployedAttackUnit.Model = this;
                deployedAttackUnit.SpecialKind = 0;

                HudContext.PreparedAttackUnitCount = preparedAttackUnitInfos.Count;
                HudContext.CurrentDeployedAttackUnitCount = HudContext.CurrentDeployedAttackUnitCount - 1;

                // AttackPower is not among the fields reset above, so the slot still holds the
                // departing unit's value here.
                HudContext.AttackPower -= deployedAttackUnit.AttackPower;
            }
        }

        /// <summary>
        /// Makes an occupied slot the captain: the captain slot copies its display fields, and the
        /// mark is cleared on every slot before being set on this one, so exactly one slot carries
        /// it. Empty slots are ignored.
        /// </summary>
        public void AssignCaptain(int assignIndex) {
            Collection<AttackUnitInfoItem> deployedAttackUnitInfos = HudContext.SelectedAttackUnitInfos;
            AttackUnitInfoItem captainAttackUnitInfo = HudContext.CaptainAttackUnitInfos.GetItem(0);

            AttackUnitInfoItem deployedAttackUnit = deployedAttackUnitInfos.GetItem(assignIndex);
            if (deployedAttackUnit.Mode == 1) {
                captainAttackUnitInfo.Mode = deployedAttackUnit.Mode;
                captainAttackUnitInfo.RankAtlasName = deployedAttackUnit.RankAtlasName;
                captainAttackUnitInfo.IconAtlasName = deployedAttackUnit.IconAtlasName;
                captainAttackUnitInfo.NameColor = deployedAttackUnit.NameColor;
                captainAttackUnitInfo.ObjectId = deployedAttackUnit.ObjectId;

                int totalAttackUnitNum = deployedAttackUnitInfos.Count;
                for (int i = 0; i < totalAttackUnitNum; ++i) {
                    deployedAttackUnitInfos.GetItem(i).SpecialKind = 0;
                }

                deployedAttackUnit.SpecialKind = 1;
            }
        }

        /// <summary>
        /// Clears the captain slot's Mode, rank image, icon and ObjectId, leaving NameColor as it
        /// was, and removes the captain mark from every formation slot.
        /// </summary>
        public void RemoveCaptain() {
            Collection<AttackUnitInfoItem> captainAttackUnit = HudContext.CaptainAttackUnitInfos;
            AttackUnitInfoItem captainAttackUnitInfo = captainAttackUnit.GetItem(0);
            captainAttackUnitInfo.Mode = 0;
            captainAttackUnitInfo.RankAtlasName = String.Empty;
            captainAttackUnitInfo.IconAtlasName = String.Empty;
            captainAttackUnitInfo.ObjectId = String.Empty;
            Collection<AttackUnitInfoItem> deployedAttackUnitInfos = HudContext.SelectedAttackUnitInfos;
            int totalAttackUnitNum = deployedAttackUnitInfos.Count;
            for (int i = 0; i < totalAttackUnitNum; ++i) {
                deployedAttackUnitInfos.GetItem(i).SpecialKind = 0;
            }
        }

        /// <summary>
        /// Trades the contents of two formation slots, captain mark and occupancy included, then
        /// puts each Index back to its slot position. When the other slot ends up empty, its Model
        /// is set again.
        /// </summary>
        public void AssignChangeInFormation(int assignedIndex, int assignedIndexOther) {
            Collection<AttackUnitInfoItem> preparedAttackUnitInfos = HudContext.PreparedAttackUnitInfos;
            Collection<AttackUnitInfoItem> deployedAttackUnitInfos = HudContext.SelectedAttackUnitInfos;

            AttackUnitInfoItem curDeployedAttackUnit = deployedAttackUnitInfos.GetItem(assignedIndex);
            AttackUnitInfoItem otherDeployedAttackUnit = deployedAttackUnitInfos.GetItem(assignedIndexOther);

            SwapAttackUnitInfo(ref otherDeployedAttackUnit, ref curDeployedAttackUnit);

            if (otherDeployedAttackUnit.Mode == 0) {
                curDeployedAttackUnit.Index = assignedIndex;
                otherDeployedAttackUnit.Index = assignedIndexOther;
                otherDeployedAttackUnit.Model = this;
            }
            else if ((otherDeployedAttackUnit.Mode) == 1) {
                otherDeployedAttackUnit.Index = assignedIndexOther;
                otherDeployedAttackUnit.Mode = 1;
                curDeployedAttackUnit.Index = assignedIndex;
            }
        }

        /// <summary>
        /// Sends DataManager one (ObjectId, slot Index) pair per occupied slot and skips empty
        /// ones; the formation is committed only through this call.
        /// </summary>
        public void Deploy() {
            Collection<AttackUnitInfoItem> deployedAttackUnitInfos = HudContext.SelectedAttackUnitInfos;
            int attackUnitNums = deployedAttackUnitInfos.Count;
            List<KeyValuePair<string, int>> deployValuePairs = new List<KeyValuePair<string, int>>();
            for (int i = 0; i < attackUnitNums; ++i) {
                AttackUnitInfoItem attackUnitInfo = deployedAttackUnitInfos.GetItem(i);
                if (attackUnitInfo.Mode == 1) {
                    deployValuePairs.Add(new KeyValuePair<string, int>(attackUnitInfo.ObjectId, attackUnitInfo.Index));
                }
            }
            _cachedDataManager.AdjustMonsterFormation(deployValuePairs, 0);
        }

        /// <summary>
        /// Compares the captain slot's ObjectId with the first owned monster whose Mark is 1, or
        /// empty if there is none. A different id goes to SetMonsterMark along with the previous
        /// one, a flag is set on the PlayMaker event data, and the loading event is broadcast. An
        /// equal id, including both being empty, broadcasts the deploy event instead.
        /// </summary>
        public void DeployCaptain() {
            AttackUnitInfoItem captainAttackUnitInfo = HudContext.CaptainAttackUnitInfos.GetItem(0);
            List<PlayerOwnedMonster> playernMonsters = _cachedDataManager.PlayerOwnedMonsterCollection.Datas;

            string remainObjectId = captainAttackUnitInfo.ObjectId;
            string ObjectId = String.Empty;
            for (int i = 0; i < playernMonsters.Count; ++i) {
                PlayerOwnedMonster tempMonsterData = playernMonsters[i];
                if (tempMonsterData.Mark == 1) {
                    ObjectId = tempMonsterData.ObjectId;
                    break;
                }
            }
            
            if(remainObjectId != ObjectId){
                _cachedDataManager.SetMonsterMark(remainObjectId, ObjectId, 1, 0);
                Fsm.EventData.BoolData = true;
                PlayMakerFSM.BroadcastEvent("[G] HUD/ Common/ LoadingM/ DataLoading");
            }else if(remainObjectId == ObjectId){
                PlayMakerFSM.BroadcastEvent("[G] HUD/ Preparation/ Formation/ DeployClick");
            }
        }

        /// <summary>
        /// Coroutine that, after 0.3 seconds, fills the HUD with random sample data: 10 reserve
        /// items and 25 slots. Random.Range with ints excludes the maximum, so ranks are 1–4,
        /// levels 1–49 and modes 0 or 1.
        /// </summary>
        private IEnumerator TestSetFormation() {
            yield return new WaitForSeconds(0.3f);
            if (formationViewModel != null) {
                int currentDeployedAttackUnitCount = 10;

                formationViewModel.HudContext.PreparedAttackUnitCount = 10;
                formationViewModel.HudContext.CurrentDeployedAttackUnitCount = currentDeployedAttackUnitCount - 1;
                formationViewModel.HudContext.MaxDeployedAttackUnitCount = 25;

                Collection<AttackUnitInfoItem> preparedAttacUnits = formationViewModel.HudContext.PreparedAttackUnitInfos;
                preparedAttacUnits.Clear();
                for(int i = 0; i < 10; ++i){
                    string monsterName = String.Format("Monster {0:D2}", i + 1);
                    int rank = UnityEngine.Random.Range(1, 5);
                    Color color = GetColorAccordingToRank(rank);
                    string rankAtlasName = GetRankAtlasNameAccordingToRank(rank);

                    AttackUnitInfoItem attackUnitInfoItem = new AttackUnitInfoItem() {
                        Mode = 1,
                        Name = monsterName,
                        SubTitle = "Cool",
                        Level = UnityEngine.Random.Range(1, 50),
                        Rank = rank,
                        NameColor = color,
                        RankAtlasName = rankAtlasName,
                        Index = i,
                        Model = this
                    };

                    preparedAttacUnits.Add(attackUnitInfoItem);
                }

                Collection<AttackUnitInfoItem> selctedAttackUnits = formationViewModel.HudContext.SelectedAttackUnitInfos;
                selctedAttackUnits.Clear();
                int selectMore = 0;
                int countdown = currentDeployedAttackUnitCount;
                for (int i = 0; i < 25; ++i){
                    string monsterName = String.Format("Monster {0:D2}", i + 1);
                    int mode = UnityEngine.Random.Range(0, 2);
                    int rank = UnityEngine.Random.Range(1, 5);
                    Color color = GetColorAccordingToRank(rank);
                    string rankAtlasName = GetRankAtlasNameAccordingToRank(rank);

                    // countdown starts at 10 and drops for each occupied slot while it is above 1.
                    // At 1, every later slot is forced empty, so at most 9 slots are occupied.
                    if (countdown > 1) {
                        if (mode > 0) {
                            countdown--;
                        }
                    }
                    else {
                        mode = 0;
                    }

                    AttackUnitInfoItem attackUnitInfoItem = new AttackUnitInfoItem() {
                        Mode = mode,
                        Name = monsterName,
                        SubTitle = "Cool",
                        Level = UnityEngine.Random.Range(1, 50),
                        Rank = rank,
                        NameColor = color,
                        RankAtlasName = rankAtlasName,
                        Index = i,
                        Model = this
                    };

                    if (mode > 0) { selectMore++; }
                    selctedAttackUnits.Add(attackUnitInfoItem);
                }

                // With at most 9 occupied slots against 10, CanSelectMore ends up set to 1.
                if (selectMore < currentDeployedAttackUnitCount) {
                    formationViewModel.HudContext.CanSelectMore = 1;
                }

            }
        }
        
    }
}
