// Merlin's shop, storehouse, formation, temple (monsters, gear, skills, summoners) and Myth Gate, played through
// their contexts' and items' command methods and PlayMaker actions, with replies from server.json or the test's own.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using HutongGames.PlayMaker;
using NordeLin;
using NordeLin.Common;
using NordeLin.Data;
using NordeLin.Preparation.PlayMaker.Action;
using Parse;
using UnityEngine;
using Xunit;

/// <summary>
/// Each test starts the game with GameTestHost.StartGame and reaches a screen's context through
/// GameTestHost.Find. It then checks three things: the cloud calls recorded in ParseCloud.Calls,
/// the events in PlayMakerFSM.BroadcastHistory, and values kept in PlayerPrefs.
/// </summary>
public class CampScreens2Tests
{
	/// <summary>
	/// Builds a reply from alternating keys and values, so Reply("success", true, "gold", 1000L)
	/// gives { success: true, gold: 1000L }. An odd count throws IndexOutOfRangeException at the
	/// last key, and a repeated key keeps its later value.
	/// </summary>
	static Dictionary<string, object> Reply(params object[] pairs)
	{
		var reply = new Dictionary<string, object>();
		for (int i = 0; i < pairs.Length; i += 2) reply[(string)pairs[i]] = pairs[i + 1];
		return reply;
	}

	/// <summary>The named parameters of the last call of a cloud function.</summary>
	static object[] Sent(string function, params string[] keys)
	{
		// Last throws InvalidOperationException when the function was never called, so every use
		// of Sent also proves the request was made. A key the call lacks throws
		// KeyNotFoundException.
		IDictionary<string, object> parameters = ParseCloud.Calls.Last(c => c.Name == function).Parameters;
		// The values come back in the order of the keys, so each test lists its expected object[]
		// in that same order.
		return keys.Select(k => parameters[k]).ToArray();
	}

	/// <summary>
	/// A count of 0 is how the tests prove a local check stopped a request before it reached the
	/// server.
	/// </summary>
	static int CallCount(string function)
	{
		return ParseCloud.Calls.Count(c => c.Name == function);
	}

	/// <summary>
	/// The action runs only through OnEnter, so the assertion fails for any action that does not
	/// finish inside that call.
	/// </summary>
	static void Run(FsmStateAction action)
	{
		action.OnEnter();
		Assert.True(action.Finished);
	}

	[Fact]
	public void MerlinsShopBuysGear()
	{
		DataManager dm = GameTestHost.StartGame();
		ShopHudContext shop = GameTestHost.Find<ShopViewModel>().HudContext;
		// At start each of the three shop rows holds exactly one item.
		Assert.Equal(new[] { 1, 1, 1 }, new[] { shop.ItemInfo1s.Count, shop.ItemInfo2s.Count, shop.ItemInfo3s.Count });
		ShopItemInfoItem gear = shop.ItemInfo1s.GetItem(0);
		Assert.Equal("11111", gear.ItemId);
		Assert.Equal(1, gear.Amount);

		// The reply is set before buying so the buyItem request gets it. Its crystal value of 70
		// is what later shows up in PlayerBasic.Crystal.
		ParseCloud.SetReply("buyItem", Reply("success", true, "crystal", 70L, "gold", 1000L));
		gear.BuyShopItem();
		GameTestHost.RunUntilBroadcast("Dialogue/ BuyReqConfirm");
		Assert.Equal(new object[] { "11111", 1 }, Sent("buyItem", "itemId", "amount"));
		Assert.Equal(70, dm.PlayerBasic.Crystal);
		// Quest10 holds the price of the gear just bought.
		Assert.Equal(gear.Price, PlayerPrefs.GetInt("Quest10"));
		// No exception was recorded while the purchase ran.
		Assert.Empty(Engine.Exceptions);
	}

