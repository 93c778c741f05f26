/*
 * One row of the news list, held as a data-binding context. NewsModel.FillInData writes its
 * properties from the player's news entry and that entry's overview record. Each row holds two
 * NewsRewardItem slots, which NewsModel adds when it creates the row. The two public methods send
 * button actions back to the NewsModel set at creation, using the row's Index and NewsId.
 */
using UnityEngine;
using System;
using NordeLin.Data;
using NordeLin.ParseData;
using NordeLin.ParseData.Player;
using EZData;

namespace NordeLin
{
	public class NewsInfoItem : Context
	{	
		// ╔═╗┬─┐┬┬  ┬┌─┐┌┬┐┌─┐  ╔═╗┬─┐┌─┐┌─┐┌─┐┬─┐┌┬┐┬┌─┐┌─┐  
		// ╠═╝├┬┘│└┐┌┘├─┤ │ ├┤   ╠═╝├┬┘│ │├─┘├┤ ├┬┘ │ │├┤ └─┐  
		// ╩  ┴└─┴ └┘ ┴ ┴ ┴ └─┘  ╩  ┴└─└─┘┴  └─┘┴└─ ┴ ┴└─┘└─┘
		readonly Property<int> _privateNewsIdProperty = new Property<int>();
		readonly Property<string> _privateNameProperty = new Property<string>();
		/// <summary>
		/// 0 until the news has been opened, 1 after. It is read from the PlayerPrefs key "News"
		/// plus the id, so a missing key reads as 0.
		/// </summary>
		readonly Property<int> _privateIsOpenProperty = new Property<int>();
		readonly Property<string> _privateDescriptionProperty = new Property<string>();
		/// <summary>
		/// 1 when either bonus id of the overview is positive, otherwise 0.
		/// </summary>
		readonly Property<int> _privateHasRewardProperty = new Property<int>();
		/// <summary>
		/// False only when the row has a reward that is not yet taken. It is true when the row has
		/// no reward at all.
		/// </summary>
		readonly Property<bool> _privateIsGetProperty = new Property<bool>();
		readonly Collection<NewsRewardItem> _privateNewsRewards = new Collection<NewsRewardItem>(false);

		// ┌─┐ ┬ ┬┌─┐┌┐ ┌─┐┌┬┐  ╔═╗┬─┐┌─┐┌─┐┌─┐┬─┐┌┬┐┬┌─┐┌─┐  
		// │─┼┐│ │┌─┘├┴┐└─┐ │   ╠═╝├┬┘│ │├─┘├┤ ├┬┘ │ │├┤ └─┐  
		// └─┘└└─┘└─┘└─┘└─┘ ┴   ╩  ┴└─└─┘┴  └─┘┴└─ ┴ ┴└─┘└─┘
		public Property<int> NewsIdProperty { get { return _privateNewsIdProperty; } }
		public int NewsId { get { return NewsIdProperty.GetValue(); } set { NewsIdProperty.SetValue(value); } }
		public Property<string> NameProperty { get { return _privateNameProperty; } }
		public string Name { get { return NameProperty.GetValue(); } set { NameProperty.SetValue(value); } }
		public Property<int> IsOpenProperty { get { return _privateIsOpenProperty; } }
		public int IsOpen { get { return IsOpenProperty.GetValue(); } set { IsOpenProperty.SetValue(value); } }
		public Property<string> DescriptionProperty { get { return _privateDescriptionProperty; } }
		public string Description { get { return DescriptionProperty.GetValue(); } set { DescriptionProperty.SetValue(value); } }
		public Property<int> HasRewardProperty { get { return _privateHasRewardProperty; } }
		public int HasReward { get { return HasRewardProperty.GetValue(); } set { HasRewardProperty.SetValue(value); } }
		public Property<bool> IsGetProperty { get { return _privateIsGetProperty; } }
		public bool IsGet { get { return IsGetProperty.GetValue(); } set { IsGetProperty.SetValue(value); } }
		public Collection<NewsRewardItem> NewsRewards { get { return _privateNewsRewards; } }
		
		/// <summary>
		/// Position of this row in NewsHudContext.NewsInfos, fixed when the row is added. Rows are
		/// only removed from the end, so it stays equal to the position.
		/// </summary>
		public int Index { get; set; }
		public NewsModel Model { get; set; }
		// ┌─┐┌┐┌┌┬┐  ╔═╗┬─┐┌─┐┌─┐┌─┐┬─┐┌┬┐┬┌─┐┌─┐  
		// ├┤ │││ │   ╠═╝├┬┘│ │├─┘├┤ ├┬┘ │ │├┤ └─┐  
		// └─┘┘└┘ ┴   ╩  ┴└─└─┘┴  └─┘┴└─ ┴ ┴└─┘└─┘


		// ╔═╗┬ ┬┌┐ ╦  ┬┌─┐   ╔╦╗┌─┐┌┬┐┬ ┬┌─┐┌┬┐┌─┐
		// ╠═╝│ │├┴┐║  ││     ║║║├┤  │ ├─┤│ │ │││└─┐
		// ╩  └─┘└─┘╩  ┴└─┘   ╩ ╩└─┘ ┴ ┴ ┴└─┘─┴┘└─┘
		public void SelectNews()
		{
			Model.SelectNews(Index , NewsId);
		}

		public void GetNewsReward()
		{
			// Only forwards the request. IsGet is not changed here; it is recomputed from
			// news.Taken on the next fill.
			Model.GetNewsReward(NewsId);
		}

	}
}
