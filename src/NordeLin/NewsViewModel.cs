/*
 * Sets up the news panel. Awake creates the NewsHudContext around the model assigned in the
 * inspector and binds it to the NGUI root view. NewsModel reads HudContext when news arrives, so
 * it stays null until this Awake has run.
 */
using UnityEngine;

using NordeLin.Common;

using EZData;



namespace NordeLin

{
	public class NewsViewModel : MonoBehaviour
	{

		// ┌─┐┌─┐┌┬┐┌─┐┬  ┬┌┬┐  ╔═╗┌─┐┌─┐┬┌─ ┌─┐┌─┐┌─┐┬ ┬┌─┐  ┬─┐┌─┐┌─┐┌─┐┬─┐┌─┐┌─┐┌─┐
		// ├─┘├─┤ │ ├┤ │  └┐┌┘ │   ╠╣ ├┤ ├┤ ├┴┐ │  ├─┤│  ├─┤├┤   ├┬┘├┤ ├┤ ├─┤├┬┘├┤ ├┤ └─┐
		// ┴  ┴ ┴ ┴ └─┘┴─┘ └┘  ┴   ╚  └─┘└─┘┴ ┴ └─┘┴ ┴└─┘┴ ┴└─┘  ┴└─└  └─┘┴ ┴┴└─└  └─┘└─┘
		public NguiRootContext view;
		public NewsModel model;

		// ┌─┐ ┬ ┬┌─┐┌┐ ┌─┐┌┬┐  ╔═╗┬─┐┌─┐┌─┐┌─┐┬─┐┌┬┐┬┌─┐┌─┐  
		// │─┼┐│ │┌─┘├┴┐└─┐ │   ╠═╝├┬┘│ │├─┘├┤ ├┬┘ │ │├┤ └─┐  
		// └─┘└└─┘└─┘└─┘└─┘ ┴   ╩  ┴└─└─┘┴  └─┘┴└─ ┴ ┴└─┘└─┘
		public NewsHudContext HudContext {get;private set;}
		

		
		// ┌─┐┬ ┬┌┐┌┌─┐┌┬┐┬┌─┐┌┐┌┌─┐  ┌┬┐┌─┐┬ ┬
		// ├┤ │ │││││   │ ││ ││││└─┐  │││ │└┬┘
		// └  └─┘┘└┘└─┘ ┴ ┴└─┘┘└┘└─┘  ┴ ┴└─┘ ┴ 
		// └┐┌─┐┬  ┬┌─┐┌┬┐┌─┐┌─┐┬┌┐┌┬┌ ┬ ┬┌─┐ ┌┘
		//  └┤ │└┐┌┘├┤ │││├┤ │ ││││├┴┐│││└─┐ └┐
		//  ┌┘└─┘└┘ └─┘┴ ┴└─┘└─┘┴┘└┘┴ ┴└┴┘└─┘ ┌┘
		
		private void Awake () {
			HudContext = new NewsHudContext(model);
			view.SetContext (HudContext);
		}

	}
}