	[Fact]
	public void ShopChecksCrystalsBeforeBuyingAndShowsTheStoredWeekdaysRows()
	{
		GameTestHost.StartGame();
		ShopHudContext shop = GameTestHost.Find<ShopViewModel>().HudContext;
		GameObject shopObject = GameTestHost.Find<ShopModel>().gameObject;

		// Price 60 times amount 2 needs 120 crystals, which is more than the player has. The
		// action stops locally: NeedMoreCrystal is broadcast, no buyItem is sent, and
		// CousumeCrystal keeps the total of 120.
		Run(new BuyWhichItemInShop { ShopModel = new FsmGameObject { Value = shopObject }, ItemId = new FsmString { Value = "21110" }, ItemPrice = new FsmInt { Value = 60 }, ItemAmount = new FsmInt { Value = 2 } });
		Assert.EndsWith("Dialogue/ NeedMoreCrystal", PlayMakerFSM.BroadcastHistory.Last());
		Assert.Equal(0, CallCount("buyItem"));
		Assert.Equal(120, PlayerPrefs.GetInt("CousumeCrystal"));

		// Sunday (0) shows the rows of day 7; that day's gear row is given another item.
		MerlinShopDB sundayGear = MerlinShopDB.db.Values.Single(r => r.Week == 7 && r.MerlinShopType == 1);
		// MerlinShopDB.db is static and shared by all tests. The row is therefore changed inside
		// try and restored in finally, so other tests see the original item.
		int shownItem = sundayGear.ItemID;
		sundayGear.ItemID = 12111;
		try
		{
			PlayerPrefs.SetInt("DayOfWeek", 0);
			// Price 20 times amount 1 is affordable, so this attempt sends the only buyItem call,
			// and CallCount reads 1.
			Run(new BuyWhichItemInShop { ShopModel = new FsmGameObject { Value = shopObject }, ItemId = new FsmString { Value = "21110" }, ItemPrice = new FsmInt { Value = 20 }, ItemAmount = new FsmInt { Value = 1 } });
			// Steps the engine at most 100 times until the first gear row shows the replaced item.
			// That item comes from the day-7 row chosen for DayOfWeek 0.
			Assert.True(Engine.RunUntil(() => shop.ItemInfo1s.GetItem(0).ItemId == "12111", 100));
			Assert.Equal(1, CallCount("buyItem"));
		}
		finally
		{
			sundayGear.ItemID = shownItem;
		}
	}

	[Fact]
	public void StorehouseSellsGearAndOpensAChestWithItsKey()
	{
		DataManager dm = GameTestHost.StartGame();
		StorehouseHudContext store = GameTestHost.Find<StorehouseViewModel>().HudContext;
		// At start the storehouse rows hold 2, 3, 2 and 1 items.
		Assert.Equal(new[] { 2, 3, 2, 1 }, new[] { store.ItemInfo1s.Count, store.ItemInfo2s.Count, store.ItemInfo3s.Count, store.ItemInfo4s.Count });
		Assert.True(store.ItemInfo1s.GetItem(0).Sloted);

		// FreeGearSelect leaves only one of the two gear items listed, and that one is then sold.
		store.FreeGearSelect();
		Assert.Equal(1, store.ItemInfo1s.Count);
		ItemInfoItem gear = store.ItemInfo1s.GetItem(0);
		ParseCloud.SetReply("sellItem", Reply("success", true, "crystal", 100L, "gold", 1300L));
		gear.SellItem();
		GameTestHost.RunUntilBroadcast("StoreHouse/ SellItemConfirm");
		// The sale is sent by the item's ObjectId, not by its ItemId.
		Assert.Equal(new object[] { gear.ObjectId }, Sent("sellItem", "itemObjectId"));
		Assert.Equal(1300, dm.PlayerBasic.Gold);

		ItemInfoItem chest = store.ItemInfo3s.GetItem(0);
		// The first chest row item is chest 31110, which names key 32110 and is marked as owning
		// both.
		Assert.Equal(("31110", "32110", true), (chest.ItemId, chest.KeyId, chest.OwnChestAndKey));
		chest.OpenChestWithKey();
		GameTestHost.RunUntilBroadcast("StoreHouse/ LockedChestOpenConfirm");
		// The key sent is the object of the second item in the chest row.
		Assert.Equal(new object[] { chest.ObjectId, store.ItemInfo3s.GetItem(1).ObjectId }, Sent("openChest", "chestItemId", "keyItemId"));
		// No openChest reply is set here. Gold goes from 1300 after the sale to 1400, matching the
		// 100 Gold listed as loot.
		Assert.Equal(1400, dm.PlayerBasic.Gold);
		Assert.Equal(("Gold", 100), (store.ChestGotInfo.GetItem(0).Name, store.ChestGotInfo.GetItem(0).Amount));
		Assert.Equal(1, PlayerPrefs.GetInt("Quest60"));

		// The chest animation's event confirms, then the screen takes the shown loot away.
		new GameObject("OpenChestAnimation").AddComponent<CloseOpenChestAnimation>().gameObject.SendMessage("OpenItemGot");
		Assert.EndsWith("StoreHouse/ OpenChestAnimationConfirm", PlayMakerFSM.BroadcastHistory.Last());
		// CleanChestGotInfo empties the loot list that the chest opening filled.
		store.CleanChestGotInfo();
		Assert.Equal(0, store.ChestGotInfo.Count);
		Assert.Empty(Engine.Exceptions);
	}

