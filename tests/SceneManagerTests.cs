// The scene-manager PlayMaker actions, run as the FSM runs them (fields set, OnEnter), over the plainest configuration.
using System;
using HutongGames.PlayMaker;
using UnityEngine;
using Xunit;

public class SceneManagerTests
{
	/// <summary>A fresh engine with empty Preparation and Battle scenes, and no scene manager yet.</summary>
	static void Fresh()
	{
		Engine.Reset();
		Engine.RegisterScene("Start", () => { });
		Engine.RegisterScene("Preparation", () => new GameObject("Camp"));
		Engine.RegisterScene("Battle", () => new GameObject("Arena"));
		SMInitializeSceneManager.sceneManager = null;
		SMTakeLevelProgressSnapshot.snapshot = null;
	}

	static string Initialize(string folder = "Levels", string progressId = "", string transition = "")
	{
		FsmString result = new FsmString();
		SMInitializeSceneManager action = new SMInitializeSceneManager { configurationFolder = new FsmString { Value = folder }, storeResult = result, defaultTransition = new FsmString { Value = transition }, progressID = new FsmString { Value = progressId } };
		action.OnEnter();
		Assert.True(action.Finished);
		return result.Value;
	}

	static T Run<T>(T action) where T : FsmStateAction
	{
		action.OnEnter();
		Assert.True(action.Finished);
		return action;
	}

	static string Read(SMFsmStateAction action, FsmString result)
	{
		Run(action);
		return result.Value;
	}

	static void Load(SMFsmStateAction action)
	{
		Run(action);
		Engine.Step();
	}

	[Fact]
	public void ReadsTheFirstNextAndLastLevelAndGroupNames()
	{
		Fresh();
		Assert.Equal("Levels", Initialize());
		FsmString r = new FsmString();

		Assert.Equal("Preparation", Read(new SMGetFirstLevelName { storeResult = r }, r));
		Assert.Equal("Main", Read(new SMGetFirstGroupName { storeResult = r }, r));
		Assert.Equal("Preparation", Read(new SMGetFirstLevelInGroupName { groupName = new FsmString { Value = "Main" }, storeResult = r }, r));
		Assert.Equal("Main", Read(new SMGetGroupOfLevel { levelName = new FsmString { Value = "Battle" }, storeResult = r }, r));
		Assert.Equal("Battle", Read(new SMGetNextLevelAfterName { levelName = new FsmString { Value = "Preparation" }, storeResult = r }, r));
		Assert.Equal("Battle", Read(new SMGetNextLevelInGroupAfterName { groupName = new FsmString { Value = "Main" }, levelName = new FsmString { Value = "Preparation" }, storeResult = r }, r));
		Assert.Null(Read(new SMGetNextLevelInGroupAfterName { groupName = new FsmString { Value = "Main" }, levelName = new FsmString { Value = "Battle" }, storeResult = r }, r));
		Assert.Null(Read(new SMGetNextGroupAfterName { groupName = new FsmString { Value = "Main" }, storeResult = r }, r));
		Assert.Null(Read(new SMGetFirstScreenName { storeResult = r }, r));
		Assert.Equal("LoadNextLevel", Read(new SMGetActionAfterGroup { storeResult = r }, r));

		Load(new SMLoadLevel { levelName = new FsmString { Value = "Battle" }, transition = new FsmString { Value = "" } });
		Load(new SMLoadLevel { levelName = new FsmString { Value = "Preparation" }, transition = new FsmString { Value = "" } });
		Assert.Equal("Preparation", Read(new SMGetCurrentPlayedLevelName { storeResult = r, useSnapshot = new FsmBool { Value = false } }, r));
		Assert.Equal("Battle", Read(new SMGetLastPlayedLevelName { storeResult = r, useSnapshot = new FsmBool { Value = false } }, r));
		Assert.Equal("Preparation", Read(new SMGetCurrentSceneName { storeResult = r }, r));
	}

	[Fact]
	public void AsksWhetherALevelOrGroupHasBeenPlayed()
	{
		Fresh();
		Initialize();
		FsmBool played = new FsmBool();
		FsmString r = new FsmString();
		Run(new SMHasPlayed { storeResult = played, useSnapshot = new FsmBool { Value = false } });
		Assert.False(played.Value);
		Assert.Equal("NotPlayed", Read(new SMHasPlayedGroup { groupName = new FsmString { Value = "Main" }, storeResult = r, useSnapshot = new FsmBool { Value = false } }, r));

		Load(new SMLoadLevel { levelName = new FsmString { Value = "Battle" }, transition = new FsmString { Value = "" } });

		Run(new SMHasPlayed { storeResult = played, useSnapshot = new FsmBool { Value = false } });
		Assert.True(played.Value);
		Assert.Equal("Played", Read(new SMHasPlayedLevel { levelName = new FsmString { Value = "Battle" }, storeResult = r, useSnapshot = new FsmBool { Value = false } }, r));
		Assert.Equal("NotPlayed", Read(new SMHasPlayedLevel { levelName = new FsmString { Value = "Preparation" }, storeResult = r, useSnapshot = new FsmBool { Value = false } }, r));
		Assert.Equal("Played", Read(new SMHasPlayedGroup { groupName = new FsmString { Value = "Main" }, storeResult = r, useSnapshot = new FsmBool { Value = false } }, r));
	}

