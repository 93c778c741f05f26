/*
 * Bindable data context for the myth gate screen: item counts, monster capacity, rank and the list
 * of offered monsters. MythGateModel writes these values as DataManager events arrive, and bound
 * views read them through the Property objects. The plain int properties are thin wrappers over
 * GetValue and SetValue. The context keeps the model passed to its constructor so UI commands can
 * reach it.
 */
using EZData;

namespace NordeLin
{
	public class MythGateHudContext:Context
	{
		/// <summary>
		/// MythGateModel fills this with three placeholder items before it writes any offered
		/// monster into a slot by index.
		/// </summary>
		private readonly Collection<UncontractedMonsterInfoItem> _privateUncontractedMonsterInfos = new Collection<UncontractedMonsterInfoItem>(false);
        
        public Collection<UncontractedMonsterInfoItem> UncontractedMonsterInfos
        {
            get{ return this._privateUncontractedMonsterInfos; }
        }
        
		private readonly Property<int> _privateSoulAmountProperty = new Property<int>();
        
        public Property<int> SoulAmountProperty
        {
            get{ return this._privateSoulAmountProperty; }
        }
        
		public int SoulAmount
		{
			get { return this.SoulAmountProperty.GetValue(); }
			set { this.SoulAmountProperty.SetValue(value); }
		}
		
		private readonly Property<int> _privateBloodAmountProperty = new Property<int>();
        
        public Property<int> BloodAmountProperty
        {
            get{ return this._privateBloodAmountProperty; }
        }
        
		public int BloodAmount
		{
			get { return this.BloodAmountProperty.GetValue(); }
			set { this.BloodAmountProperty.SetValue(value); }
		}		
		
		private readonly Property<int> _privateDailyAmountProperty = new Property<int>();
		
		public Property<int> DailyAmountProperty
		{
			get{ return this._privateDailyAmountProperty; }
		}
		
		public int DailyAmount
		{
			get { return this.DailyAmountProperty.GetValue(); }
			set { this.DailyAmountProperty.SetValue(value);}
		}
		
		private readonly Property<int> _privateOwnMonsterMaxProperty = new Property<int>();
		
		public Property<int> OwnMonsterMaxProperty
		{
			get{ return this._privateOwnMonsterMaxProperty; }
		}
		
		/// <summary>
		/// Written from the legion's MonsterOwnLimit for the player's level; OwnMonsterCurrent
		/// holds the owned monster count, and TakeOut compares the same two quantities.
		/// </summary>
		public int OwnMonsterMax
		{
			get { return this.OwnMonsterMaxProperty.GetValue(); }
			set { this.OwnMonsterMaxProperty.SetValue(value); }
		}
		
		private readonly Property<int> _privateOwnMonsterCurrentProperty = new Property<int>();
		
		public Property<int> OwnMonsterCurrentProperty
		{
			get{ return this._privateOwnMonsterCurrentProperty; }
		}
		
		public int OwnMonsterCurrent
		{
			get { return this.OwnMonsterCurrentProperty.GetValue(); }
			set { this.OwnMonsterCurrentProperty.SetValue(value); }
		}	
		
		private readonly Property<int> _privateMythRankProperty = new Property<int>();
		
		public Property<int> MythRankProperty
		{
			get{ return this._privateMythRankProperty; }
		}
		
		/// <summary>
		/// Set from PlayerBuilding.MythGate when the building data is updated.
		/// </summary>
		public int MythRank
		{
			get { return this.MythRankProperty.GetValue(); }
			set { this.MythRankProperty.SetValue(value); }
		}	
				
		public MythGateModel Model {get;set;}
		
		public MythGateHudContext(MythGateModel model)
		{
			this.Model = model;
		}
		
		/// <summary>
		/// Forwards to MythGateModel.DailyMonsterRefresh, so Model must be assigned before a bound
		/// view invokes it.
		/// </summary>
		public void DailyMonsterRefresh()
		{
			this.Model.DailyMonsterRefresh();
		}
		
		public void BloodMonsterRefresh()
		{
			
		}
		
		public void SoulMonsterRefresh()
		{
			
		}
	}
}
