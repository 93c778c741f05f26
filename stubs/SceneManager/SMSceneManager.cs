// Stands in for the Scene Manager plug-in's configuration loader and scene manager (SMSceneConfigurationLoader,
// SMSceneManager): its plainest configuration, the game's levels Preparation and Battle in one group "Main" and
// no screens. Levels load through Application.LoadLevel (the host builds them) and are recorded in the progress.
using System;
using System.Collections.Generic;
using UnityEngine;

public enum SMWorkflowActionType { LoadNextLevel }

public sealed class SMSceneConfiguration
{
	internal string name;
	internal string[] groups;
	internal Dictionary<string, string[]> levels;
}

public static class SMSceneConfigurationLoader
{
	/// <summary>Any folder holds the plainest configuration, named after the folder; no folder holds none (null).</summary>
	public static SMSceneConfiguration LoadActiveConfiguration(string folder)
	{
		if (string.IsNullOrEmpty(folder)) return null;
		return new SMSceneConfiguration
		{
			name = folder,
			groups = new[] { "Main" },
			levels = new Dictionary<string, string[]> { { "Main", new[] { "Preparation", "Battle" } } },
		};
	}
}

public class SMSceneManager
{
	readonly SMSceneConfiguration _configuration;
	readonly List<string> _levels = new List<string>();

	public SMSceneManager(SMSceneConfiguration configuration)
	{
		_configuration = configuration;
		foreach (string group in configuration.groups) _levels.AddRange(configuration.levels[group]);
	}

	public string ConfigurationName => _configuration.name;
	public SMILevelProgress LevelProgress { get; set; }
	public string TransitionPrefab { get; set; }
	public string[] Groups => (string[])_configuration.groups.Clone();
	public string FirstGroup => _configuration.groups[0];
	public string FirstLevel => _levels[0];
	public string FirstScreen => null;
	public string FirstScreenAfterGroup => null;
	public string FirstScreenAfterLastLevel => null;
	public SMWorkflowActionType ActionAfterGroup => SMWorkflowActionType.LoadNextLevel;

	public string[] LevelsInGroup(string group)
	{
		if (group == null || !_configuration.levels.TryGetValue(group, out string[] levels))
			throw new ArgumentException("Group " + group + " is not known in this scene configuration.");
		return (string[])levels.Clone();
	}

	public string GroupOfLevel(string level)
	{
		foreach (string group in _configuration.groups)
			if (Array.IndexOf(_configuration.levels[group], level) >= 0) return group;
		throw new ArgumentException("Level " + level + " is not known in this scene configuration.");
	}

	/// <summary>The level after this one in configuration order (across groups); null after the last.</summary>
	public string GetNextLevelAfter(string level)
	{
		int index = _levels.IndexOf(level);
		if (index < 0) throw new ArgumentException("Level " + level + " is not known in this scene configuration.");
		return index + 1 < _levels.Count ? _levels[index + 1] : null;
	}

	public void LoadLevel(string level) => LoadLevel(level, TransitionPrefab);

	public void LoadLevel(string level, string transition)
	{
		string group = GroupOfLevel(level);
		((SMLevelProgress)LevelProgress).Visit(level, group, _levels.IndexOf(level) > _levels.IndexOf(LevelProgress.LastLevelId));
		Load(level, transition);
	}

	public void LoadFirstLevel() => LoadFirstLevel(TransitionPrefab);
	public void LoadFirstLevel(string transition) => LoadLevel(FirstLevel, transition);

	/// <summary>The level after the current one (the first level when none was played); after the last level, the
	/// first screen after it.</summary>
	public void LoadNextLevel() => LoadNextLevel(TransitionPrefab);

	public void LoadNextLevel(string transition)
	{
		string current = LevelProgress.CurrentLevelId;
		string next = current == null ? FirstLevel : GetNextLevelAfter(current);
		if (next != null) LoadLevel(next, transition); else Load(FirstScreenAfterLastLevel, transition);
	}

	/// <summary>The furthest level played (the first level when none was played).</summary>
	public void LoadLastPlayedLevel() => LoadLastPlayedLevel(TransitionPrefab);
	public void LoadLastPlayedLevel(string transition) => LoadLevel(LevelProgress.LastLevelId ?? FirstLevel, transition);

	// No transition prefab is played: the scene loads at once (the transition is logged).
	static void Load(string scene, string transition)
	{
		if (!string.IsNullOrEmpty(transition)) Debug.Log("SMSceneManager: transition " + transition + " to " + scene);
		Application.LoadLevel(scene);
	}
}
