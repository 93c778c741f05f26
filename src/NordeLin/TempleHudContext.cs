/*
 * Top-level bindable context for the temple screen. It holds the TempleModel, three item lists
 * (monster infos, monster level-up infos and gear rows) and two int values, prestige level and
 * temple rank. The model comes in through the constructor, and the two methods only pass on to it.
 */
using EZData;
using UnityEngine;

namespace NordeLin
{
	public class TempleHudContext : Context
	{
		//////////////////////////////////////////////////////////////////////////////////////////////////////////////////////
		//											
		//											Properties 
		//
		//////////////////////////////////////////////////////////////////////////////////////////////////////////////////////
		public TempleModel Model {
			get;
			set;
		}

		/// <summary>
		/// Each list is created with the context and exposed by a getter without a setter, so the
		/// list object a binding sees never changes and only its contents are added or cleared.
		/// </summary>
		private Collection<MonsterInfoItem> _privateMonsterLevelUpInfo = new Collection<MonsterInfoItem>(false);
		public Collection<MonsterInfoItem> MonsterLevelUpInfo {
			get {
				return this._privateMonsterLevelUpInfo;
			}
		}
		
		private readonly Collection<MonsterInfoItem> _privateMonsterInfos = new Collection<MonsterInfoItem>(false);
		public Collection<MonsterInfoItem> MonsterInfos {
			get {
				return this._privateMonsterInfos;
			}
		}

		private readonly Collection<MonsterGearItem> _privateGearInfos = new Collection<MonsterGearItem>(false);
		public Collection<MonsterGearItem> GearInfos {
			get {
				return this._privateGearInfos;
			}
		}
		

		private readonly Property<int> _privatePrestigeLevel = new Property<int>();
		public Property<int> PrestigeLevelProperty {
			get {
				return this._privatePrestigeLevel;
			}
		}
		public int PrestigeLevel {
			get {
				return this.PrestigeLevelProperty.GetValue();
			}
			set {
				this.PrestigeLevelProperty.SetValue(value);
			}
		}

		private readonly Property<int> _privateTempleRankProperty = new Property<int>();
		public Property<int> TempleRankProperty
		{
			get { return _privateTempleRankProperty; }
		}
		public int TempleRank {
			get { return TempleRankProperty.GetValue(); }
			set { TempleRankProperty.SetValue(value); }
		}


		//////////////////////////////////////////////////////////////////////////////////////////////////////////////////////
		//											
		//											Functions 
		//
		//////////////////////////////////////////////////////////////////////////////////////////////////////////////////////
		public TempleHudContext(TempleModel model)
		{
			// Stored without a null check; a null model shows up only when UpdatePrestigeLevel or
			// CleanMonsterLevelUpInfo is called.
			Model = model;
		}

		public void UpdatePrestigeLevel()
		{
			// Assigns nothing on this context; PrestigeLevel changes only if something writes it
			// through its setter.
			Model.UpdatePrestigeLevel();
		}

		public void CleanMonsterLevelUpInfo()
		{
			Model.CleanMonsterLevelUpInfo();
		}
	}
	
}
