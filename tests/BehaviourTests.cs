// The button and NGUI event relays and the small behaviours, each run by the engine as it would run them.
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using HutongGames.PlayMaker;
using NordeLin;
using NordeLin.Common;
using PathologicalGames;
using Quadetor;
using UnityEngine;
using Xunit;

/// <summary>
/// Each fact begins with Engine.Reset(), and later checks such as an empty Debug.Lines or
/// Engine.Exceptions depend on starting from that cleared state rather than from what an earlier
/// fact left behind.
/// </summary>
public class BehaviourTests
{
	/// <summary>As a scene builds it: the object inactive, the component added, its fields set, then the object activated.</summary>
	static T Make<T>(string name, Action<T> set = null) where T : MonoBehaviour
	{
		GameObject go = new GameObject(name);
		// Deactivating before AddComponent holds back Unity's Awake and OnEnable on the new
		// component until after set has filled its fields. Without this, those callbacks would
		// read default values instead of the configured ones.
		go.SetActive(false);
		T component = go.AddComponent<T>();
		set?.Invoke(component);
		go.SetActive(true);
		return component;
	}

	/// <summary>
	/// Builds a named object with empty named children and leaves it inactive, so its components
	/// never run. Tests then check that whatever is made from it is a different object from this
	/// one.
	/// </summary>
	static GameObject Prefab(string name, params string[] children)
	{
		GameObject go = new GameObject(name);
		// Children are attached by setting transform.parent, so a copy of the prefab keeps them
		// and they can be found by name with Transform.Find.
		foreach (string child in children) new GameObject(child).transform.parent = go.transform;
		go.SetActive(false);
		return go;
	}

	[Fact]
	public void HudButtonsSendTheirEventNamesToEachFsm()
	{
		Engine.Reset();
		PlayMakerFSM hud = Make<PlayMakerFSM>("HUD FSM"), map = Make<PlayMakerFSM>("Map FSM");
		// The third context targets map with a null EventNames list, so a null list has to be
		// passed over and must not stop the other contexts from receiving their events.
		HUDButtonEventDelegate buttons = Make<HUDButtonEventDelegate>("Buttons", b => b.PlayMakerEventContexts = new List<PlayMakerEventContext>
		{
			new PlayMakerEventContext { FSM = hud, EventNames = new List<string> { "Open", "Close" } },
			new PlayMakerEventContext { FSM = map, EventNames = new List<string> { "Show" } },
			new PlayMakerEventContext { FSM = map, EventNames = null },
		});

		// Each ButtonNN call sends the name at index NN to every context. Button01 sends "Close"
		// to hud and nothing to map, whose list has one name. Button00 sends "Open" and "Show".
		// Button19 is past the end of every list and sends nothing.
		buttons.Button01();
		buttons.Button00();
		buttons.Button19();

		// The events arrive in the order the buttons were pressed, not in the order of the list.
		Assert.Equal(new[] { "Close", "Open" }, hud.ReceivedEvents);
		Assert.Equal(new[] { "Show" }, map.ReceivedEvents);
	}

	static NGUIEvent Relay(NGUIEvent.TriggerType trigger, PlayMakerFSM target)
	{
		// The Unity bool test on target turns a missing FSM into a null EventTarget.
		// AdditionalIntInfo 7 is the value the click fact reads back from Fsm.EventData.IntData.
		return Make<NGUIEvent>("Widget", e => { e.m_trigger = trigger; e.EventTarget = target ? target.gameObject : null; e.EventName = "Go"; e.AdditionalIntInfo = 7; });
	}

	[Fact]
	public void AnNguiClickForwardsItsEventNameAndDataToTheTargetFsm()
	{
		Engine.Reset();
		PlayMakerFSM fsm = Make<PlayMakerFSM>("FSM");
		NGUIEvent relay = Relay(NGUIEvent.TriggerType.Click, fsm);

		// SendMessage calls OnClick on every component of the widget's object, which is how NGUI
		// delivers its events.
		relay.gameObject.SendMessage("OnClick");

		Assert.Equal(new[] { "Go" }, fsm.ReceivedEvents);
		// Fsm.EventData is static, so it is read straight after the send, before anything else can
		// overwrite it.
		Assert.Equal(7, Fsm.EventData.IntData);
	}

