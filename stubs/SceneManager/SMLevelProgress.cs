// Stands in for the Scene Manager plug-in's level progress (SMILevelProgress, SMLevelProgress, the level and group
// statuses) and the static snapshot of its 'Take Level Progress Snapshot' action. Progress is kept in PlayerPrefs
// under its id and read back when one is created, so a new SMLevelProgress(id) is a snapshot of what is stored.
using System.Collections.Generic;
using UnityEngine;

public enum SMLevelStatus { NotPlayed, Played }

public enum SMGroupStatus { NotPlayed, Played }

public interface SMILevelProgress
{
	string CurrentLevelId { get; }
	/// <summary>The furthest level played in configuration order.</summary>
	string LastLevelId { get; }
	bool HasPlayed { get; }
	SMLevelStatus GetLevelStatus(string levelId);
	SMGroupStatus GetGroupStatus(string groupId);
}

public class SMLevelProgress : SMILevelProgress
{
	readonly string _key;
	readonly List<string> _levels, _groups;

	public SMLevelProgress(string progressId)
	{
		_key = "SMLevelProgress/" + progressId + "/";
		CurrentLevelId = Read("Current");
		LastLevelId = Read("Last");
		_levels = new List<string>(PlayerPrefs.GetString(_key + "Levels").Split('|', System.StringSplitOptions.RemoveEmptyEntries));
		_groups = new List<string>(PlayerPrefs.GetString(_key + "Groups").Split('|', System.StringSplitOptions.RemoveEmptyEntries));
	}

	public string CurrentLevelId { get; private set; }
	public string LastLevelId { get; private set; }
	public bool HasPlayed => CurrentLevelId != null;
	public SMLevelStatus GetLevelStatus(string levelId) => _levels.Contains(levelId) ? SMLevelStatus.Played : SMLevelStatus.NotPlayed;
	public SMGroupStatus GetGroupStatus(string groupId) => _groups.Contains(groupId) ? SMGroupStatus.Played : SMGroupStatus.NotPlayed;

	internal void Visit(string level, string group, bool furthest)
	{
		CurrentLevelId = level;
		if (furthest) LastLevelId = level;
		if (!_levels.Contains(level)) _levels.Add(level);
		if (!_groups.Contains(group)) _groups.Add(group);
		PlayerPrefs.SetString(_key + "Current", CurrentLevelId);
		PlayerPrefs.SetString(_key + "Last", LastLevelId);
		PlayerPrefs.SetString(_key + "Levels", string.Join("|", _levels));
		PlayerPrefs.SetString(_key + "Groups", string.Join("|", _groups));
	}

	string Read(string name)
	{
		string value = PlayerPrefs.GetString(_key + name);
		return value.Length > 0 ? value : null;
	}
}

/// <summary>Only the action's static snapshot: a test takes one with new SMLevelProgress(id).</summary>
public static class SMTakeLevelProgressSnapshot
{
	public static SMILevelProgress snapshot;
}
