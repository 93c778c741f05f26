/*
 * Keeps the storehouse HUD lists in step with the player's owned items. When the DataManager
 * reports an owned-item change, SetStorehouse pulls the gear, normal, chest and material lists,
 * drops entries with no amount, sorts and filters the gear, resizes the four HUD collections to
 * match and fills each slot from item data. Switch flags and remembered indices, shared across
 * calls, decide which entry is selected after a refresh: SellItem, UseItem, OpenChestWithKey and
 * BuyKeyFromChest raise a flag, and the next SetStorehouse consumes it. Select records the user's
 * choice per list, and ResetSelect restores it. Chest rewards are queued separately in
 * ChestGotInfo.
 */
using UnityEngine;
using HutongGames.PlayMaker;
using NordeLin.Common;
using NordeLin.ParseData.Player;
using NordeLin.Data;
using EZData;
using System;
using System.Collections.Generic;

namespace NordeLin
{
	public class StorehouseModel : MonoBehaviour
	{
		/// <summary>
		/// Must be assigned before any refresh, since every HudContext access goes through it.
		/// </summary>
		public StorehouseViewModel storehouseViewModel;

		/// <summary>
		/// Read by SetStorehouse: 1 keeps only unequipped gear, 0 keeps all gear, and any other
		/// value leaves the gear list empty.
		/// </summary>
		public int SelectGearKind { get; set; }
		private StorehouseHudContext HudContext { get { return storehouseViewModel.HudContext; } }

		private DataManager _cachedDataManager;
		/// <summary>
		/// Each switch starts true so the first filled refresh selects a default entry;
		/// SetStorehouse clears it once it has used it.
		/// </summary>
		private bool gearSwitch = true;
		private bool chestSwitch = true;
		private bool itemSwitch = true;
		private bool materialSwitch = true;
		/// <summary>
		/// Chest to reselect by object id on the next refresh; an empty value falls back to index
		/// 0.
		/// </summary>
		string chestSwitchObjectId = string.Empty;
		/// <summary>
		/// Indices written by Select and read by ResetSelect; -1 means no remembered choice.
		/// </summary>
		int gearSwitchIndex = -1;
		int itemSwitchIndex = -1;
		int chestSwitchIndex = -1;
		int materialSwitchIndex = -1;
		