	[Fact]
	public void StorehouseKeepsTheChosenItemAndResetsTheChestAfterOpeningAChest()
	{
		GameTestHost.StartGame();
		StorehouseHudContext store = GameTestHost.Find<StorehouseViewModel>().HudContext;
		// Selects item 2 of the second row and item 1 of the chest row, so the reset below can
		// show which selection it keeps.
		store.ItemInfo2s.GetItem(2).Select();
		store.ItemInfo3s.GetItem(1).Select();

		store.ItemInfo3s.GetItem(0).OpenChestWithKey();
		GameTestHost.RunUntilBroadcast("Toggle/ StoreHouseChest");
		// The StoreHouseChest toggle is broadcast with IntData 0.
		Assert.Equal(0, Fsm.EventData.IntData);
		// ResetStorehouse puts the chest row back at index 0 but leaves the second row at index 2.
		GameTestHost.Find<BasicInfoViewModel>().HudContext.ResetStorehouse();
		Assert.Equal(0, store.ItemInfo3s.SelectedIndex);
		Assert.Equal(2, store.ItemInfo2s.SelectedIndex);

		store.AllGearSelect();
		// AllGearSelect lists both gear items again, after FreeGearSelect had shown one.
		Assert.Equal(2, store.ItemInfo1s.Count);
	}

