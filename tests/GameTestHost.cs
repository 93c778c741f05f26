// Starts the game for a test the way the host does: a fresh engine and server, the first scene, then Preparation.
using System.Linq;
using NordeLin.Common;
using UnityEngine;
using Xunit;

public static class GameTestHost
{
	/// <summary>Builds the first scene and loads Preparation; steps until AllDataLoaded (syncAp follows it).</summary>
	public static DataManager StartGame()
	{
		Engine.Reset();
		Scenes.RegisterAll();
		Application.LoadLevel(0);
		DataManager dataManager = Object.FindObjectOfType<DataManager>();
		bool loaded = false;
		dataManager.AllDataLoaded += (sender, e) => loaded = true;
		Application.LoadLevel("Preparation");
		Assert.True(Engine.RunUntil(() => loaded, 2000), "the player's data did not load");
		Engine.Step(5);
		return dataManager;
	}

	public static T Find<T>() where T : Object
	{
		return Object.FindObjectOfType<T>();
	}

	/// <summary>Steps until the game broadcasts the PlayMaker event (a name ending in it), or fails the test.</summary>
	public static void RunUntilBroadcast(string eventName, int maxFrames = 300)
	{
		int seen = PlayMakerFSM.BroadcastHistory.Count;
		Assert.True(Engine.RunUntil(() => PlayMakerFSM.BroadcastHistory.Skip(seen).Any(e => e.EndsWith(eventName)), maxFrames),
			"no broadcast " + eventName + "; last: " + string.Join(" | ", PlayMakerFSM.BroadcastHistory.Skip(seen)));
	}
}