		void Awake()
		{
			// Takes the first DataManager found in the scene; the subscriptions below assume one
			// exists.
			_cachedDataManager = FindObjectOfType (typeof(DataManager)) as DataManager;
			
			_cachedDataManager.UnregisterWithDataManager += HandleUnregisterWithDataManager;
			_cachedDataManager.PlayerOwnedItemUpdated += HandlePlayerOwnedItemUpdated;
			_cachedDataManager.PlayerBuildingUpdated += HandlePlayerBuildingUpdated;
		}
		/// <summary>
		/// Detaches all three handlers when the DataManager signals that listeners should let go,
		/// so they are not called afterwards.
		/// </summary>
		void HandleUnregisterWithDataManager (object sender, EventArgs e)
		{
			_cachedDataManager.UnregisterWithDataManager -= HandleUnregisterWithDataManager;
			_cachedDataManager.PlayerOwnedItemUpdated -= HandlePlayerOwnedItemUpdated;
			_cachedDataManager.PlayerBuildingUpdated -= HandlePlayerBuildingUpdated;
		}
		void HandlePlayerOwnedItemUpdated (object sender, EventArgs e)
		{
			SetStorehouse();		
		}
		void HandlePlayerBuildingUpdated (object sender, EventArgs e)
		{
			SetBuildingUnlock();
		}
		/// <summary>
		/// Copies the building's storehouse value into the HUD rank on each building update.
		/// </summary>
		void SetBuildingUnlock()
		{
			PlayerBuilding buildingData = _cachedDataManager.PlayerBuilding;
			HudContext.StorehouseRank = buildingData.StoreHouse;
		}
		public void SetStorehouse()
		{
			List<PlayerOwnedItem> ownedList = _cachedDataManager.GetPlayerOwnedItemList();
			List<PlayerOwnedItem> chestList = _cachedDataManager.GetPlayerOwnedChestList();
			List<PlayerOwnedItem> materialList = _cachedDataManager.GetPlayerOwnedMaterialList();
			List<PlayerOwnedItem> gearList = _cachedDataManager.GetPlayerOwnedGearList();

			List<PlayerOwnedItem> ownedListNormal = new List<PlayerOwnedItem>();
			List<PlayerOwnedItem> ownedListChest = new List<PlayerOwnedItem>();
			List<PlayerOwnedItem> ownedListRaw = new List<PlayerOwnedItem>();

			List<PlayerOwnedItem> ownedListAll = new List<PlayerOwnedItem>();
			List<PlayerOwnedItem> ownedListGear = new List<PlayerOwnedItem>();

			List<PlayerOwnedItem> ownedListGearFilter = new List<PlayerOwnedItem>();

			// An empty gear list skips sorting and leaves ownedListAll as a new empty list.
			if(gearList.Count > 0)
			{
				ownedListAll = SortGear(gearList);
			}

			// Items with zero or negative amounts are not shown.
			foreach (PlayerOwnedItem item in ownedList)
			{
				if(item.Amount > 0)
				{
					ownedListNormal.Add(item);
				}
			}

			foreach (PlayerOwnedItem item in chestList)
			{
				if (item.Amount > 0)
				{
					ownedListChest.Add (item);
				}
			}

			foreach (PlayerOwnedItem item in materialList)
			{
				if (item.Amount > 0)
				{
					ownedListRaw.Add (item);
				}
			}

			if(SelectGearKind == 1)
			{
				foreach(PlayerOwnedItem item in ownedListAll)
				{
					if(item.Equipped == false)
					{
						ownedListGearFilter.Add(item);
					}
				}
			}
			else if(SelectGearKind == 0)
				ownedListGearFilter = ownedListAll;

			// The four HUD collections map in order to gear, normal items, chests and raw
			// materials.
			Collection<ItemInfoItem> itemInfoGear = HudContext.ItemInfo1s;
			Collection<ItemInfoItem> itemInfoNormal = HudContext.ItemInfo2s;
			Collection<ItemInfoItem> itemInfoChest = HudContext.ItemInfo3s;
			Collection<ItemInfoItem> itemInfoRaw = HudContext.ItemInfo4s;

			
			// A positive difference means slots must be added and a negative one means slots must
			// be removed. For example, 7 owned items against 10 slots gives -3.
			int gearCountDifference = (ownedListGearFilter.Count - itemInfoGear.Count);
			int itemCountDifference = (ownedListNormal.Count - itemInfoNormal.Count);
			int chestCountDifference = (ownedListChest.Count - itemInfoChest.Count);
			int rawCountDifference = (ownedListRaw.Count - itemInfoRaw.Count);

			if(gearCountDifference != 0)
				AddOrRemoveItemInfoPlaceHolder(itemInfoGear, gearCountDifference);
			if(itemCountDifference != 0)
				AddOrRemoveItemInfoPlaceHolder(itemInfoNormal, itemCountDifference);
			if(chestCountDifference != 0)
				AddOrRemoveItemInfoPlaceHolder(itemInfoChest, chestCountDifference);
			if(rawCountDifference != 0)
				AddOrRemoveItemInfoPlaceHolder(itemInfoRaw, rawCountDifference);
			
			// Must run after the resize above, because FillInData reads slot i for every owned
			// item and expects the collection to have at least as many slots as the list has
			// items.
			FillInData(ownedListGearFilter, itemInfoGear, EItemKind.Gear);
			FillInData(ownedListNormal, itemInfoNormal, EItemKind.Normal);
			FillInData(ownedListChest, itemInfoChest, EItemKind.Chest);
			FillInData(ownedListRaw, itemInfoRaw, EItemKind.Raw);
			
			// Set Gear Store Default Select
			if(gearSwitch && itemInfoGear.Count > 0)
			{
				// Sets the first entry as the default, then passes its index to the FSM through
				// the shared event data before broadcasting.
				itemInfoGear.SelectItem (0);
				Fsm.EventData.IntData = 0;
				PlayMakerFSM.BroadcastEvent("[G] HUD/ Preparation/ Toggle/ StoreHouseGear");
				gearSwitch = false;
				gearSwitchIndex = -1;
			}
			
			// Set Item Store Default Select
			if(itemSwitch && itemInfoNormal.Count > 0)
			{
				itemInfoNormal.SelectItem (0);
				Fsm.EventData.IntData = 0;
				PlayMakerFSM.BroadcastEvent("[G] HUD/ Preparation/ Toggle/ StoreHouseItem");
				itemSwitch = false;
				itemSwitchIndex = -1;
			}
			
			// Set Chest Store Default Select
			if(chestSwitch)
			{
				// Searches for the chest stored by OpenChestWithKey or BuyKeyFromChest. If that
				// chest is gone or no id was stored, the index stays 0.
				int selectChestIndex = 0;
				if(itemInfoChest.Count > 0)
				{
					for(int i = 0; i < itemInfoChest.Count; i++)
					{
						if(itemInfoChest.GetItem(i).ObjectId == chestSwitchObjectId)
						{
							selectChestIndex = i;
							break;
						}
					}
					itemInfoChest.SelectItem (selectChestIndex);
					Fsm.EventData.IntData = selectChestIndex;
					PlayMakerFSM.BroadcastEvent("[G] HUD/ Preparation/ Toggle/ StoreHouseChest");
					
				}
				// The switch and stored id are cleared even when the chest list is empty, so a
				// later refresh won't reselect.
				chestSwitch = false;
				chestSwitchObjectId = string.Empty;
				// A nonzero match keeps the remembered chest index from Select, so ResetSelect can
				// still use it.
				if(selectChestIndex == 0)
				{
					chestSwitchIndex = -1;
				}
			}
			
			// Set Material Store Default Select
			if (materialSwitch && itemInfoRaw.Count > 0) 
			{
				// Unlike the other lists, no FSM event is broadcast here.
				itemInfoRaw.SelectItem (0);
				Fsm.EventData.IntData = 0;
				materialSwitch = false;
				materialSwitchIndex = -1;
			}
		}

