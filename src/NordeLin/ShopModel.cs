/*
 * Builds the shop lists from data held by DataManager and handles selecting and buying. Awake
 * subscribes to three DataManager events: an owned-item update reruns SetShop, a building update
 * copies the shop level into the context, and the unregister event removes all three handlers.
 * SetShop reads the day from PlayerPrefs, splits that day's items by shop type, resizes each
 * context list to fit, and then fills every row. The context belongs to ShopViewModel, so its
 * Awake must have run before these handlers fire.
 */
using System.Collections.Generic;
using EZData;
using NordeLin.Common;
using NordeLin.Data;
using NordeLin.ParseData.Player;
using UnityEngine;
using HutongGames.PlayMaker;
using System;

namespace NordeLin
{
    public class ShopModel : MonoBehaviour
    {
        private ShopHudContext HudContext
        {
            get { return shopViewModel.HudContext; }
        }

        public ShopViewModel shopViewModel;
        private DataManager _cachedDataManager;

        void Awake()
        {
            _cachedDataManager = FindObjectOfType<DataManager>();
            _cachedDataManager.UnregisterWithDataManager += HandleUnregisterWithDataManager;
            _cachedDataManager.PlayerOwnedItemUpdated += HandlePlayerOwnedItemUpdated;
            _cachedDataManager.PlayerBuildingUpdated += HandlePlayerBuildingUpdated;
        }

        /// <summary>
        /// Detaches the same three handlers that Awake added, including itself, so DataManager
        /// stops calling into this component.
        /// </summary>
        void HandleUnregisterWithDataManager(object sender, EventArgs e)
        {
            _cachedDataManager.UnregisterWithDataManager -= HandleUnregisterWithDataManager;
            _cachedDataManager.PlayerOwnedItemUpdated -= HandlePlayerOwnedItemUpdated;
            _cachedDataManager.PlayerBuildingUpdated -= HandlePlayerBuildingUpdated;
        }

        void HandlePlayerBuildingUpdated(object sender, EventArgs e)
        {
            SetBuildingUnlock();
        }

        /// <summary>
        /// Owned counts are part of each row, so any owned-item change rebuilds all three lists.
        /// </summary>
        void HandlePlayerOwnedItemUpdated(object sender, EventArgs e)
        {
            SetShop();
        }

        void SetBuildingUnlock()
        {
            var playerBuilding = _cachedDataManager.PlayerBuilding;

            // Copies the shop building value into ShopRank for the view.
            HudContext.ShopRank = playerBuilding.MerlinsShop;
        }

        void SetShop()
        {
            var dayOfWeek = (int)System.DateTime.Now.DayOfWeek;
            // The day actually used is the value stored under "DayOfWeek" in PlayerPrefs;
            // PlayerPrefs.GetInt returns 0 when the key is missing.
            dayOfWeek = PlayerPrefs.GetInt("DayOfWeek");
            // A value of 0 becomes 7 and other values pass through unchanged; for example, stored
            // 0 becomes 7 and stored 3 stays 3.
            if (dayOfWeek == 0)
            {
                dayOfWeek = 7;
            }

            var allItems = _cachedDataManager.GetMerlinShopAll(dayOfWeek);

            var itemDisplay1 = new List<MerlinShopClient>();
            var itemDisplay2 = new List<MerlinShopClient>();
            var itemDisplay3 = new List<MerlinShopClient>();

            // Items whose shop type is not 1, 2 or 3 are not shown.
            foreach (var item in allItems)
            {
                var itemType = item.MerlinShopType;
                if (itemType == 1)
                {
                    itemDisplay1.Add(item);
                }
                else if (itemType == 2)
                {
                    itemDisplay2.Add(item);
                }
                else if (itemType == 3)
                {
                    itemDisplay3.Add(item);
                }
            }

            var itemInfos1 = HudContext.ItemInfo1s;
            var itemInfos2 = HudContext.ItemInfo2s;
            var itemInfos3 = HudContext.ItemInfo3s;

            // Each count is the difference between the number of items and the current rows; for
            // example, 4 gear items and 6 existing rows gives -2, so two rows are removed from the
            // end.
            var count1 = itemDisplay1.Count - itemInfos1.Count;
            var count2 = itemDisplay2.Count - itemInfos2.Count;
            var count3 = itemDisplay3.Count - itemInfos3.Count;

            if (count1 != 0)
                AddOrRemoveItemInfoPlaceHolder(itemInfos1, count1);

            if (count2 != 0)
                AddOrRemoveItemInfoPlaceHolder(itemInfos2, count2);

            if (count3 != 0)
                AddOrRemoveItemInfoPlaceHolder(itemInfos3, count3);

            // Each list is filled only after its resize, because FillInData reads rows by index up
            // to the item count.
            FillInData(itemDisplay1, itemInfos1, EItemKind.Gear);
            FillInData(itemDisplay2, itemInfos2, EItemKind.Normal);
            FillInData(itemDisplay3, itemInfos3, EItemKind.Chest);
        }