	[Fact]
	public void EachNguiMessageForwardsOnlyForItsOwnTriggerWithItsData()
	{
		Engine.Reset();
		PlayMakerFSM fsm = Make<PlayMakerFSM>("FSM");
		GameObject dragged = new GameObject("Dragged");
		// Each row holds a trigger, the message NGUI sends for it, that message's argument, and a
		// check on the event data the argument leaves behind. The check is `() => true` where no
		// data is read.
		var cases = new (NGUIEvent.TriggerType trigger, string message, object value, Func<bool> data)[]
		{
			(NGUIEvent.TriggerType.MouseOver, "OnHover", true, () => true),
			(NGUIEvent.TriggerType.MouseOut, "OnHover", false, () => true),
			(NGUIEvent.TriggerType.Release, "OnPress", false, () => true),
			(NGUIEvent.TriggerType.Deselected, "OnSelect", false, () => true),
			(NGUIEvent.TriggerType.DoubleClick, "OnDoubleClick", null, () => true),
			(NGUIEvent.TriggerType.DragStart, "OnDragStart", null, () => true),
			(NGUIEvent.TriggerType.Drag, "OnDrag", new Vector2 { x = 3, y = 4 }, () => Fsm.EventData.Vector2Data.y == 4),
			(NGUIEvent.TriggerType.DragOut, "OnDragOut", dragged, () => Fsm.EventData.GameObjectData == dragged),
			(NGUIEvent.TriggerType.DragEnd, "OnDragEnd", null, () => true),
			(NGUIEvent.TriggerType.Input, "OnInput", "abc", () => Fsm.EventData.StringData == "abc"),
			(NGUIEvent.TriggerType.ShowTooltip, "OnTooltip", true, () => true),
			(NGUIEvent.TriggerType.Scroll, "OnScroll", 0.5f, () => Fsm.EventData.FloatData == 0.5f),
			(NGUIEvent.TriggerType.Key, "OnKey", (KeyCode)13, () => true),
		};
		foreach (var c in cases)
		{
			GameObject widget = Relay(c.trigger, fsm).gameObject;
			// OnClick goes first, so a relay set to any other trigger is shown to ignore messages
			// that don't match it.
			widget.SendMessage("OnClick");
			Assert.Empty(fsm.ReceivedEvents);
			widget.SendMessage(c.message, c.value);
			Assert.True(fsm.ReceivedEvents.Count == 1 && c.data(), c.message + " for " + c.trigger);
			fsm.ReceivedEvents.Clear();
			widget.SetActive(false);
		}

		// OnPress(false) is a release, which the Release row above forwards. A relay set to Press
		// must not fire on it.
		Relay(NGUIEvent.TriggerType.Press, fsm).gameObject.SendMessage("OnPress", false);
		// A click with no target sends nothing, and Engine.Exceptions must stay empty.
		Relay(NGUIEvent.TriggerType.Click, null).gameObject.SendMessage("OnClick");
		Assert.Empty(fsm.ReceivedEvents);
		Assert.Empty(Engine.Exceptions);
	}

	[Fact]
	public void InstanceCreationCreatesItsPrefabsAtStart()
	{
		Engine.Reset();
		GameObject holder = new GameObject("Holder");
		GameObject panel = Prefab("Panel"), popup = Prefab("Popup"), manager = Prefab("Manager"), audio = Prefab("Audio");
		// This is an active scene object with the same name as the Manager prefab. The Unique
		// context is expected to find it and make no second copy.
		new GameObject("Manager");
		InstanceCreation creation = Make<InstanceCreation>("Creator", c => c.InstancingPrefabContextCollection = new InstancingPrefabContextCollection
		{
			InstancingPrefabContexts = new[]
			{
				new InstancingPrefabContext { IntancingPrefab = panel, AsChild = true },
				new InstancingPrefabContext { IntancingPrefab = popup, AsChild = true, ParentObject = holder, InitialDeactivated = true },
				new InstancingPrefabContext { IntancingPrefab = manager, Unique = true },
				new InstancingPrefabContext { IntancingPrefab = audio, Unique = true },
			},
		});
		// Nothing exists yet after activation, so the copies are made on a later frame, not while
		// the component is being added.
		Assert.Equal(0, creation.transform.childCount);

		Engine.Step();

		Transform made = creation.transform.Find("Panel");
		Assert.True(made && made.gameObject.activeSelf && made.gameObject != panel);
		Transform hidden = holder.transform.Find("Popup");
		// The popup context has ParentObject and InitialDeactivated set, so its copy sits under
		// holder and stays switched off.
		Assert.True(hidden && !hidden.gameObject.activeSelf);
		// FindObjectsOfType skips inactive objects, so the inactive Manager prefab is not counted.
		// Single passes only if no second active "Manager" was created.
		Assert.Single(UnityEngine.Object.FindObjectsOfType<GameObject>(), g => g.name == "Manager");
		GameObject unique = GameObject.Find("Audio");
		// GameObject.Find finds only active objects, so the unique Audio copy must carry the
		// prefab's name, be active, and have no parent.
		Assert.True(unique && unique != audio && unique.transform.parent == null);
	}

	[Fact]
	public void KeepAliveAcrossSceneIsKeptWhenASceneLoads()
	{
		Engine.Reset();
		Engine.RegisterScene("Next", () => { });
		KeepAliveAcrossScene kept = Make<KeepAliveAcrossScene>("Managers");
		GameObject other = new GameObject("Screen");

		Application.LoadLevel("Next");

		// Unity's bool conversion on a destroyed object gives false. That is how the facts tell
		// what survived the scene load: kept survives, while other is destroyed.
		Assert.True(kept);
		Assert.False(other);
	}

	/// <summary>
	/// NoInlining keeps the new object out of the test method's own frame, so only the weak
	/// reference to it stays reachable.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	static WeakReference Garbage() => new WeakReference(new object());

