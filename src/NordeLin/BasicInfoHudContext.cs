/*
 * Data-binding contexts for a HUD panel showing the player's name, level, experience, action
 * points, building ranks and a list of selectable flags. Each shown value lives in an EZData
 * Property<T> field. That field is exposed both as the Property, for view binding, and as a plain
 * get/set wrapper that goes through GetValue/SetValue, so writes made from code reach the bound
 * views. BasicInfoModel fills these values from its data events. The parameterless action methods
 * here read the current bound values and pass them to that model, which does the crystal or point
 * checks and the data requests. FlagInfoItem entries are created and filled by the model, one per
 * flag slot, and call back into the same model with their own Index.
 */
using System;
using EZData;
using UnityEngine;

namespace NordeLin
{
	/// <summary>
	/// Flag info item.
	/// </summary>
	public class FlagInfoItem : Context
	{
		/// <summary>
		/// Backing property for the flag's sprite name; BasicInfoModel.FillInFlagData sets it from
		/// the flag table entry whose index equals this item's position in the list.
		/// </summary>
		private readonly Property<string>	_privateFlagAtlasNameProperty			= new Property<string>();
		/// <summary>
		/// Crystal price shown for switching to this flag; FillInFlagData writes 50 into the item,
		/// and ChangeFlag sends whatever value it holds at call time.
		/// </summary>
		private readonly Property<int>		_privateChangeFlagCrystalProperty		= new Property<int>();

		/// <summary>
		/// Each public pair exposes the Property object for view binding and a plain wrapper whose
		/// setter goes through SetValue, so the bound view sees the change.
		/// </summary>
		public Property<string>	FlagAtlasNameProperty	{ get { return _privateFlagAtlasNameProperty; } }
		public string			FlagAtlasName 
		{
			get { return FlagAtlasNameProperty.GetValue(); }
			set { FlagAtlasNameProperty.SetValue(value); }
		}
		public Property<int>	ChangeFlagCrystalProperty {	get { return _privateChangeFlagCrystalProperty;	} }
		public int				ChangeFlagCrystal 
		{
			get { return ChangeFlagCrystalProperty.GetValue(); }
			set { ChangeFlagCrystalProperty.SetValue(value); }
		}
		/// <summary>
		/// Position of this item in the model's flag list, assigned from the add loop counter when
		/// the model creates placeholders; it is the flag index passed on by SelectFlag and
		/// ChangeFlag.
		/// </summary>
		public int				Index	{ get; set; }

		/// <summary>
		/// Owning model, assigned by the model when it creates the item; SelectFlag and ChangeFlag
		/// dereference it, so it must be set before the view invokes them.
		/// </summary>
		public BasicInfoModel Model { get; set; }


		/// <summary>
		/// Selects the flag.
		/// </summary>
		public void SelectFlag()
		{
			// Marks the entry at Index as the selected one in the HUD's FlagInfos collection.
			Model.SelectFlag(Index);
		}
		/// <summary>
		/// Changes the flag.
		/// </summary>
		public void ChangeFlag()
		{
			// The model refuses with a message when Index equals the current flag, and otherwise
			// checks the crystal balance against ChangeFlagCrystal before asking the data manager
			// to set the flag.
			Model.PlayerReflagByCrystal(Index , ChangeFlagCrystal);
		}
	}