        /// <summary>
        /// A positive count appends blank rows. A negative count removes that many rows from the
        /// end, one per pass, provided the list holds at least that many.
        /// </summary>
        void AddOrRemoveItemInfoPlaceHolder(Collection<ShopItemInfoItem> itemInfos, int count)
        {
            if (count > 0)
            {
                for (var i = 0; i < count; i++)
                {
                    var itemInfo = new ShopItemInfoItem();
                    itemInfos.Add(itemInfo);
                }
            }
            else
            {
                var removeCount = Mathf.Abs(count);
                var originalCount = itemInfos.Count;
                if (originalCount >= removeCount)
                {
                    for (var i = 0; i < removeCount; i++)
                    {
                        itemInfos.Remove(itemInfos.Count - 1);
                    }
                }
            }
        }

        /// <summary>
        /// Writes row i from item i, for i from 0 to the item count minus one. Common fields come
        /// from the item data and the owned count. Gear rows also get a name color, a rank star and
        /// stat text; other kinds leave those fields untouched.
        /// </summary>
        void FillInData(List<MerlinShopClient> ownedList, Collection<ShopItemInfoItem> itemInfos, EItemKind itemKind)
        {
            var displayCount = ownedList.Count;
            for (var i = 0; i < displayCount; i++)
            {
                var merlinShopClient = ownedList[i];
                var itemInfo = itemInfos.GetItem(i);

                // The item record is looked up by the integer id, while the owned-count and frame
                // lookups use its text form.
                var item = _cachedDataManager.GetItemAll(merlinShopClient.ItemID);

                itemInfo.Name = item.ItemDisplayName;
                itemInfo.IconAtlasName = item.AtlasName;

                itemInfo.ItemId = merlinShopClient.ItemID.ToString();
                itemInfo.Amount = _cachedDataManager.GetPlayerOwnedItemCount(merlinShopClient.ItemID.ToString());
                itemInfo.Price = item.PurchasePrice;
                itemInfo.ItemKind = itemKind;
                itemInfo.IconFrameAtlasName = GetIconFrameAtlasName(itemKind, merlinShopClient.ItemID.ToString());
                itemInfo.Description = item.FunctionalityDescription;

                if (itemKind == EItemKind.Gear)
                {
                    var intItemId = merlinShopClient.ItemID;

                    // The rank is the thousands digit of the id; for example, id 23045 gives 23045
                    // / 1000 = 23 and 23 % 10 = 3.
                    var rank = (intItemId / 1000) % 10;

                    itemInfo.NameColor = GetColorAccordingToRank(rank);

                    itemInfo.RankAtlasName = GetRankAtlasNameAccordingToRank(rank);

                    itemInfo.Hp = GetGearPropertyIsZero(item.HpValue);

                    itemInfo.Attack = GetGearPropertyIsZero(item.AttackValue);

                    itemInfo.Defense = GetGearPropertyIsZero(item.DefenseValue);

                    itemInfo.Luck = GetGearPropertyIsZero(item.LuckValue);

                    itemInfo.Dodge = GetGearPropertyIsZero(item.DodgeValue);
                }

                itemInfo.Index = i;
                itemInfo.Model = this;
            }
        }

        private void Start()
        {

        }

        /// <summary>
        /// Formats the rank with two digits, so 3 gives "Rank Star_03" and 0 gives "Rank Star_00".
        /// </summary>
        string GetRankAtlasNameAccordingToRank(int rank)
        {
            var rankAtlasName = string.Format("Rank Star_{0:D2}", rank);
            return rankAtlasName;
        }

        /// <summary>
        /// Ranks 1 to 5 each return a fixed color; any other rank, including 0 from an id whose
        /// thousands digit is 0, returns white.
        /// </summary>
        Color GetColorAccordingToRank(int rank)
        {
            var color = Color.white;

            if (rank == 1)
            {
                color = new Color(0.6666667f, 0.6666667f, 0.6666667f);
            }
            else if (rank == 2)
            {
                color = new Color(0.3529412f, 0.8627451f, 0.23529412f);
            }
            else if (rank == 3)
            {
                color = new Color(0.23529412f, 0.54901963f, 1.0f);
            }
            else if (rank == 4)
            {
                color = new Color(0.9607843f, 0.3137255f, 1.0f);
            }
            else if (rank == 5)
            {
                color = new Color(1.0f, 0.49803922f, 0.0f);
            }

            return color;
        }

        /// <summary>
        /// Returns the value as text when it is above zero, and "----" for zero or negative values;
        /// for example, 12 gives "12" and 0 gives "----".
        /// </summary>
        string GetGearPropertyIsZero(int currentProperty)
        {
            var returnString = "----";

            if (currentProperty > 0)
            {
                returnString = currentProperty.ToString();
            }

            return returnString;
        }

