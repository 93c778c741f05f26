// The scenes the game loads, built in code as the scene files would hold them: each object gets the
// game's own components, and each public field that names a component is joined to the one beside it.
using System;
using System.Reflection;
using UnityEngine;
using NordeLin;
using NordeLin.Common;

public static partial class Scenes
{
	/// <summary>The camp screens of the Preparation scene: each holds its model, its view model and the NGUI root they bind.</summary>
	public static readonly string[] Screens =
	{
		"BasicInfo", "Camp", "CurrencyInfo", "CurrencyPurchase", "DailyBonus", "EventStage", "Formation", "MapLevel", "MythGate",
		"News", "Option", "Quest", "Rank", "ServerEvent", "Shop", "StageSelection", "Storehouse", "Temple",
	};

	/// <summary>Build index 0 is the game's first scene, 1 Preparation and 2 Battle, as DataManager expects.</summary>
	public static void RegisterAll()
	{
		Engine.RegisterScene("Start", BuildStart);
		Engine.RegisterScene("Preparation", BuildPreparation);
		Engine.RegisterScene("Battle", BuildBattle);
	}

	/// <summary>The first scene: the managers, kept across scene loads. DataManager finds the other three when it wakes.</summary>
	public static void BuildStart()
	{
		Build("Managers", typeof(KeepAliveAcrossScene), typeof(LoomManager), typeof(RemoteManager), typeof(LoginManager),
			typeof(DataManager), typeof(PlayerDataManager));
	}

	public static void BuildPreparation()
	{
		foreach (string screen in Screens)
			Build(screen, typeof(NguiRootContext), GameType(screen + "Model"), GameType(screen + "ViewModel"));
		IABEventListener billing = Build("IAB", typeof(IABManager), typeof(IABEventListener)).GetComponent<IABEventListener>();
		for (int i = 0; i < 6; i++)
			billing.priceList.Add(Build("IAB Price " + i, typeof(UILabel)).GetComponent<UILabel>());
	}

	static Type GameType(string name)
	{
		return typeof(DataManager).Assembly.GetType("NordeLin." + name, true);
	}

	/// <summary>Creates the object inactive, adds the components, joins their public component fields to the
	/// components beside them, then activates it, so Awake sees the fields set as a scene file would.</summary>
	public static GameObject Build(string name, params Type[] components)
	{
		GameObject go = new GameObject(name);
		go.SetActive(false);
		foreach (Type type in components)
			go.AddComponent(type);
		foreach (Type type in components)
		{
			Component component = go.GetComponent(type);
			foreach (FieldInfo field in type.GetFields(BindingFlags.Public | BindingFlags.Instance))
				if (typeof(Component).IsAssignableFrom(field.FieldType) && field.GetValue(component) == null)
					field.SetValue(component, go.GetComponent(field.FieldType));
		}
		go.SetActive(true);
		return go;
	}
}
