/*
 * Creates the myth gate context around the assigned model on Awake and binds it to the NGUI view.
 */
using UnityEngine;
using EZData;

namespace NordeLin
{
	public class MythGateViewModel:MonoBehaviour
	{
		public NguiRootContext view;
		public MythGateModel model;
		
		public MythGateHudContext HudContext {get; private set;}
		
		void Awake()
		{
			this.HudContext = new MythGateHudContext(model);
			view.SetContext(HudContext);
		}
	}
}