        /// <summary>
        /// Gear frames follow the rank digit of the id, with ranks 1 to 5 giving gray, green, blue,
        /// purple and orange. Other kinds use a fixed frame per kind, and any unmatched case keeps
        /// the gray default.
        /// </summary>
        string GetIconFrameAtlasName(EItemKind itemKind, string itemId)
        {
            var iconFrameAtlasName = "Item Frame_Gray"; //Gray default

            if (itemKind == EItemKind.Gear)
            {
                var rank = 1;
                // An empty id keeps rank 1; a non-numeric id makes Convert.ToInt32 throw a
                // FormatException.
                if (itemId != string.Empty)
                {
                    rank = Convert.ToInt32(itemId);
                    rank = (rank / 1000) % 10;
                }
                
                if (rank == 1)
                {
                    iconFrameAtlasName = "Item Frame_Gray";
                }
                else if (rank == 2)
                {
                    iconFrameAtlasName = "Item Frame_Green";
                }
                else if (rank == 3)
                {
                    iconFrameAtlasName = "Item Frame_Blue";
                }
                else if (rank == 4)
                {
                    iconFrameAtlasName = "Item Frame_Purple";
                }
                else if (rank == 5)
                {
                    iconFrameAtlasName = "Item Frame_Orange";
                }
            }
            else if (itemKind == EItemKind.Normal)
            {
                iconFrameAtlasName = "Item Frame_White";
            }
            else if (itemKind == EItemKind.Chest)
            {
                iconFrameAtlasName = "Item Frame_Pink";
            }
            else if (itemKind == EItemKind.Raw)
            {
                iconFrameAtlasName = "Item Frame_Black";
            }
            else if (itemKind == EItemKind.Potion)
            {
                iconFrameAtlasName = "Item Frame_Red";
            }

            return iconFrameAtlasName;
        }

        /// <summary>
        /// Returns gray for exactly 0 and white for any other value, negatives included.
        /// </summary>
        Color GetGearPropertyColor(int value)
        {
            var color = Color.white;

            if (value == 0)
            {
                color = Color.gray;
            }

            return color;
        }

        /// <summary>
        /// After a 0.3-second wait, clears the gear list and fills it with 20 rows named "Item 01"
        /// to "Item 20", each with a random amount from 1 to 49. Does nothing when no view model is
        /// assigned.
        /// </summary>
        System.Collections.IEnumerator TestSetShop()
        {
            yield return new WaitForSeconds(0.3f);

            if (shopViewModel != null)
            {
                var itemInfos = shopViewModel.HudContext.ItemInfo1s;
                itemInfos.Clear();
                for (int i = 0; i < 20; i++)
                {
                    string itemName = string.Format("Item {0:D2}", i + 1);
                    ShopItemInfoItem shopItemInfoItem = new ShopItemInfoItem
                    {
                        Name = itemName,
                        Amount = UnityEngine.Random.Range(1, 50),
                        Index = i,
                        Model = this
                    };
                    itemInfos.Add(shopItemInfoItem);
                }
            }
        }

        /// <summary>
        /// Picks the list by kind using the same mapping as SetShop: gear to list 1, normal to list
        /// 2, chest to list 3. Other kinds are ignored.
        /// </summary>
        public void Select(EItemKind itemKind, int index)
        {
            if (itemKind == EItemKind.Normal)
            {
                HudContext.ItemInfo2s.SelectItem(index);
            }
            else if (itemKind == EItemKind.Chest)
            {
                HudContext.ItemInfo3s.SelectItem(index);
            }
            else if (itemKind == EItemKind.Gear)
            {
                HudContext.ItemInfo1s.SelectItem(index);
            }
        }

        /// <summary>
        /// Total cost is price times amount; for example, price 300 and amount 1 costs 300. A cost
        /// equal to the player's crystals is allowed, and only a higher cost raises the not-enough
        /// event.
        /// </summary>
        public void BuyShopItem(string itemId, int price, int amount)
        {
            // The cost is stored under "CousumeCrystal" before the balance check, so it is written
            // even when the purchase is refused.
            PlayerPrefs.SetInt("CousumeCrystal", price * amount);
            var crystal = _cachedDataManager.PlayerBasic.Crystal;
            var consumeCrystal = price * amount;

            if (consumeCrystal > crystal)
            {
                PlayMakerFSM.BroadcastEvent("[G] HUD/ Preparation/ Dialogue/ NeedMoreCrystal");
            }
            else
            {
                _cachedDataManager.BuyItem(itemId, amount, 0);

                // The bool is set before broadcasting so that receivers of the loading event can
                // read it.
                Fsm.EventData.BoolData = true;
                PlayMakerFSM.BroadcastEvent("[G] HUD/ Common/ LoadingM/ DataLoading");
            }
        }
    }
}
