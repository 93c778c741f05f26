// The start: registers the scenes, builds the first one, loads Preparation as the game does and steps
// frames until the player's data has loaded; `-- Battle [playerLv enemyLv]` plays a test battle instead.
using System;
using UnityEngine;
using NordeLin;
using NordeLin.Common;

public static class Program
{
	const int FrameLimit = 20000;

	public static int Main(string[] args)
	{
		Scenes.RegisterAll();
		if (args.Length > 0 && args[0] == "Battle")
			return PlayTestBattle(args);

		Application.LoadLevel(0);
		bool allDataLoaded = false;
		UnityEngine.Object.FindObjectOfType<DataManager>().AllDataLoaded += (sender, e) => allDataLoaded = true;
		Application.LoadLevel("Preparation");
		bool loaded = Engine.RunUntil(() => allDataLoaded, FrameLimit);

		BasicInfoHudContext basicInfo = UnityEngine.Object.FindObjectOfType<BasicInfoViewModel>().HudContext;
		CurrencyInfoHudContext currencyInfo = UnityEngine.Object.FindObjectOfType<CurrencyInfoViewModel>().HudContext;
		Console.WriteLine(loaded ? "All data loaded after " + Time.time.ToString("0.0") + " s" : "Data not loaded after " + FrameLimit + " frames");
		Console.WriteLine("Legion: \"" + basicInfo.Name + "\", level " + basicInfo.Level + ", AP " + basicInfo.RemainingAp + "/" + basicInfo.MaxAp);
		Console.WriteLine("Gold: " + currencyInfo.Gold + ", crystal: " + currencyInfo.Crystal);
		foreach (Exception e in Engine.Exceptions)
			Console.WriteLine("Error: " + e.Message);
		return loaded ? 0 : 1;
	}

	/// <summary>Loads the Battle scene alone (no DataManager, so CreateAll makes its test teams), presses the
	/// start button and steps until the battle is over.</summary>
	static int PlayTestBattle(string[] args)
	{
		Application.LoadLevel("Battle");
		CreateAll createAll = UnityEngine.Object.FindObjectOfType<CreateAll>();
		if (args.Length > 2)
		{
			createAll.playerLv = int.Parse(args[1]);
			createAll.enemyLv = int.Parse(args[2]);
		}
		BattleContext battle = UnityEngine.Object.FindObjectOfType<BattleContext>();
		BattleOverEventArgs result = null;
		battle.BattleOver += (sender, e) => result = e;
		Engine.Step();
		UnityEngine.Object.FindObjectOfType<BattleUI>().PressBattle();
		Engine.RunUntil(() => result != null, 100000);

		Console.WriteLine("Battle time: " + battle.battleTime.ToString("0.0") + " s");
		Console.WriteLine("Ally HP left: " + battle._allyHpCurrent + ", opponent HP left: " + battle._opponentHpCurrent);
		Console.WriteLine(result == null ? "The battle did not end" : result.BattleResultStar >= 0 ? "Win, " + result.BattleResultStar + " stars" : "Loss");
		foreach (Exception e in Engine.Exceptions)
			Console.WriteLine("Error: " + e.Message);
		return result == null ? 1 : 0;
	}
}