	[Fact]
	public void FormationMovesMonstersNamesACaptainAndSavesBoth()
	{
		GameTestHost.StartGame();
		FormationHudContext formation = GameTestHost.Find<FormationViewModel>().HudContext;
		GameObject formationObject = GameTestHost.Find<FormationModel>().gameObject;
		// At start there is one reserve monster, 25 formation slots and one deployed monster.
		Assert.Equal((1, 25, 1), (formation.PreparedAttackUnitInfos.Count, formation.SelectedAttackUnitInfos.Count, formation.CurrentDeployedAttackUnitCount));
		AttackUnitInfoItem first = formation.SelectedAttackUnitInfos.GetItem(0);
		AttackUnitInfoItem reserve = formation.PreparedAttackUnitInfos.GetItem(0);
		string firstId = first.ObjectId, reserveId = reserve.ObjectId;
		// The baseline power and the reserve monster's own power are kept so later sums can be
		// checked against them.
		int power = formation.AttackPower, reservePower = reserve.AttackPower;
		Assert.Equal(firstId, formation.CaptainAttackUnitInfos.GetItem(0).ObjectId);
		// TotalAttackPower in PlayerPrefs mirrors the formation's AttackPower.
		Assert.Equal(power, PlayerPrefs.GetInt("TotalAttackPower"));

		// Moving reserve item 0 into slot 1 empties the reserve, makes two monsters deployed, and
		// adds the reserve monster's power to the total.
		Run(new AssignIntoFormation { FormationModel = new FsmGameObject { Value = formationObject }, OutsideFormationIndex = new FsmInt { Value = 0 }, AssignedFormationIndex = new FsmInt { Value = 1 } });
		Assert.Equal((0, 2, power + reservePower), (formation.PreparedAttackUnitCount, formation.CurrentDeployedAttackUnitCount, formation.AttackPower));
		// AssignCaptain takes only a slot index; slot 1 now holds the reserve monster, which
		// becomes captain.
		Run(new AssignCaptain { AssignedFormationIndex = new FsmInt { Value = 1 } });
		Assert.Equal(reserveId, formation.CaptainAttackUnitInfos.GetItem(0).ObjectId);
		formation.Deploy();
		GameTestHost.RunUntilBroadcast("Formation/ DeployClick");
		// The captain change is sent as setMonsterMark: the new captain goes on, the old captain
		// goes off, and markIndex is 1.
		Assert.Equal(new object[] { reserveId, firstId, 1 }, Sent("setMonsterMark", "onMonsterObj", "offMonsterObj", "markIndex"));

		// The reply reloads the stored formation; the player places the reserve monster again, moves it and saves.
		Assert.True(Engine.RunUntil(() => formation.PreparedAttackUnitCount == 1, 30));
		Run(new AssignIntoFormation { FormationModel = new FsmGameObject { Value = formationObject }, OutsideFormationIndex = new FsmInt { Value = 0 }, AssignedFormationIndex = new FsmInt { Value = 1 } });
		Run(new AssignChangeInFormation { FormationModel = new FsmGameObject { Value = formationObject }, AssignedFormationIndex = new FsmInt { Value = 1 }, AssignedFormationIndexOther = new FsmInt { Value = 2 } });
		Run(new FormationDataUpdate { FormationModel = new FsmGameObject { Value = formationObject } });
		GameTestHost.RunUntilBroadcast("Formation/ DepolyConfirm");
		// Each assigned slot is a dictionary, flattened here into objectId and index pairs.
		var slots = ((IEnumerable)Sent("adjustMonsterFormation", "assignedMonsters")[0]).Cast<IDictionary<string, object>>();
		// The first monster stays in slot 0. The reserve monster, placed in slot 1 and then moved,
		// is sent at slot 2.
		Assert.Equal(new object[] { firstId, 0, reserveId, 2 }, slots.SelectMany(s => new[] { s["objectId"], s["index"] }));
		Assert.True(Engine.RunUntil(() => formation.PreparedAttackUnitCount == 1, 30));
		Assert.Equal(1, formation.CaptainAttackUnitInfos.Count);

		Run(new AssignIntoFormation { FormationModel = new FsmGameObject { Value = formationObject }, OutsideFormationIndex = new FsmInt { Value = 0 }, AssignedFormationIndex = new FsmInt { Value = 3 } });
		Run(new UnassignFromFormation { FormationModel = new FsmGameObject { Value = formationObject }, AssignedFormationIndex = new FsmInt { Value = 3 } });
		// Placing a monster into slot 3 and taking it out again restores the counts and the
		// baseline power.
		Assert.Equal((1, 1, power), (formation.PreparedAttackUnitCount, formation.CurrentDeployedAttackUnitCount, formation.AttackPower));

		// Unassigning an empty slot changes nothing; each reserve item's Index stays its position, also after an item before it is placed.
		Run(new UnassignFromFormation { FormationModel = new FsmGameObject { Value = formationObject }, AssignedFormationIndex = new FsmInt { Value = 3 } });
		Assert.Equal((1, 1, power), (formation.PreparedAttackUnitCount, formation.CurrentDeployedAttackUnitCount, formation.AttackPower));
		// Unassigning slot 0 returns the first monster to the reserve, which now holds two items
		// with Index 0 and 1.
		Run(new UnassignFromFormation { FormationModel = new FsmGameObject { Value = formationObject }, AssignedFormationIndex = new FsmInt { Value = 0 } });
		Assert.Equal(new[] { 0, 1 }, new[] { formation.PreparedAttackUnitInfos.GetItem(0).Index, formation.PreparedAttackUnitInfos.GetItem(1).Index });
		Run(new AssignIntoFormation { FormationModel = new FsmGameObject { Value = formationObject }, OutsideFormationIndex = new FsmInt { Value = 0 }, AssignedFormationIndex = new FsmInt { Value = 3 } });
		// After the item at position 0 moves into slot 3, the first monster moves up to position 0
		// and its Index follows it to 0.
		Assert.Equal((firstId, 0), (formation.PreparedAttackUnitInfos.GetItem(0).ObjectId, formation.PreparedAttackUnitInfos.GetItem(0).Index));

		// Moving from an empty slot onto an occupied one moves its monster; no empty slot is sent.
		Run(new AssignChangeInFormation { FormationModel = new FsmGameObject { Value = formationObject }, AssignedFormationIndex = new FsmInt { Value = 5 }, AssignedFormationIndexOther = new FsmInt { Value = 3 } });
		Run(new FormationDataUpdate { FormationModel = new FsmGameObject { Value = formationObject } });
		GameTestHost.RunUntilBroadcast("Formation/ DepolyConfirm");
		// Only the monster moved from slot 3 to slot 5 is sent. The first monster is in reserve
		// and is not listed.
		Assert.Equal(new object[] { reserveId, 5 }, ((IEnumerable)Sent("adjustMonsterFormation", "assignedMonsters")[0]).Cast<IDictionary<string, object>>().SelectMany(s => new[] { s["objectId"], s["index"] }));
		Assert.Empty(Engine.Exceptions);
	}