	/// <summary>
	/// Basic info hud context.
	/// </summary>
	public class BasicInfoHudContext : Context
	{
		private readonly Property<string>			_privateNameProperty							= new Property<string>();
		private readonly Property<int>				_privateLevelProperty			    			= new Property<int>();
		/// <summary>
		/// Holds the player's total experience, not the amount gained within the current level; the
		/// within-level progress is kept separately in ToNextLevelExpPercentage.
		/// </summary>
		private readonly Property<int>				_privateCurrentExpProperty						= new Property<int>();
		/// <summary>
		/// Total experience threshold of the level table entry for the player's current level, as
		/// returned by the model's GetLegionAll lookup.
		/// </summary>
		private readonly Property<int>				_privateToNextLevelExpProperty					= new Property<int>();
		/// <summary>
		/// Ratio computed by the model: for level 2 and above it is (total - previous threshold) /
		/// (next threshold - previous threshold), e.g. 310 with thresholds 250 and 400 gives 60 /
		/// 150 = 0.4.
		/// </summary>
		private readonly Property<float>			_privateToNextLevelExpPercentageProperty		= new Property<float>();
		/// <summary>
		/// Remaining action points; CurrentApAdd raises the player value by one up to 120 and
		/// copies it here.
		/// </summary>
		private readonly Property<int>				_privateRemainingApProperty						= new Property<int>();
		/// <summary>
		/// Set to 120 by the model, the same cap that CurrentApAdd uses.
		/// </summary>
		private readonly Property<int>				_privateMaxApProperty							= new Property<int>();
		/// <summary>
		/// RemainingAp / 120 as a float, e.g. 90 AP gives 0.75.
		/// </summary>
		private readonly Property<float>			_privateApPercentageProperty					= new Property<float>();
		private readonly Property<string>			_privateFlagAtlasNameProperty					= new Property<string>();
		/// <summary>
		/// Crystal cost of the next refill, picked by the model from RefillApCount: 0 gives 10, 1
		/// gives 20, 2 gives 50 and 3 gives 150; for higher counts the previously stored value is
		/// left in place.
		/// </summary>
		private readonly Property<int>				_privateRefillApCrystalAmountProperty			= new Property<int>();
		/// <summary>
		/// Number of refills already used, copied from player data after the cost above is chosen.
		/// </summary>
		private readonly Property<int>				_privateRefillApCountProperty					= new Property<int>();
		/// <summary>
		/// These three flags mirror the PlayerPrefs integers HasQuestCompletion, HasNews and
		/// HasDailyBonus, and are true only when the stored value is exactly 1.
		/// </summary>
		private readonly Property<bool>				_privateHasCompletionQuestProperty				= new Property<bool>();
		private readonly Property<bool>				_privateHasNewsProperty				 			= new Property<bool>();
		private readonly Property<bool>				_privateHasDailyBonusProperty					= new Property<bool>();
		/// <summary>
		/// Set true by the model when at least one level record in mode 1 reaches a combined stage
		/// rank of 60 or more; left unchanged when there are no level records.
		/// </summary>
		private readonly Property<bool>				_privateUnlockLegionFunctionProperty			= new Property<bool>();
		/// <summary>
		/// Each building has a rank, a star sprite name built as "Rank Star_" plus the rank padded
		/// to two digits (rank 3 gives Rank Star_03), and an upgrade flag set by the model.
		/// </summary>
		private readonly Property<int>				_privateTempleRankProperty						= new Property<int>();
		private readonly Property<string>			_privateTempleRankAtlasProperty			 		= new Property<string>();
		private readonly Property<bool>				_privateCanUpgradeTempleProperty				= new Property<bool>(); 
		private readonly Property<int>				_privateMythRankProperty						= new Property<int>();
		private readonly Property<string>			_privateMythRankAtlasProperty					= new Property<string>();
		private readonly Property<bool>				_privateCanUpgradeMythProperty					= new Property<bool>();
		private readonly Property<int>				_privateFormationRankProperty					= new Property<int>();
		private readonly Property<string>			_privateFormationRankAtlasProperty			 	= new Property<string>();
		private readonly Property<bool>				_privateCanUpgradeFormationProperty				= new Property<bool>();
		private readonly Property<int>				_privateStorehouseRankProperty					= new Property<int>();
		private readonly Property<string>			_privateStorehouseRankAtlasProperty			 	= new Property<string>();
		private readonly Property<bool>				_privateCanUpgradeStorehouseProperty			= new Property<bool>();
		private readonly Property<int>				_privateShopRankProperty						= new Property<int>();
		private readonly Property<string>			_privateShopRankAtlasProperty					= new Property<string>();
		private readonly Property<bool>				_privateCanUpgradeShopProperty					= new Property<bool>();
		/// <summary>
		/// Count of mode-1 level records whose normal plus difficult stage ranks total at least 60;
		/// building ranks are spent from this pool.
		/// </summary>
		private readonly Property<int>				_privateOwnLevelAmountProperty					= new Property<int>();
		/// <summary>
		/// OwnLevelAmount minus the sum of all five building ranks, e.g. 4 owned and ranks 1, 0, 0,
		/// 1, 0 give 2; upgrades are refused while this is 0 or below.
		/// </summary>
		private readonly Property<int>				_privateFreeLevelAmountProperty					= new Property<int>();
		/// <summary>
		/// Rename price, set to 100 by the model whenever building data is refreshed.
		/// </summary>
		private readonly Property<int>				_privateChangeNameCrystalProperty				= new Property<int>();
		/// <summary>
		/// Cost of resetting ranks, ten crystals per rank point spent: ranks totalling 2 give 20.
		/// </summary>
		private readonly Property<int>				_privateResetRankCrystalProperty				= new Property<int>();
		/// <summary>
		/// Flag choices shown in the HUD; the model keeps this at 11 entries by adding or trimming
		/// items, and selects entry 0 after each refill.
		/// </summary>
		private readonly Collection<FlagInfoItem>	_privateFlagInfos			  			    		= new Collection<FlagInfoItem>(false);

