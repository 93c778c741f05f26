/*
 * Builds the map-level HUD data context and hands it to an NGUI root context when the component
 * wakes. MapLevelHudContext holds a bindable integer world state, a collection of level info items
 * and the model passed to it. MapLevelViewModel.Awake creates the context from its serialized
 * model field and binds it, so both fields must be assigned in the scene.
 */
using EZData;
using UnityEngine;
using NordeLin.ParseData.Player;


namespace NordeLin
{
	public class MapLevelHudContext : Context
	{	
		public MapLevelHudContext(MapLevelModel model)
		{
			this.Model = model;
		}
		
		private readonly Property<int> _privateWorldStateProperty = new Property<int>();
		
		public Property<int> WorldStateProperty
		{
			get{ return this._privateWorldStateProperty; }
		}
		
		public int WorldState
		{
			get { return this.WorldStateProperty.GetValue(); }
			set { this.WorldStateProperty.SetValue(value); }
		}
		
		
		private readonly Collection<MapLevelInfoItem> _privateMapLevelInfos = new Collection<MapLevelInfoItem>(false);
		
		public Collection<MapLevelInfoItem> MapLevelInfos
		{
			get{ return this._privateMapLevelInfos; }
		}
		
		public MapLevelModel Model {get;set;}
	}

	public class MapLevelViewModel : MonoBehaviour
	{
		public NguiRootContext view;
		public MapLevelModel model;
		
		public MapLevelHudContext HudContext {get; private set;}
		
		void Awake()
		{
			HudContext = new MapLevelHudContext(this.model);
			view.SetContext(HudContext);
		}
	}
	
}