	[Fact]
	public void FormationAttackPowerCountsOnlyTheSkillsTheMonsterHas()
	{
		DataManager dm = GameTestHost.StartGame();
		FormationHudContext formation = GameTestHost.Find<FormationViewModel>().HudContext;
		// Monster 101 has only its first skill (ids 101, 0, 0), stored at levels 1, 1, 1; it wears nothing and has no linked summoner.
		Assert.Equal(new[] { 101, 0, 0 }, dm.GetMonsterAbilityAll(101).SkillIDList.Take(3));
		// The monster's level-1 stats supply the base values of the formula below.
		MonsterLevelStatus status = dm.GetMonsterLevelStatusAll(101, 1);
		// The 1 * 100 / 2 term is for the one skill it has, at level 1; skill ids of 0 add
		// nothing. Integer division applies throughout. For example, Hp 300, Attack 50, Defense
		// 40, Luck 2 and Dodge 2 give (50 + 300 + 50 + 40 + 20) / 20 = 23.
		int expected = (1 * 100 / 2 + status.Hp + status.Attack + status.Defense + (status.Luck + status.Dodge) * 5) / 20;
		Assert.Equal(expected, formation.SelectedAttackUnitInfos.GetItem(0).AttackPower);
		Assert.Equal(expected, PlayerPrefs.GetInt("TotalAttackPower"));
	}

	[Fact]
	public void TempleLevelsRenamesAndReleasesMonstersAndChangesTheirGear()
	{
		DataManager dm = GameTestHost.StartGame();
		TempleHudContext temple = GameTestHost.Find<TempleViewModel>().HudContext;
		MonsterInfoItem captain = temple.MonsterInfos.GetItem(0), other = temple.MonsterInfos.GetItem(1);
		// The first temple monster is 101 and the second is 102. The captain holds 3 experience
		// items of the first kind.
		Assert.Equal((101, 102, 3), (captain.MonsterId, other.MonsterId, captain.IncreaseExpItem01));

		// The reply raises the captain to level 3, which the level-up info then shows.
		ParseCloud.SetReply("ItemAddExp", Reply("success", true, "Lv", 3L));
		captain.UseBook1();
		GameTestHost.RunUntilBroadcast("Temple/ MonsterExpLevelUpConfirm");
		Assert.Equal(new object[] { captain.ObjectId, captain.ExpBookObjectId1 }, Sent("ItemAddExp", "monsterObj", "itemObj"));
		Assert.Equal(3, temple.MonsterLevelUpInfo.GetItem(0).Level);
		// HpAdd is the difference between the level-3 and level-1 Hp for monster 101.
		Assert.Equal(dm.GetMonsterLevelStatusAll(101, 3).Hp - dm.GetMonsterLevelStatusAll(101, 1).Hp, temple.MonsterLevelUpInfo.GetItem(0).HpAdd);
		Assert.Equal(1, PlayerPrefs.GetInt("Quest66"));

		// The rename action is driven by the monster's ObjectId and the new name.
		Run(new MonsterSubNameRename { MonsterObjectId = new FsmString { Value = captain.ObjectId }, NewName = new FsmString { Value = "Rex" } });
		GameTestHost.RunUntilBroadcast("Temple/ MonsterRenameConfirm");
		Assert.Equal(new object[] { captain.ObjectId, "Rex" }, Sent("MonsterReName", "monsterObj", "name"));

		// Gear: the free gear fits slot 3 of the captain; the other monster wears gear in slot 4.
		captain.Gears.GetItem(3).SelectGear();
		// Selecting the captain's gear slot 3 lists the one free gear that fits it.
		Assert.Equal((1, 3), (temple.GearInfos.Count, captain.Gears.SelectedIndex));
		Run(new MonsterGearCheck());
		Assert.EndsWith("Temple/ MonsterGearCheckConfirm", PlayMakerFSM.BroadcastHistory.Last());
		MonsterGearItem freeGear = temple.GearInfos.GetItem(0);
		freeGear.AddGear();
		GameTestHost.RunUntilBroadcast("Temple/ MonsterGearAddConfirm");
		// The slot was empty, so the unequip object id is sent as an empty string.
		Assert.Equal(new object[] { 3, captain.ObjectId, freeGear.GearObjectId, "" }, Sent("equipGear", "equipIndex", "monsterObjectId", "itemObjectId", "unequipObjectId"));

		MonsterGearItem worn = other.Gears.GetItem(4);
		Assert.True(worn.IsEquip);
		worn.RemoveGear();
		GameTestHost.RunUntilBroadcast("Temple/ MonsterGearRemoveConfirm");
		// Removing gear sends the slot, the monster and the worn gear's object.
		Assert.Equal(new object[] { 4, other.ObjectId, worn.GearObjectId }, Sent("unequipGear", "equipIndex", "monsterObjectId", "itemObjectId"));
		other.RemoveAllGear();
		GameTestHost.RunUntilBroadcast("Temple/ RemoveAllConfirm");
		Assert.Equal(new object[] { other.ObjectId }, Sent("disarm", "monsterObjectId"));

		// Only the free gear is available, so it is the only entry equipAll fills.
		captain.AddAllGear();
		GameTestHost.RunUntilBroadcast("Temple/ GearUpConfirm");
		// The gears array has one entry per slot; slot 3 holds the free gear and the rest are
		// empty strings.
		Assert.Equal(new object[] { captain.ObjectId, new[] { "", "", "", freeGear.GearObjectId, "", "" } }, Sent("equipAll", "monsterObjectId", "gears"));
		// The existence check is sent the same array that equipAll sends.
		Assert.Equal(Sent("equipAll", "gears"), Sent("checkAllItemExist", "items"));

		other.UnsealMonster();
		GameTestHost.RunUntilBroadcast("Temple/ MonsterUnsealConfirm");
		// Unsealing is sent as dismissMonster with the monster's object.
		Assert.Equal(new object[] { other.ObjectId }, Sent("dismissMonster", "monsterObjectId"));
		Assert.Empty(Engine.Exceptions);
	}