		/// <summary>
		/// Grows the collection by adding blank items at the end, or shrinks it by removing from
		/// the end. For example, a count of -3 on 10 slots leaves 7. If more removals are asked for
		/// than there are slots, nothing is removed.
		/// </summary>
		private void AddOrRemoveItemInfoPlaceHolder(Collection<ItemInfoItem> itemInfos, int count)
		{
			if (count > 0)
			{
				for (int i = 0; i < count; i++)
				{
					ItemInfoItem storeHouseItemInfoItem = new ItemInfoItem();
					itemInfos.Add(storeHouseItemInfoItem);
				}
			}
			else
			{
				int removeItemCount = Mathf.Abs(count);
				int itemInfoCount = itemInfos.Count;

				if(itemInfoCount >= removeItemCount)
				{
					for(int i = 0; i < removeItemCount; i++)
					{
						itemInfos.Remove(itemInfos.Count - 1);
					}
				}
			}
		}
		
		/// <summary>
		/// Overwrites the slot at each index with display data for the matching owned item, and
		/// sets the kind's Has flag from whether the list is empty. Slots are reused across
		/// refreshes, so a field is only up to date when this pass writes it.
		/// </summary>
		private void FillInData(List<PlayerOwnedItem> ownedList, Collection<ItemInfoItem> itemInfos, EItemKind itemKind)
		{
			int ownedItemCount = ownedList.Count;
			
			if (ownedItemCount == 0)
			{
				if (itemKind == EItemKind.Gear)
				{
					HudContext.HasGear = false;
				}
				else if (itemKind == EItemKind.Normal)
				{
					HudContext.HasItem = false;
				}
				else if (itemKind == EItemKind.Chest)
				{
					HudContext.HasChest = false;
				}
				else if (itemKind == EItemKind.Raw)
				{
					HudContext.HasMaterial = false;
				}
			}
			else if (ownedItemCount > 0)
			{
				if (itemKind == EItemKind.Gear)
				{
					HudContext.HasGear = true;
				}
				else if (itemKind == EItemKind.Normal)
				{
					HudContext.HasItem = true;
				}
				else if (itemKind == EItemKind.Chest)
				{
					HudContext.HasChest = true;
				}
				else if (itemKind == EItemKind.Raw)
				{
					HudContext.HasMaterial = true;
				}
			}
			
			for (int i = 0; i < ownedItemCount; i++)
			{
				PlayerOwnedItem ownedItem = ownedList[i];

				// Slot i is assumed to exist; SetStorehouse's resize step guarantees this.
				ItemInfoItem itemInfoItem = itemInfos.GetItem(i);

				int parentItemId = Convert.ToInt32(ownedItem.ItemId);

				ItemClient itemClient = _cachedDataManager.GetItemAll(parentItemId);
				
				itemInfoItem.ItemId = ownedItem.ItemId;

				// Custom item use rule
				if(ownedItem.ItemId == "28110" && ownedItem.Amount > 0)
				{
					// Only the item with id 28110 and a positive amount is marked usable; every
					// other item is marked not usable.
					itemInfoItem.CanUse = true;
				}
				else
				{
					itemInfoItem.CanUse = false;
				}

				itemInfoItem.ObjectId = ownedItem.ObjectId;
				itemInfoItem.Name = itemClient.ItemDisplayName;
				itemInfoItem.IconAtlasName = itemClient.AtlasName;
				itemInfoItem.IconFrameAtlasName = itemClient.IconFrame;
				itemInfoItem.Amount = ownedItem.Amount;
				itemInfoItem.Description = itemClient.FunctionalityDescription;
				itemInfoItem.CrystalPrice = itemClient.PurchasePrice;
				itemInfoItem.ItemKind = (int)itemKind;
				// Index and Model let a slot identify itself and reach this component later.
				itemInfoItem.Index = i;
				itemInfoItem.Model = this;

				if (itemKind == EItemKind.Gear)
				{
					int salePrice = itemClient.SellPrice;
					// Sloted mirrors the equipped state, which SortGear also uses to put equipped
					// gear first.
					itemInfoItem.Sloted = ownedItem.Equipped;	
					itemInfoItem.SalePrice = salePrice;
					// Worked example: item 13405 gives 13405 / 1000 = 13, and 13 % 10 = 3.
					int itemRank = (parentItemId / 1000) % 10; // ex: 11xyz Item Rank will be x

					itemInfoItem.NameColor = GetColorAccordingToRank(itemRank);
					itemInfoItem.RankAtlasName = GetRankAtlasNameAccordingToRank(itemRank);
					itemInfoItem.Hp = GetGearPropertyIsZero(itemClient.HpValue);
					itemInfoItem.Attack = GetGearPropertyIsZero(itemClient.AttackValue);
					itemInfoItem.Defense = GetGearPropertyIsZero(itemClient.DefenseValue);
					itemInfoItem.Luck = GetGearPropertyIsZero(itemClient.LuckValue);
					itemInfoItem.Dodge = GetGearPropertyIsZero(itemClient.DodgeValue);
				}
				else if (itemKind == EItemKind.Chest)
				{
					int itemId = Convert.ToInt32(ownedItem.ItemId);

					if((itemId / 1000) == 31)
					{
						// Plus 1000 to get KeyId
						int keyItemId = itemId + 1000;
						// For example, chest 31205 gives key id 32205. The scan searches only the
						// list passed in, and it keeps the object id of the last match.
						string keyId = keyItemId.ToString();
						for(int j = 0; j < ownedList.Count; j++)
						{
							if(ownedList[j].ItemId == keyId)
							{
								itemInfoItem.KeyObjectId = ownedList[j].ObjectId;
							}
						}

						ItemClient keyItemClient = _cachedDataManager.GetItemAll(keyItemId);
						itemInfoItem.KeyId = keyId;
						// KeyAmount comes from the DataManager rather than the list, so the key
						// count is taken even when the key is not in ownedList.
						itemInfoItem.KeyAmount = _cachedDataManager.GetPlayerOwnedItemCount(keyId);
						if(itemInfoItem.Amount > 0 && itemInfoItem.KeyAmount > 0)
						{
							// Enable OpenWithKey button
							itemInfoItem.OwnChestAndKey = true;
						}
						else
						{
							// Disable OpenWithKey button
							itemInfoItem.OwnChestAndKey = false;
						}
						itemInfoItem.KeyCrystalPrice = keyItemClient.PurchasePrice;
						itemInfoItem.IconKeyAtlasName = keyItemClient.AtlasName;
						itemInfoItem.KeyName = keyItemClient.ItemDisplayName;
						itemInfoItem.KeyDescription = keyItemClient.FunctionalityDescription;
						itemInfoItem.ChestKind = 1;
					}
					else if((itemId / 1000) == 32)
					{
						// Mystery chest
						itemInfoItem.ChestKind = 2;
					}
					else if((itemId / 1000) == 33)
					{
						// Message chest
						itemInfoItem.ChestKind = 3;
					}
				}
			}
		}

