/*
 * Sets up the options panel. Awake creates the OptionHudContext around the model assigned in the
 * inspector and binds it to the NGUI root view. OptionModel writes through HudContext, so it stays
 * null until this Awake has run.
 */
using UnityEngine;

using NordeLin.Common;

using EZData;



namespace NordeLin

{
	public class OptionViewModel : MonoBehaviour
	{

		// ┌─┐┌─┐┌┬┐┌─┐┬  ┬┌┬┐  ╔═╗┌─┐┌─┐┬┌─ ┌─┐┌─┐┌─┐┬ ┬┌─┐  ┬─┐┌─┐┌─┐┌─┐┬─┐┌─┐┌─┐┌─┐
		// ├─┘├─┤ │ ├┤ │  └┐┌┘ │   ╠╣ ├┤ ├┤ ├┴┐ │  ├─┤│  ├─┤├┤   ├┬┘├┤ ├┤ ├─┤├┬┘├┤ ├┤ └─┐
		// ┴  ┴ ┴ ┴ └─┘┴─┘ └┘  ┴   ╚  └─┘└─┘┴ ┴ └─┘┴ ┴└─┘┴ ┴└─┘  ┴└─└  └─┘┴ ┴┴└─└  └─┘└─┘
		public NguiRootContext view;
		public OptionModel model;

		// ┌─┐ ┬ ┬┌─┐┌┐ ┌─┐┌┬┐  ╔═╗┬─┐┌─┐┌─┐┌─┐┬─┐┌┬┐┬┌─┐┌─┐  
		// │─┼┐│ │┌─┘├┴┐└─┐ │   ╠═╝├┬┘│ │├─┘├┤ ├┬┘ │ │├┤ └─┐  
		// └─┘└└─┘└─┘└─┘└─┘ ┴   ╩  ┴└─└─┘┴  └─┘┴└─ ┴ ┴└─┘└─┘
		public OptionHudContext HudContext {get;private set;}
		

		
		// ┌─┐┬ ┬┌┐┌┌─┐┌┬┐┬┌─┐┌┐┌┌─┐  ┌┬┐┌─┐┬ ┬
		// ├┤ │ │││││   │ ││ ││││└─┐  │││ │└┬┘
		// └  └─┘┘└┘└─┘ ┴ ┴└─┘┘└┘└─┘  ┴ ┴└─┘ ┴ 
		// └┐┌─┐┬  ┬┌─┐┌┬┐┌─┐┌─┐┬┌┐┌┬┌ ┬ ┬┌─┐ ┌┘
		//  └┤ │└┐┌┘├┤ │││├┤ │ ││││├┴┐│││└─┐ └┐
		//  ┌┘└─┘└┘ └─┘┴ ┴└─┘└─┘┴┘└┘┴ ┴└┴┘└─┘ ┌┘
		
		private void Awake () {
			HudContext = new OptionHudContext(model);
			view.SetContext (HudContext);
		}

	}
}