	[Fact]
	public void TempleUpgradesSkillsAndSummonersAndBuysAMissingMaterial()
	{
		DataManager dm = GameTestHost.StartGame();
		TempleHudContext temple = GameTestHost.Find<TempleViewModel>().HudContext;
		MonsterInfoItem captain = temple.MonsterInfos.GetItem(0), other = temple.MonsterInfos.GetItem(1);

		SummonerInfoItem summoner = captain.SummonerInfos.GetItem(0);
		// The captain's first summoner is id "101" at level 1 and is not yet linked to the
		// monster.
		Assert.Equal(("101", 1, false), (summoner.SummonerId, summoner.Level, summoner.LinkWithMonster));
		summoner.AssignSummonerWithMonster();
		GameTestHost.RunUntilBroadcast("Temple/ SummonerAssignConfirm");
		Assert.Equal(new object[] { captain.ObjectId, summoner.SummonerObjectId }, Sent("changeSummoner", "monsterObjectId", "summonerObjectId"));

		// Choosing target level 2 sets LevelNext to 2. The gold needed is the difference between
		// the gold tables for levels 2 and 1.
		Run(new SummonerLevelUpdate { TempleModel = new FsmGameObject { Value = GameTestHost.Find<TempleModel>().gameObject }, MonsterIndex = new FsmInt { Value = 0 }, SummonerIndex = new FsmInt { Value = 0 }, SummonerLevel = new FsmInt { Value = 2 } });
		Assert.Equal((2, dm.GetSummonerLevelUpgradeGoldAll(2) - dm.GetSummonerLevelUpgradeGoldAll(1)), (summoner.LevelNext, summoner.GoldNeedUpgrade));
		summoner.UpgradeSummonerLevel();
		GameTestHost.RunUntilBroadcast("Temple/ SummonerUpgradeConfirm");
		Assert.Equal(new object[] { summoner.SummonerObjectId, 2 }, Sent("upgradeSummonerLv", "summonerObjectId", "gotoLv"));

		summoner.UpgradeSummonerAmount();
		GameTestHost.RunUntilBroadcast("Temple/ SummonerAmountConfirm");
		// The amount upgrade sends the summoner, its item object and countIndex 2.
		Assert.Equal(new object[] { summoner.SummonerObjectId, summoner.ItemObjectId, 2 }, Sent("upgradeSummonerCount", "summonerObjectId", "itemObjectId", "countIndex"));

		// With no reply set, the rank upgrade ends in SummonerRefreshNewConfirm.
		summoner.UpgradeSummonerRank();
		GameTestHost.RunUntilBroadcast("Temple/ SummonerRefreshNewConfirm");
		Assert.Equal(new object[] { summoner.SummonerObjectId, summoner.RecruitObjectId }, Sent("upgradeSummonerRank", "summonerObjectId", "itemObjectId"));
		// A reply with upRandomFailed set turns the same request into SummonerRefreshConfirm
		// instead.
		ParseCloud.SetReply("upgradeSummonerRank", Reply("upRandomFailed", true));
		summoner.UpgradeSummonerRank();
		GameTestHost.RunUntilBroadcast("Temple/ SummonerRefreshConfirm");

		MonsterSkillItem skill = captain.Skills.GetItem(0);
		// The captain's first skill has exactly the 3 items it needs and costs 1000 gold.
		Assert.Equal((3, 3, 1000), (skill.ItemOwnAmount, skill.ItemNeedAmount, skill.GoldNeed));
		ParseCloud.SetReply("upgradeSkill", Reply("success", true, "toLevel", 2L, "gold", 0L));
		skill.UpgradeSkill();
		GameTestHost.RunUntilBroadcast("Temple/ MonsterSkillLevelConfirm");
		Assert.Equal(new object[] { captain.ObjectId, skill.ItemObjectId, 0 }, Sent("upgradeSkill", "monsterObjectId", "itemObjectId", "skillIndex"));
		// The gold of 0 from the reply is written to PlayerBasic.Gold.
		Assert.Equal(0, dm.PlayerBasic.Gold);

		// The other monster's first skill is at level 2 and lacks three of its six books.
		MonsterSkillItem lacking = other.Skills.GetItem(0);
		// IsItemLack is true and 3 of item 21110 are missing, so BuyLackItem asks for that amount.
		Assert.Equal((true, "21110", 3), (lacking.IsItemLack, lacking.ItemItemId, lacking.ItemLackAmount));
		lacking.BuyLackItem();
		GameTestHost.RunUntilBroadcast("Dialogue/ BuyReqConfirm");
		Assert.Equal(new object[] { "21110", 3 }, Sent("buyItem", "itemId", "amount"));
		// Quest10 holds the skill's CrystalNeed, the cost of buying the missing books.
		Assert.Equal(lacking.CrystalNeed, PlayerPrefs.GetInt("Quest10"));
		Assert.Empty(Engine.Exceptions);
	}