		/// <summary>
		/// Orders gear with all equipped items first, then all unequipped items. Within each group,
		/// items run by the thousands digit from 5 down to 1, then by the hundreds digit from 1 up
		/// to 5. Items whose digits fall outside 1 to 5 match no pass and are left out. Each item
		/// matches one pass at most, so no item is repeated.
		/// </summary>
		private List<PlayerOwnedItem> SortGear(List<PlayerOwnedItem> gearList)
		{
			List<PlayerOwnedItem> sortedList = new List <PlayerOwnedItem>();
			for(int c = 0; c < 2; c++)
			{
				for(int j = 0; j < 5; j++)
				{
					int i = 5 - j;
					for(int d = 0; d < 5; d++)
					{
						int l = d + 1;
						foreach(PlayerOwnedItem item in gearList)
						{
							string temp = item.ItemId;
							int tempInt = Convert.ToInt32(temp);
							// For 13405, rankX = 3 and rankY = 4, so the item is added in the pass
							// where i is 3 and l is 4.
							int rankX = (tempInt / 1000) % 10;

							int rankY = (tempInt / 100) % 10;



							if(c == 0 && item.Equipped == true && rankX == i && rankY == l)
							{
								sortedList.Add(item);
							}
							else if(c == 1 && item.Equipped == false && rankX == i && rankY == l)
							{
								sortedList.Add(item);
							}

						}

					}
				}
			}
			return sortedList;
		}