		public Property<string>				NameProperty													{ get { return _privateNameProperty;                                           	} }
		public string						Name 
		{
			get { return NameProperty.GetValue(); }
			set { NameProperty.SetValue(value); }
		}
		public Property<int>				LevelProperty													{ get { return _privateLevelProperty;                                           } }
		public int							Level
		{
			get { return LevelProperty.GetValue(); }
			set { LevelProperty.SetValue(value); }
		}
		public Property<int>				CurrentExpProperty												{ get { return _privateCurrentExpProperty;                                      } }
		public int							CurrentExp
		{
			get { return CurrentExpProperty.GetValue(); }
			set { CurrentExpProperty.SetValue(value); }
		}
		public Property<int>				ToNextLevelExpProperty											{ get { return _privateToNextLevelExpProperty;                                  } }
		public int							ToNextLevelExp
		{
			get { return ToNextLevelExpProperty.GetValue(); }
			set { ToNextLevelExpProperty.SetValue(value); }
		}
		public Property<float>				ToNextLevelExpPercentageProperty								{ get { return _privateToNextLevelExpPercentageProperty;                        } }
		public float						ToNextLevelExpPercentage
		{
			get { return ToNextLevelExpPercentageProperty.GetValue(); }
			set { ToNextLevelExpPercentageProperty.SetValue(value); }
		}
		public Property<int>				RemainingApProperty												{ get { return _privateRemainingApProperty;                                     } }
		public int							RemainingAp
		{
			get { return RemainingApProperty.GetValue(); }
			set { RemainingApProperty.SetValue(value); }
		}
		public Property<int>				MaxApProperty													{ get { return _privateMaxApProperty;                                           } }
		public int							MaxAp
		{
			get { return MaxApProperty.GetValue(); }
			set { MaxApProperty.SetValue(value); }
		}
		public Property<float>				ApPercentageProperty											{ get { return _privateApPercentageProperty;                                    } }
		public float						ApPercentage
		{
			get { return ApPercentageProperty.GetValue(); }
			set { ApPercentageProperty.SetValue(value); }
		}
		public Property<string>				FlagAtlasNameProperty											{ get { return _privateFlagAtlasNameProperty;                                   } }
		public string						FlagAtlasName
		{
			get { return FlagAtlasNameProperty.GetValue(); }
			set { FlagAtlasNameProperty.SetValue(value); }
		}
		public Property<int>				RefillApCrystalAmountProperty									{ get { return _privateRefillApCrystalAmountProperty;                           } }
		public int							RefillApCrystalAmount
		{
			get { return RefillApCrystalAmountProperty.GetValue(); }
			set { RefillApCrystalAmountProperty.SetValue(value); }
		}
		public Property<int>				RefillApCountProperty											{ get { return _privateRefillApCountProperty;                               	} }
		public int							RefillApCount
		{
			get { return RefillApCountProperty.GetValue(); }
			set { RefillApCountProperty.SetValue(value); }
		}
		public Property<bool>				HasCompletionQuestProperty										{ get { return _privateHasCompletionQuestProperty;                           	} }
		public bool							HasCompletionQuest
		{
			get { return HasCompletionQuestProperty.GetValue(); }
			set { HasCompletionQuestProperty.SetValue(value); }
		}
		public Property<bool>				HasNewsProperty												 	{ get { return _privateHasNewsProperty;                                      	} }
		public bool							HasNews
		{
			get { return HasNewsProperty.GetValue(); }
			set { HasNewsProperty.SetValue(value); }
		}
		public Property<bool>				HasDailyBonusProperty											{ get { return _privateHasDailyBonusProperty;                                   } }
		public bool							HasDailyBonus
		{
			get { return HasDailyBonusProperty.GetValue(); }
			set { HasDailyBonusProperty.SetValue(value); }
		}
		public Property<bool>				UnlockLegionFunctionProperty									{ get { return _privateUnlockLegionFunctionProperty;                            } }
		public bool							UnlockLegionFunction
		{
			get { return UnlockLegionFunctionProperty.GetValue(); }
			set { UnlockLegionFunctionProperty.SetValue(value); }
		}
		public Property<int>				TempleRankProperty												{ get { return _privateTempleRankProperty;                                      } }
		public int							TempleRank
		{
			get { return TempleRankProperty.GetValue(); }
			set { TempleRankProperty.SetValue(value); }
		}
		public Property<string>				TempleRankAtlasProperty											{ get { return _privateTempleRankAtlasProperty;                                 } }
		public string						TempleRankAtlas
		{
			get { return TempleRankAtlasProperty.GetValue(); }
			set { TempleRankAtlasProperty.SetValue(value); }
		}
		public Property<bool>				CanUpgradeTempleProperty										{ get { return _privateCanUpgradeTempleProperty;                                } }
		public bool							CanUpgradeTemple
		{
			get { return CanUpgradeTempleProperty.GetValue(); }
			set { CanUpgradeTempleProperty.SetValue(value); }
		}
		public Property<int>				MythRankProperty												{ get { return _privateMythRankProperty;                                        } }
		public int							MythRank
		{
			get { return MythRankProperty.GetValue(); }
			set { MythRankProperty.SetValue(value); }
		}
		public Property<string>				MythRankAtlasProperty											{ get { return _privateMythRankAtlasProperty;                                	} }
		public string						MythRankAtlas
		{
			get { return MythRankAtlasProperty.GetValue(); }
			set { MythRankAtlasProperty.SetValue(value); }
		}
		public Property<bool>				CanUpgradeMythProperty											{ get { return _privateCanUpgradeMythProperty;                                  } }
		public bool							CanUpgradeMyth
		{
			get { return CanUpgradeMythProperty.GetValue(); }
			set { CanUpgradeMythProperty.SetValue(value); }
		}
		public Property<int>				FormationRankProperty											{ get { return _privateFormationRankProperty;											} }
		public int							FormationRank
		{
			get { return FormationRankProperty.GetValue();  }
			set { FormationRankProperty.SetValue(value);    }
		}
		public Property<string>				FormationRankAtlasProperty										{ get { return _privateFormationRankAtlasProperty;                              } }
		public string FormationRankAtlas
		{
			get { return FormationRankAtlasProperty.GetValue(); }
			set { FormationRankAtlasProperty.SetValue(value); }
		}
		public Property<bool>				CanUpgradeFormationProperty										{ get { return _privateCanUpgradeFormationProperty;                             } }
		public bool							CanUpgradeFormation
		{
			get { return CanUpgradeFormationProperty.GetValue(); }
			set { CanUpgradeFormationProperty.SetValue(value); }
		}
		public Property<int>				StorehouseRankProperty											{ get { return _privateStorehouseRankProperty;                                  } }
		public int							StorehouseRank
		{
			get { return StorehouseRankProperty.GetValue(); }
			set { StorehouseRankProperty.SetValue(value); }
		}
		public Property<string>				StorehouseRankAtlasProperty										{ get { return _privateStorehouseRankAtlasProperty;                             } }
		public string						StorehouseRankAtlas
		{
			get { return StorehouseRankAtlasProperty.GetValue(); }
			set { StorehouseRankAtlasProperty.SetValue(value); }
		}
		public Property<bool>				CanUpgradeStorehouseProperty									{ get { return _privateCanUpgradeStorehouseProperty;                            } }
		public bool							CanUpgradeStorehouse
		{
			get { return CanUpgradeStorehouseProperty.GetValue(); }
			set { CanUpgradeStorehouseProperty.SetValue(value); }
		}
		public Property<int>				ShopRankProperty												{ get { return _privateShopRankProperty;                                        } }
		public int							ShopRank
		{
			get { return ShopRankProperty.GetValue(); }
			set { ShopRankProperty.SetValue(value); }
		}
		public Property<string>				ShopRankAtlasProperty											{ get { return _privateShopRankAtlasProperty;                                   } }
		public string						ShopRankAtlas
		{
			get { return ShopRankAtlasProperty.GetValue(); }
			set { ShopRankAtlasProperty.SetValue(value); }
		}
		public Property<bool>				CanUpgradeShopProperty											{ get { return _privateCanUpgradeShopProperty;                                  } }
		public bool							CanUpgradeShop
		{
			get { return CanUpgradeShopProperty.GetValue(); }
			set { CanUpgradeShopProperty.SetValue(value); }
		}
		public Property<int>				OwnLevelAmountProperty											{ get { return _privateOwnLevelAmountProperty;                                	} }
		public int							OwnLevelAmount
		{
			get { return OwnLevelAmountProperty.GetValue(); }
			set { OwnLevelAmountProperty.SetValue(value); }
		}
		public Property<int>				FreeLevelAmountProperty											{ get { return _privateFreeLevelAmountProperty;                               	} }
		public int							FreeLevelAmount
		{
			get { return FreeLevelAmountProperty.GetValue(); }
			set { FreeLevelAmountProperty.SetValue(value); }
		}
		public Property<int>				ChangeNameCrystalProperty										{ get { return _privateChangeNameCrystalProperty;                               	} }
		public int							ChangeNameCrystal
		{
			get { return ChangeNameCrystalProperty.GetValue(); }
			set { ChangeNameCrystalProperty.SetValue(value); }
		}
		public Property<int>				ResetRankCrystalProperty										{ get { return _privateResetRankCrystalProperty;                               	} }
		public int							ResetRankCrystal
		{
			get { return ResetRankCrystalProperty.GetValue(); }
			set { ResetRankCrystalProperty.SetValue(value); }
		}
		public Collection<FlagInfoItem>		FlagInfos														{ get { return _privateFlagInfos;																} }