	[Fact]
	public void TempleChecksGearItemsAndGoldBeforeAskingTheServer()
	{
		DataManager dm = GameTestHost.StartGame();
		TempleHudContext temple = GameTestHost.Find<TempleViewModel>().HudContext;
		MonsterInfoItem captain = temple.MonsterInfos.GetItem(0), other = temple.MonsterInfos.GetItem(1);

		captain.Gears.GetItem(0).SelectGear();
		// No free gear fits slot 0, so the list is empty and the check broadcasts NeedMoreGear.
		Assert.Equal(0, temple.GearInfos.Count);
		Run(new MonsterGearCheck());
		Assert.EndsWith("Message/ NeedMoreGear", PlayMakerFSM.BroadcastHistory.Last());
		captain.RemoveAllGear();
		// The captain wears nothing, so removing all gear fails locally.
		Assert.EndsWith("Temple/ RemoveAllFail", PlayMakerFSM.BroadcastHistory.Last());

		other.Skills.GetItem(0).UpgradeSkill();
		// The other monster lacks books, so the upgrade fails without a request, as the zero count
		// below confirms.
		Assert.EndsWith("Temple/ MonsterSkillLevelFail", PlayMakerFSM.BroadcastHistory.Last());
		Assert.Equal(0, CallCount("disarm") + CallCount("upgradeSkill"));

		// Here the refusal comes from the server: the noEnoughGold reply becomes NeedMoreResource.
		ParseCloud.SetReply("upgradeSkill", Reply("noEnoughGold", true));
		captain.Skills.GetItem(0).UpgradeSkill();
		GameTestHost.RunUntilBroadcast("Message/ NeedMoreResource");

		// With only 59 crystals the purchase of the missing books is refused locally, and no
		// buyItem is sent.
		dm.PlayerBasic.Crystal = 59;
		other.Skills.GetItem(0).BuyLackItem();
		Assert.EndsWith("Dialogue/ NeedMoreCrystal", PlayMakerFSM.BroadcastHistory.Last());
		Assert.Equal(0, CallCount("buyItem"));
	}

