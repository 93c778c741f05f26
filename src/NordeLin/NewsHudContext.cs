/*
 * Binding context for the news panel. It holds the NewsInfos row collection that NewsModel resizes
 * and refills on each news update, plus a reference to that model. NewsViewModel creates it in
 * Awake and passes it to the view.
 */
using NordeLin;
using EZData;

namespace NordeLin
{
	public class NewsHudContext : Context
	{
		
		// ╔═╗┬─┐┬┬  ┬┌─┐┌┬┐┌─┐  ╔═╗┬─┐┌─┐┌─┐┌─┐┬─┐┌┬┐┬┌─┐┌─┐  
		// ╠═╝├┬┘│└┐┌┘├─┤ │ ├┤   ╠═╝├┬┘│ │├─┘├┤ ├┬┘ │ │├┤ └─┐  
		// ╩  ┴└─┴ └┘ ┴ ┴ ┴ └─┘  ╩  ┴└─└─┘┴  └─┘┴└─ ┴ ┴└─┘└─┘
		readonly Collection<NewsInfoItem> _privateNewsInfos = new Collection<NewsInfoItem>(false);
		
		public NewsHudContext(NewsModel model)
		{
			Model = model;
		}
		
		// ┌─┐ ┬ ┬┌─┐┌┐ ┌─┐┌┬┐  ╔═╗┬─┐┌─┐┌─┐┌─┐┬─┐┌┬┐┬┌─┐┌─┐  
		// │─┼┐│ │┌─┘├┴┐└─┐ │   ╠═╝├┬┘│ │├─┘├┤ ├┬┘ │ │├┤ └─┐  
		// └─┘└└─┘└─┘└─┘└─┘ ┴   ╩  ┴└─└─┘┴  └─┘┴└─ ┴ ┴└─┘└─┘
		public Collection<NewsInfoItem> NewsInfos { get { return _privateNewsInfos; } }
		
		public NewsModel Model { get; set; }
		
		// ┌─┐┌┐┌┌┬┐  ╔═╗┬─┐┌─┐┌─┐┌─┐┬─┐┌┬┐┬┌─┐┌─┐  
		// ├┤ │││ │   ╠═╝├┬┘│ │├─┘├┤ ├┬┘ │ │├┤ └─┐  
		// └─┘┘└┘ ┴   ╩  ┴└─└─┘┴  └─┘┴└─ ┴ ┴└─┘└─┘

		
	}
}
