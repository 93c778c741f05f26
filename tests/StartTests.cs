using NordeLin;
using NordeLin.Common;
using UnityEngine;
using Xunit;

public class StartTests
{
	[Fact]
	public void FirstLaunchSignsUpLoadsThePlayersDataAndSyncsAp()
	{
		GameTestHost.StartGame();

		BasicInfoHudContext header = GameTestHost.Find<BasicInfoViewModel>().HudContext;
		Assert.Equal(1, header.Level);
		Assert.Equal(1000, GameTestHost.Find<CurrencyInfoViewModel>().HudContext.Gold);
		Assert.Contains(Parse.ParseCloud.Calls, c => c.Name == "syncAp");
		Assert.Empty(Engine.Exceptions);
	}
}
