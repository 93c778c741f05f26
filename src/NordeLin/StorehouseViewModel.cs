/*
 * In Unity's Awake, wraps the inspector-assigned model in a StorehouseHudContext and hands it to
 * the NGUI root view through SetContext.
 */
using EZData;
using UnityEngine;

namespace NordeLin
{
	public class StorehouseViewModel : MonoBehaviour
	{
		public NguiRootContext view;
        public StorehouseModel model;
		
        public StorehouseHudContext HudContext { get; private set; }
        
        void Awake()
		{
            HudContext = new StorehouseHudContext(model);
            view.SetContext(HudContext);
		}

	}

    
}