		/// <summary>
		/// Returns a fixed color for ranks 1 to 5 and white for any other rank.
		/// </summary>
		private Color GetColorAccordingToRank(int rank)
		{
			Color rankColor = Color.white;
			if(rank == 1){rankColor = new Color(170f/255f, 170f/255f, 170f/255f);}
			else if(rank == 2){rankColor = new Color(90f/255f, 220f/255f, 60f/255f);}
			else if(rank == 3){rankColor = new Color(60f/255f, 140f/255f, 255f/255f);}
			else if(rank == 4){rankColor = new Color(245f/255f, 80f/255f, 1f);}
			else if(rank == 5){rankColor = new Color(1f, 127f/255f, 0f/255f);}
			
			return rankColor;
		}
		
		/// <summary>
		/// Zero and negative values show as "----"; positive values show as their number.
		/// </summary>
		private string GetGearPropertyIsZero(int currentProperty)
		{
			string temporaryProperty = "----";
			
			if(currentProperty > 0)
				temporaryProperty = currentProperty.ToString();
			
			return temporaryProperty;
		}
		
		/// <summary>
		/// Only an exact zero turns gray; every other value stays white.
		/// </summary>
		private Color GetGearPropertyColor(int value)
		{
			Color temporaryColor = Color.white;
			if (value == 0)
				temporaryColor = Color.gray;
			
			return temporaryColor;
		}
		
		private string GetIconFrameAtlasName(string itemId)
		{
			string frameAtlasName = "Item Frame_Gray"; // Default gray frame
			int itemIntId = Convert.ToInt32(itemId);
			// The group is the ten-thousands part of the id; for example, 13405 / 10000 = 1.
			int itemGroup = itemIntId / 10000;
			
			if (itemGroup == 1) // Gear item group
			{
				int itemRank = 1;
				
				if(itemId != string.Empty)
				{
					itemRank = Convert.ToInt32(itemId);
					itemRank = (itemRank/1000) % 10;
				}
				
				if(itemRank == 1){
					frameAtlasName = "Item Frame_Gray";
				}else if(itemRank == 2){
					frameAtlasName = "Item Frame_Green";
				}else if(itemRank == 3){
					frameAtlasName = "Item Frame_Blue";
				}else if(itemRank == 4){
					frameAtlasName = "Item Frame_Purple";
				}else if(itemRank == 5){
					frameAtlasName = "Item Frame_Orange";
				}
			}
			else if(itemGroup == 2 || itemGroup == 9) // Normal item group & Extra item group
			{
				frameAtlasName = "Item Frame_White";
			}
			else if(itemGroup == 3) // Chest group
			{
				frameAtlasName = "Item Frame_Pink";
			}
			else if(itemGroup == 4) // Draw group
			{
				frameAtlasName = "Item Frame_Black";
			}
			else if(itemGroup == 5) // Raw material group
			{
				frameAtlasName = "Item Frame_Red";
			}
			
			return frameAtlasName;
		}