	[Fact]
	public void LoadingALevelHasTheHostBuildItsScene()
	{
		GameTestHost.StartGame();
		SMInitializeSceneManager.sceneManager = null;
		Initialize();

		Load(new SMLoadLevel { levelName = new FsmString { Value = "Battle" }, transition = new FsmString { Value = "" } });
		Assert.Equal("Battle", Application.loadedLevelName);
		Assert.NotNull(GameTestHost.Find<BattleContext>());

		Load(new SMLoadFirstLevel { transition = new FsmString { Value = "" } });
		Assert.Equal("Preparation", Application.loadedLevelName);
		Assert.NotNull(GameTestHost.Find<NordeLin.BasicInfoViewModel>());
		Assert.Null(GameTestHost.Find<BattleContext>());
	}

	[Fact]
	public void NextAndLastPlayedFollowTheLevelOrderAndTransitionsAreUsed()
	{
		Fresh();
		Initialize(transition: "Fade");
		FsmString r = new FsmString();
		Assert.Equal("Fade", Read(new SMGetDefaultTransition { storeResult = r }, r));

		Load(new SMLoadLastPlayedLevel { transition = new FsmString { Value = "" } });                // nothing played: the first level
		Assert.Equal("Preparation", Application.loadedLevelName);
		Assert.Contains("SMSceneManager: transition Fade to Preparation", Debug.Lines);
		Load(new SMLoadNextLevel { transition = new FsmString { Value = "Slide" } });
		Assert.Equal("Battle", Application.loadedLevelName);
		Assert.Contains("SMSceneManager: transition Slide to Battle", Debug.Lines);
		Load(new SMLoadFirstLevel { transition = new FsmString { Value = "" } });
		Load(new SMLoadLastPlayedLevel { transition = new FsmString { Value = "" } });                // the furthest level, not the one before
		Assert.Equal("Battle", Application.loadedLevelName);

		Load(new SMLoadNextLevel { transition = new FsmString { Value = "" } });                      // no screen after the last level
		Assert.Equal("Battle", Application.loadedLevelName);
		Assert.Contains(Debug.Lines, l => l.StartsWith("Error: Level '' couldn't be loaded"));
		Assert.Empty(Engine.Exceptions);
	}

	[Fact]
	public void InitializingLoadsOnceAndKeysProgressByTheConfigurationName()
	{
		Fresh();
		Assert.Equal("", Initialize(folder: ""));
		Assert.Null(SMInitializeSceneManager.sceneManager);
		Assert.Contains("Warning: No active scene configuration found!", Debug.Lines);

		Assert.Equal("Levels", Initialize());
		Assert.Equal("Levels", Initialize(folder: "Other", transition: "Fade"));
		Assert.Null(SMInitializeSceneManager.sceneManager.TransitionPrefab);
		Load(new SMLoadLevel { levelName = new FsmString { Value = "Battle" }, transition = new FsmString { Value = "" } });
		Assert.True(new SMLevelProgress("Levels").HasPlayed);

		SMInitializeSceneManager.sceneManager = null;
		Initialize(progressId: "Slot2");
		Assert.False(SMInitializeSceneManager.sceneManager.LevelProgress.HasPlayed);

		Assert.Equal("DemoConfig", SMGameEnvironment.Instance.SceneManager.ConfigurationName);
		Assert.Same(SMGameEnvironment.Instance, SMGameEnvironment.Instance);
	}

	[Fact]
	public void ActionsNeedASceneManagerAndSnapshotReadsNeedASnapshot()
	{
		Fresh();
		FsmString r = new FsmString { Value = "kept" };
		Run(new SMGetFirstLevelName { storeResult = r });
		Assert.Equal("kept", r.Value);
		Assert.Contains(Debug.Lines, l => l.StartsWith("Error: Scene manager is not initialized."));

		Initialize();
		Run(new SMGetLastPlayedLevelName { storeResult = r, useSnapshot = new FsmBool { Value = true } });
		Assert.Equal("kept", r.Value);
		Assert.Contains(Debug.Lines, l => l.StartsWith("Error: You must take a level progress snapshot"));

		Load(new SMLoadLevel { levelName = new FsmString { Value = "Preparation" }, transition = new FsmString { Value = "" } });
		SMTakeLevelProgressSnapshot.snapshot = new SMLevelProgress("Levels");
		Load(new SMLoadLevel { levelName = new FsmString { Value = "Battle" }, transition = new FsmString { Value = "" } });
		Assert.Equal("Preparation", Read(new SMGetCurrentPlayedLevelName { storeResult = r, useSnapshot = new FsmBool { Value = true } }, r));
		Assert.Equal("NotPlayed", Read(new SMHasPlayedLevel { levelName = new FsmString { Value = "Battle" }, storeResult = r, useSnapshot = new FsmBool { Value = true } }, r));
		Assert.Equal("Battle", Read(new SMGetCurrentPlayedLevelName { storeResult = r, useSnapshot = new FsmBool { Value = false } }, r));
	}

	[Fact]
	public void UnknownGroupsAndLevelsAreRefused()
	{
		Fresh();
		Initialize();
		FsmString r = new FsmString();
		Assert.Throws<ArgumentException>(() => new SMGetNextGroupAfterName { groupName = new FsmString { Value = "Bonus" }, storeResult = r }.OnEnter());
		Assert.Throws<ArgumentException>(() => new SMGetNextLevelInGroupAfterName { groupName = new FsmString { Value = "Main" }, levelName = new FsmString { Value = "Start" }, storeResult = r }.OnEnter());
		Assert.Throws<ArgumentException>(() => new SMLoadLevel { levelName = new FsmString { Value = "Start" }, transition = new FsmString { Value = "" } }.OnEnter());
		Engine.Step();
		Assert.Equal("", Application.loadedLevelName);
	}
}