	[Fact]
	public void UnloadFreesMemoryWhenItsSceneStarts()
	{
		Engine.Reset();
		WeakReference garbage = Garbage();
		Make<Unload>("Unload");
		Engine.Step();
		Assert.False(garbage.IsAlive);
		Assert.Empty(Engine.Exceptions);
	}

	[Fact]
	public void AnimationEventsHideTheirTargetsAndConfirmTheChest()
	{
		Engine.Reset();
		GameObject chest = new GameObject("Chest"), dummy = new GameObject("Dummy");
		CloseOpenChestAnimation open = Make<CloseOpenChestAnimation>("Open Chest", a => a.Target = chest);
		CloseUnlockStageAnimation unlock = Make<CloseUnlockStageAnimation>("Unlock Stage", a => a.Dummy = dummy);

		open.SendMessage("OpenItemGot");
		open.SendMessage("CloseTarget");
		unlock.SendMessage("CloseDummy");

		// Only OpenItemGot broadcasts. CloseTarget and CloseDummy just switch off their targets.
		Assert.Equal(new[] { "[G] HUD/ Preparation/ StoreHouse/ OpenChestAnimationConfirm" }, PlayMakerFSM.BroadcastHistory);
		Assert.False(chest.activeSelf);
		Assert.False(dummy.activeSelf);
	}

	[Fact]
	public void AnEffectReturnsItselfAndItsVisualToThePoolAfterItsTime()
	{
		Engine.Reset();
		GameObject pools = Scenes.Build("Pools", typeof(SpawnPool), typeof(GamePlayPoolManager));
		pools.tag = "PoolManager";
		SpawnPool pool = pools.GetComponent<SpawnPool>();
		GameObject hit = Prefab("Hit"), spark = Prefab("Spark");
		hit.AddComponent<EffectDestroySelf>().destroyTime = 1;
		Transform effect = pool.Spawn(hit.transform, new Vector3(0, 0), Quaternion.identity);
		Transform visual = pool.Spawn(spark.transform, new Vector3(0, 0), Quaternion.identity);
		// The spark is parented under the effect, so the fact can check that despawning the effect
		// also returns this child to the pool.
		visual.parent = effect;

		Engine.Step(25);
		// destroyTime is 1. After 25 steps the effect is still active, and by 35 steps it has been
		// despawned.
		Assert.True(effect.gameObject.activeSelf);
		Engine.Step(10);

		Assert.False(effect.gameObject.activeSelf);
		Assert.False(visual.gameObject.activeSelf);
		// The returned visual is put back under the pool's own object rather than left under the
		// effect.
		Assert.Same(pools.transform, visual.parent);
	}

	[Fact]
	public void DragReceiverHearsTheNguiDragMessages()
	{
		Engine.Reset();
		DragReceiver receiver = Make<DragReceiver>("Drag");

		receiver.SendMessage("OnDragStart");
		receiver.SendMessage("OnDrag", new Vector2 { x = 1, y = 2 });
		receiver.SendMessage("OnClick");

		// The vector is logged as (1.0, 2.0), the one-decimal format of Unity's Vector2.ToString.
		Assert.Equal(new[] { "DragReceiver - OnDragStart()", "DragReceiver - OnDrag() (1.0, 2.0)" }, Debug.Lines.GetRange(0, 2));
		// OnClick is logged as well, and it is the last line written.
		Assert.Equal("DragReceiver - OnClick()", Debug.Lines[^1]);
	}

	[Fact]
	public void CCsButtonLogsItsNumberOverTenThousandInIntegers()
	{
		Engine.Reset();
		Make<CC>("CC");
		Engine.Step();
		// Without a press, a step logs nothing.
		Assert.Empty(Debug.Lines);

		// With GUI.Press naming the "float" button, the next step is expected to log exactly one
		// line, "1".
		GUI.Press = "float";
		Engine.Step();

		Assert.Equal(new[] { "1" }, Debug.Lines);
	}

	[Fact]
	public void CCCBuildsItsHierarchyAndKeepsTheFontScale()
	{
		Engine.Reset();
		GameObject g1 = Prefab("Board"), g2 = Prefab("Track", "Progress Point"), g3 = Prefab("Badge", "Font");
		CCC ccc = Make<CCC>("CCC", c => { c.G1 = g1; c.G2 = g2; c.G3 = g3; c.V1 = new Vector3(2, 2, 1); });

		Engine.Step();
		// X2's scale is reset between the two steps, so the final check shows that a later step
		// puts V1 back.
		ccc.X2.localScale = Vector3.one;
		Engine.Step();

		Assert.Equal("Progress Point", ccc.X1.name);
		// X1 is the Progress Point child of the Track copy, and that copy sits under the Board
		// copy, two levels up.
		Assert.Equal("Board(Clone)", ccc.X1.parent.parent.name);
		// The Badge copy hangs under X1, at local position zero.
		Assert.Same(ccc.X1, ccc.X2.parent.parent);
		Assert.Equal(new Vector3(0, 0), ccc.X2.parent.localPosition);
		Assert.Equal(new Vector3(2, 2, 1), ccc.X2.localScale);
	}
}