		private string GetRankAtlasNameAccordingToRank(int rank)
		{
			// Pads the rank to two digits, so rank 3 gives "Rank Star_03".
			string rankAtlasName = String.Format("Rank Star_{0:D2}",rank);
			
			return rankAtlasName;
		}
		
		/// <summary>
		/// Selects index 0 first and then moves to the remembered index if one was set, so each
		/// non-empty list always ends with a selection.
		/// </summary>
		public void ResetSelect()
		{
			if(HudContext.ItemInfo1s.Count > 0)
			{
				HudContext.ItemInfo1s.SelectItem (0);
				if(gearSwitchIndex  >= 0)
				{
					HudContext.ItemInfo1s.SelectItem (gearSwitchIndex);
				}
			}
			if(HudContext.ItemInfo2s.Count > 0)
			{
				// The remembered index is used only while it still lies inside the list; otherwise
				// index 0 is selected.
				if(itemSwitchIndex  >= 0 && itemSwitchIndex < HudContext.ItemInfo2s.Count)
				{
					HudContext.ItemInfo2s.SelectItem (itemSwitchIndex);
				}
				else
				{
					HudContext.ItemInfo2s.SelectItem (0);
				}
			}
			if(HudContext.ItemInfo3s.Count > 0)
			{
				HudContext.ItemInfo3s.SelectItem (0);
				if(chestSwitchIndex >= 0 && chestSwitchIndex < HudContext.ItemInfo3s.Count)
				{
					HudContext.ItemInfo3s.SelectItem (chestSwitchIndex);
				}
			}
			if(HudContext.ItemInfo4s.Count > 0)
			{
				HudContext.ItemInfo4s.SelectItem (0);
				if(materialSwitchIndex >= 0 && materialSwitchIndex < HudContext.ItemInfo4s.Count)
				{
					HudContext.ItemInfo4s.SelectItem (materialSwitchIndex);
				}
			}
		}

		/// <summary>
		/// Kind values match the EItemKind values written into each slot by FillInData. An unknown
		/// kind does nothing.
		/// </summary>
		public void Select(int itemKind, int index)
		{
			if (itemKind == (int)EItemKind.Gear)
			{
				HudContext.ItemInfo1s.SelectItem (index);
				gearSwitchIndex = index;
			}
			else if (itemKind == (int)EItemKind.Normal)
			{
				HudContext.ItemInfo2s.SelectItem (index);
				itemSwitchIndex = index;
			}else if (itemKind == (int)EItemKind.Chest)
			{
				HudContext.ItemInfo3s.SelectItem (index);
				chestSwitchIndex = index;
			}else if (itemKind == (int)EItemKind.Raw)
			{
				HudContext.ItemInfo4s.SelectItem (index);
				materialSwitchIndex = index;
			}
		}
		
		/// <summary>
		/// Raises the chest switch and stores the chest's object id before the open request, so the
		/// refresh that follows reselects this chest if it remains.
		/// </summary>
		public void OpenChestWithKey(string chestObjectId, string keyObjectId, string chestId, int chestAmount)
		{
			chestSwitch = true;
			chestSwitchObjectId = chestObjectId;

			// Get chest switch string
			int tempInt = Convert.ToInt32(chestId);
			// Stores the hundreds digit of the chest id; for example, 31205 gives 312 % 10 = 2.
			int tempInt2 = (tempInt/100) % 10;
			PlayerPrefs.SetInt("LootChestSwitch", tempInt2);

			_cachedDataManager.OpenChest(chestObjectId, keyObjectId, 0);
		}

		public void OpenChestWithoutKey()
		{

		}
		
