// The scene-manager PlayMaker actions, run as the FSM runs them (fields set, OnEnter): the check for a scene manager and
// the reads of the live progress or of its snapshot.
using HutongGames.PlayMaker;
using UnityEngine;
using Xunit;

/// <summary>
/// Each test drives the actions by hand as the FSM would: set their Fsm fields, call OnEnter, then
/// check the stored result or the Debug log.
/// </summary>
public class SceneManagerTests
{
	/// <summary>A fresh engine with empty Preparation and Battle scenes, and no scene manager yet.</summary>
	static void Fresh()
	{
		Engine.Reset();
		Engine.RegisterScene("Start", () => { });
		Engine.RegisterScene("Preparation", () => new GameObject("Camp"));
		Engine.RegisterScene("Battle", () => new GameObject("Arena"));
		// Scene manager and snapshot live in static fields that outlast a test, so clearing both
		// here lets each test start with neither.
		SMInitializeSceneManager.sceneManager = null;
		SMTakeLevelProgressSnapshot.snapshot = null;
	}

	static T Run<T>(T action) where T : FsmStateAction
	{
		// OnEnter must finish the action at once, and the error paths finish too, which is why
		// this assert also holds where a check fails.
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
		// One engine frame lets the requested level load before the next action runs.
		Engine.Step();
	}

	[Fact]
	public void ActionsNeedASceneManagerAndSnapshotReadsNeedASnapshot()
	{
		Fresh();
		// "kept" shows that a failed read leaves storeResult unchanged.
		FsmString r = new FsmString { Value = "kept" };
		Run(new SMGetFirstLevelName { storeResult = r });
		Assert.Equal("kept", r.Value);
		Assert.Contains(Debug.Lines, l => l.StartsWith("Error: Scene manager is not initialized."));

		Run(new SMInitializeSceneManager { configurationFolder = new FsmString { Value = "Levels" }, defaultTransition = new FsmString(), progressID = new FsmString() });
		Run(new SMGetLastPlayedLevelName { storeResult = r, useSnapshot = new FsmBool { Value = true } });
		Assert.Equal("kept", r.Value);
		Assert.Contains(Debug.Lines, l => l.StartsWith("Error: You must take a level progress snapshot"));

		Load(new SMLoadLevel { levelName = new FsmString { Value = "Preparation" }, transition = new FsmString { Value = "" } });
		// The snapshot is taken while Preparation is current, before Battle loads.
		SMTakeLevelProgressSnapshot.snapshot = new SMLevelProgress("Levels");
		Load(new SMLoadLevel { levelName = new FsmString { Value = "Battle" }, transition = new FsmString { Value = "" } });
		// The snapshot still reports Preparation and Battle as unplayed, while the live progress
		// below reports Battle.
		Assert.Equal("Preparation", Read(new SMGetCurrentPlayedLevelName { storeResult = r, useSnapshot = new FsmBool { Value = true } }, r));
		Assert.Equal("NotPlayed", Read(new SMHasPlayedLevel { levelName = new FsmString { Value = "Battle" }, storeResult = r, useSnapshot = new FsmBool { Value = true } }, r));
		Assert.Equal("Battle", Read(new SMGetCurrentPlayedLevelName { storeResult = r, useSnapshot = new FsmBool { Value = false } }, r));
	}
}