		/// <summary>
		/// Model that receives the forwarded actions; assigned in the constructor.
		/// </summary>
		public BasicInfoModel Model { get; set; }


		/// <summary>
		/// Initializes a new instance of the <see cref="NordeLin.BasicInfoHudContext"/> class.
		/// </summary>
		/// <param name="model">Model.</param>
		public BasicInfoHudContext(BasicInfoModel model)
		{
			Model = model;
		}
		/// <summary>
		/// Resets the storehouse.
		/// </summary>
		public void ResetStorehouse()
		{
			// Looks up the storehouse model in the loaded scene at call time instead of holding a
			// reference, so the action does nothing when no such object exists.
			StorehouseModel storehouseModel = GameObject.FindObjectOfType<StorehouseModel>();
			
			if(storehouseModel != null)
			{
				storehouseModel.ResetSelect();
			}
		}
		/// <summary>
		/// Resets the temple.
		/// </summary>
		public void ResetTemple()
		{
			// Same lookup pattern as ResetStorehouse, applied to the temple model.
			TempleModel templeModel = GameObject.FindObjectOfType<TempleModel>();

			if(templeModel != null)
			{
				templeModel.ResetSelect();
			}
		}
		/// <summary>
		/// Refills the ap.
		/// </summary>
		public void RefillAp()
		{
			// Passes the cost currently shown, so the price checked against the crystal balance is
			// the one the model last derived from RefillApCount.
			Model.RefillAp(RefillApCrystalAmount);
		}
		/// <summary>
		/// Temples the disable.
		/// </summary>
		public void TempleDisable()
		{
			// The Disable actions only ask the model to show a fixed message with an error sound;
			// they change no data.
			Model.TempleDisable();
		}
		/// <summary>
		/// Shops the disable.
		/// </summary>
		public void ShopDisable()
		{
			Model.ShopDisable();
		}
		/// <summary>
		/// Quests the disable.
		/// </summary>
		public void QuestDisable()
		{
			Model.QuestDisable();
		}
		/// <summary>
		/// Ranks the disable.
		/// </summary>
		public void RankDisable()
		{
			Model.RankDisable();
		}
		/// <summary>
		/// Upgrades the temple.
		/// </summary>
		public void UpgradeTemple()
		{
			// The type strings match PlayerBuilding's fields Temple, MythGate, Formation,
			// StoreHouse and MerlinsShop; the model requests currentRank + 1 only when
			// FreeLevelAmount is above 0.
			Model.UpgradeBuildingRank("Temple" , TempleRank , FreeLevelAmount);
		}
		/// <summary>
		/// Upgrades the myth.
		/// </summary>
		public void UpgradeMyth()
		{
			// FreeLevelAmount is one pool for all five buildings, because the model computes it
			// from the sum of their ranks.
			Model.UpgradeBuildingRank("MythGate" , MythRank , FreeLevelAmount);
		}
		/// <summary>
		/// Upgrades the formation.
		/// </summary>
		public void UpgradeFormation()
		{
			Model.UpgradeBuildingRank("Formation" , FormationRank , FreeLevelAmount);
		}
		/// <summary>
		/// Upgrades the storehouse.
		/// </summary>
		public void UpgradeStorehouse()
		{
			Model.UpgradeBuildingRank("StoreHouse" , StorehouseRank , FreeLevelAmount);
		}
		/// <summary>
		/// Upgrades the shop.
		/// </summary>
		public void UpgradeShop()
		{
			Model.UpgradeBuildingRank("MerlinsShop" , ShopRank , FreeLevelAmount);
		}
		/// <summary>
		/// Resets the rank point.
		/// </summary>
		public void ResetRankPoint()
		{
			// Sends the cost derived from the current ranks; the model compares it with the
			// crystal balance before requesting the reset.
			Model.ResetRankPoint(ResetRankCrystal);
		}
	}
}