		/// <summary>
		/// Raises the gear switch so the gear list returns to index 0 once the sale updates the
		/// owned items.
		/// </summary>
		public void SellItem(string itemObjectId)
		{
			gearSwitch = true;
			_cachedDataManager.SellItem(itemObjectId, 0);
		}

		/// <summary>
		/// Only marks this chest for reselection on the next refresh; CleanBuyKeyFromChest cancels
		/// this.
		/// </summary>
		public void BuyKeyFromChest(string itemObjectId)
		{
			chestSwitch = true;
			chestSwitchObjectId = itemObjectId;
		}

		public void CleanBuyKeyFromChest()
		{
			chestSwitch = false;
			chestSwitchObjectId = string.Empty;
		}
		
		public void UseItem(string objectId, int objectAmount)
		{
			// With one unit left the item leaves the list after use, so the item switch is raised
			// to select index 0 again.
			if (objectAmount == 1)
			{
				itemSwitch = true;
			}

			// Sends the use request only when AP is below 120; otherwise it broadcasts the message
			// event instead.
			int playerBasicAp = _cachedDataManager.PlayerBasic.RemainingAp;

			if (playerBasicAp < 120)
			{
				_cachedDataManager.UseItem(objectId, 0);
			}
			// AP is full
			else if(playerBasicAp >= 120)
			{
				PlayMakerFSM.BroadcastEvent("[G] HUD/ Preparation/ Message/ APFull");
			}
		}

		/// <summary>
		/// Builds one reward entry and appends it to ChestGotInfo. Gear (group 1) gets stat strings
		/// and a rank color, and all other items keep white.
		/// </summary>
		public void UpdateOpenChestInfo(string itemId, int amount)
		{
			ItemInfoItem chestGotInfo = new ItemInfoItem();
			int parentItemId = Convert.ToInt32(itemId);
			int itemGroup = parentItemId / 10000;
			int rank = (parentItemId / 1000) % 10; // ex: 11xyz Item Rank will be x
			// The id divided by 1000; for example, 91000 gives 91, which marks the gold entry
			// within group 9.
			int itemSpecial = parentItemId / 1000;

			ItemClient itemClient = _cachedDataManager.GetItemAll(parentItemId);
			chestGotInfo.NameColor = Color.white;
			if(itemGroup == 1)
			{
				chestGotInfo.Hp = GetGearPropertyIsZero(itemClient.HpValue);
				chestGotInfo.Attack = GetGearPropertyIsZero(itemClient.AttackValue);
				chestGotInfo.Defense = GetGearPropertyIsZero(itemClient.DefenseValue);
				chestGotInfo.Luck = GetGearPropertyIsZero(itemClient.LuckValue);
				chestGotInfo.Dodge = GetGearPropertyIsZero(itemClient.DodgeValue);
				chestGotInfo.RankAtlasName = GetRankAtlasNameAccordingToRank(rank);
				chestGotInfo.NameColor = GetColorAccordingToRank(rank);
				chestGotInfo.IsGear = true;
			}	
			else
			{
				chestGotInfo.IsGear = false;
			}

			// Group 9 ids take their icon and name from the fixed values below, not from item
			// data; any other group uses the ItemClient values.
			if(itemGroup == 9)
			{
				if (itemSpecial == 91)
				{
					chestGotInfo.IconAtlasName = "Mini Icon_Gold";
					chestGotInfo.Name = "Gold";
				}
				else if (itemSpecial == 99)
				{
					chestGotInfo.IconAtlasName = "Mini Icon_Crystal";
					chestGotInfo.Name = "Crystal";
				}
			}
			else
			{
				chestGotInfo.IconAtlasName = itemClient.AtlasName;
				chestGotInfo.Name = itemClient.ItemDisplayName;
			}
	
			chestGotInfo.IconFrameAtlasName = itemClient.IconFrame;
			chestGotInfo.Description = itemClient.FunctionalityDescription;
			chestGotInfo.Amount = amount;

			HudContext.ChestGotInfo.Add(chestGotInfo);
		}

		/// <summary>
		/// Drops the entry at index 0, so entries are consumed in the order UpdateOpenChestInfo
		/// appended them.
		/// </summary>
		public void CleanChestGotInfo()
		{
			HudContext.ChestGotInfo.Remove(0);
		}
	}
}