	[Fact]
	public void MythGateRefreshesItsCardsAndHiresWithCrystalOrGold()
	{
		DataManager dm = GameTestHost.StartGame();
		MythGateHudContext gate = GameTestHost.Find<MythGateViewModel>().HudContext;
		GameObject gateObject = GameTestHost.Find<MythGateModel>().gameObject;
		UncontractedMonsterInfoItem first = gate.UncontractedMonsterInfos.GetItem(0), second = gate.UncontractedMonsterInfos.GetItem(1);
		// The first card costs 1 crystal or 10 gold and can be taken. The second costs 3 crystals
		// or 100 gold.
		Assert.Equal(("Cerberus", 1, 10, true), (first.Name, first.Price, first.GoldPrice, first.CanGet));
		Assert.Equal((3, 100), (second.Price, second.GoldPrice));

		Run(new RefreshDailyMonster { MythGateModel = new FsmGameObject { Value = gateObject } });
		GameTestHost.RunUntilBroadcast("MythGate/ DailySummonConfirm");
		Run(new RefreshBloodMonster { MythGateModel = new FsmGameObject { Value = gateObject } });
		GameTestHost.RunUntilBroadcast("MythGate/ BloodSummonConfirm");
		Run(new RefreshSoulMonster { MythGateModel = new FsmGameObject { Value = gateObject } });
		GameTestHost.RunUntilBroadcast("MythGate/ SoulSummonConfirm");
		// The daily, blood and soul refreshes send lootType 0, 1 and 2, in call order.
		Assert.Equal(new object[] { 0, 1, 2 }, ParseCloud.Calls.Where(c => c.Name == "refreshMonsterInGeneral").Select(c => c.Parameters["lootType"]));
		Assert.Equal((1, 1), (PlayerPrefs.GetInt("Quest71"), PlayerPrefs.GetInt("Quest65")));

		ParseCloud.SetReply("takeOutRefreshedMonster", Reply("success", true, "crystal", 99L, "gold", 1000L));
		first.TakeOut();
		GameTestHost.RunUntilBroadcast("MythGate/ MonsterSealConfirm");
		// Slot 0 is taken with crystal.
		Assert.Equal(new object[] { 0, "crystal" }, Sent("takeOutRefreshedMonster", "takeSlot", "takeType"));
		// Quest10 reads 1, which equals this card's crystal Price.
		Assert.Equal((99, 1), (dm.PlayerBasic.Crystal, PlayerPrefs.GetInt("Quest10")));
		ParseCloud.SetReply("takeOutRefreshedMonster", Reply("success", true, "crystal", 99L, "gold", 900L));
		second.TakeOutByGold();
		GameTestHost.RunUntilBroadcast("MythGate/ MonsterSealConfirm");
		// Slot 1 is taken with gold, and the reply's gold of 900 is written to PlayerBasic.
		Assert.Equal(new object[] { 1, "gold" }, Sent("takeOutRefreshedMonster", "takeSlot", "takeType"));
		Assert.Equal(900, dm.PlayerBasic.Gold);
		Assert.Empty(Engine.Exceptions);
	}

	[Fact]
	public void MythGateHiresOnlyWhatThePlayerCanPayAndReportsTheServersMonsterLimit()
	{
		DataManager dm = GameTestHost.StartGame();
		UncontractedMonsterInfoItem second = GameTestHost.Find<MythGateViewModel>().HudContext.UncontractedMonsterInfos.GetItem(1);
		// 2 crystals is below the second card's price of 3, so after five steps no request has
		// been sent.
		dm.PlayerBasic.Crystal = 2;
		second.TakeOut();
		Engine.Step(5);
		Assert.Equal(0, CallCount("takeOutRefreshedMonster"));

		// Paying with gold does reach the server, and the maxMonsterCountReached reply becomes
		// MonsterSealFailLimit.
		ParseCloud.SetReply("takeOutRefreshedMonster", Reply("maxMonsterCountReached", true));
		second.TakeOutByGold();
		GameTestHost.RunUntilBroadcast("MythGate/ MonsterSealFailLimit");
	}
}
