/*
 * Holds twenty level rows built into the class, each with a sheet row number, a level number, a
 * title and two sprite names, and serves them by key, by integer, at random or by enumeration.
 * Update pushes a table of string columns keyed by row number into every entry. Each entry's
 * UpdateValues then replaces its four fields only when its own row is present. Get and GetRandom
 * read the same static dictionary whose objects Update changes in place, so lookups after an
 * Update return the updated values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Random = UnityEngine.Random;

public class LevelInfoDB : GoogleDBTable {
	#region SET oneself
	public static string SourceDatabase = "Server(Client) - Level Info & Reward";
	public static DateTime ImportDate = new DateTime(635539686173422670);
	#endregion
	
/// <summary>
/// The row set on each entry is the key UpdateValues looks up in the imported data. Here rows run 3
/// to 22 in step with R1 to R20, while the enum keys themselves are not consecutive.
/// </summary>
private static Dictionary<LevelInfoDBID, LevelInfoDB> _db = new Dictionary<LevelInfoDBID, LevelInfoDB>
{
{LevelInfoDBID.R1 ,new LevelInfoDB {
	row = 3,
Id = LevelInfoDBID.R1			,LevelID = 1			,LevelTitle = "Aeston"			,DefaultFlagSpriteName = "Military Flag_Enemy"			,DefaultIslandSpriteName = "Sky Island_01" }}
,
{LevelInfoDBID.R2 ,new LevelInfoDB {
	row = 4,
Id = LevelInfoDBID.R2			,LevelID = 2			,LevelTitle = "Runeville"			,DefaultFlagSpriteName = "Military Flag_Enemy"			,DefaultIslandSpriteName = "Sky Island_03" }}
,
{LevelInfoDBID.R3 ,new LevelInfoDB {
	row = 5,
Id = LevelInfoDBID.R3			,LevelID = 3			,LevelTitle = "Crowwood"			,DefaultFlagSpriteName = "Military Flag_Enemy"			,DefaultIslandSpriteName = "Sky Island_02" }}
,
{LevelInfoDBID.R4 ,new LevelInfoDB {
	row = 6,
Id = LevelInfoDBID.R4			,LevelID = 4			,LevelTitle = "Fallenbee"			,DefaultFlagSpriteName = "Military Flag_Enemy"			,DefaultIslandSpriteName = "Sky Island_01" }}
,
{LevelInfoDBID.R5 ,new LevelInfoDB {
	row = 7,
Id = LevelInfoDBID.R5			,LevelID = 5			,LevelTitle = "Green Lake"			,DefaultFlagSpriteName = "Military Flag_Enemy"			,DefaultIslandSpriteName = "Sky Island_02" }}
,
{LevelInfoDBID.R6 ,new LevelInfoDB {
	row = 8,
Id = LevelInfoDBID.R6			,LevelID = 6			,LevelTitle = "Coraor"			,DefaultFlagSpriteName = "Military Flag_Enemy"			,DefaultIslandSpriteName = "Sky Island_03" }}
,
{LevelInfoDBID.R7 ,new LevelInfoDB {
	row = 9,
Id = LevelInfoDBID.R7			,LevelID = 7			,LevelTitle = "Gameg"			,DefaultFlagSpriteName = "Military Flag_Enemy"			,DefaultIslandSpriteName = "Sky Island_04" }}
,
{LevelInfoDBID.R8 ,new LevelInfoDB {
	row = 10,
Id = LevelInfoDBID.R8			,LevelID = 8			,LevelTitle = "Domburton"			,DefaultFlagSpriteName = "Military Flag_Enemy"			,DefaultIslandSpriteName = "Sky Island_03" }}
,
{LevelInfoDBID.R9 ,new LevelInfoDB {
	row = 11,
Id = LevelInfoDBID.R9			,LevelID = 9			,LevelTitle = "Dragonsilia"			,DefaultFlagSpriteName = "Military Flag_Enemy"			,DefaultIslandSpriteName = "Sky Island_02" }}
,
{LevelInfoDBID.R10 ,new LevelInfoDB {
	row = 12,
Id = LevelInfoDBID.R10			,LevelID = 10			,LevelTitle = "Mooncaster"			,DefaultFlagSpriteName = "Military Flag_Enemy"			,DefaultIslandSpriteName = "Sky Island_01" }}
,
{LevelInfoDBID.R11 ,new LevelInfoDB {
	row = 13,
Id = LevelInfoDBID.R11			,LevelID = 11			,LevelTitle = "Baron's Howl"			,DefaultFlagSpriteName = "Military Flag_Enemy_02"			,DefaultIslandSpriteName = "Sky Island_03" }}
,
{LevelInfoDBID.R12 ,new LevelInfoDB {
	row = 14,
Id = LevelInfoDBID.R12			,LevelID = 12			,LevelTitle = "Oak Valley"			,DefaultFlagSpriteName = "Military Flag_Enemy_02"			,DefaultIslandSpriteName = "Sky Island_03" }}
,
{LevelInfoDBID.R13 ,new LevelInfoDB {
	row = 15,
Id = LevelInfoDBID.R13			,LevelID = 13			,LevelTitle = "Mage Grotto"			,DefaultFlagSpriteName = "Military Flag_Enemy_02"			,DefaultIslandSpriteName = "Sky Island_04" }}
,
{LevelInfoDBID.R14 ,new LevelInfoDB {
	row = 16,
Id = LevelInfoDBID.R14			,LevelID = 14			,LevelTitle = "Hali Castle"			,DefaultFlagSpriteName = "Military Flag_Enemy_02"			,DefaultIslandSpriteName = "Sky Island_02" }}
,
{LevelInfoDBID.R15 ,new LevelInfoDB {
	row = 17,
Id = LevelInfoDBID.R15			,LevelID = 15			,LevelTitle = "Pton"			,DefaultFlagSpriteName = "Military Flag_Enemy_02"			,DefaultIslandSpriteName = "Sky Island_01" }}
,
{LevelInfoDBID.R16 ,new LevelInfoDB {
	row = 18,
Id = LevelInfoDBID.R16			,LevelID = 16			,LevelTitle = "Venzor"			,DefaultFlagSpriteName = "Military Flag_Enemy_02"			,DefaultIslandSpriteName = "Sky Island_04" }}
,
{LevelInfoDBID.R17 ,new LevelInfoDB {
	row = 19,
Id = LevelInfoDBID.R17			,LevelID = 17			,LevelTitle = "Goldenforge"			,DefaultFlagSpriteName = "Military Flag_Enemy_02"			,DefaultIslandSpriteName = "Sky Island_02" }}
,
{LevelInfoDBID.R18 ,new LevelInfoDB {
	row = 20,
Id = LevelInfoDBID.R18			,LevelID = 18			,LevelTitle = "Lunaris"			,DefaultFlagSpriteName = "Military Flag_Enemy_02"			,DefaultIslandSpriteName = "Sky Island_03" }}
,
{LevelInfoDBID.R19 ,new LevelInfoDB {
	row = 21,
Id = LevelInfoDBID.R19			,LevelID = 19			,LevelTitle = "Amethyst"			,DefaultFlagSpriteName = "Military Flag_Enemy_02"			,DefaultIslandSpriteName = "Sky Island_01" }}
,
{LevelInfoDBID.R20 ,new LevelInfoDB {
	row = 22,
Id = LevelInfoDBID.R20			,LevelID = 20			,LevelTitle = "Queen's Hill"			,DefaultFlagSpriteName = "Military Flag_Enemy_02"			,DefaultIslandSpriteName = "Sky Island_04" }}
};

/// <summary>
/// Underlying values jump from 2599 to 80369 and from 80378 to 80400, so a key cannot be derived
/// from LevelID or row; any cast from an integer must use these exact numbers.
/// </summary>
public enum LevelInfoDBID {
R1 = 2591,
R2 = 2592,
R3 = 2593,
R4 = 2594,
R5 = 2595,
R6 = 2596,
R7 = 2597,
R8 = 2598,
R9 = 2599,
R10 = 80369,
R11 = 80370,
R12 = 80371,
R13 = 80372,
R14 = 80373,
R15 = 80374,
R16 = 80375,
R17 = 80376,
R18 = 80377,
R19 = 80378,
R20 = 80400,
}
public LevelInfoDBID Id { get; set; }
	
/// <summary>
/// Level number 1 to 20 as stored, separate from Id; it is filled from column 1 of the imported
/// row.
/// </summary>
public int LevelID { get; set; }
	
public string LevelTitle { get; set; }
	
public string DefaultFlagSpriteName { get; set; }
	
public string DefaultIslandSpriteName { get; set; }
	/// <summary>
	/// Returns null rather than throwing when the key has no entry.
	/// </summary>
	public static LevelInfoDB Get(LevelInfoDBID index) {
		if(_db.ContainsKey(index))
			return _db[index];
		return null;
	}
	/// <summary>
	/// Casts the integer to the enum before lookup, so Get(2591) returns the R1 entry, but Get(1)
	/// returns null even though that entry's LevelID is 1.
	/// </summary>
	public static LevelInfoDB Get (int index) {
		if(_db.ContainsKey((LevelInfoDBID)index))
			return _db[(LevelInfoDBID)index];
		return null;
	}
	/// <summary>
	/// Every entry reads its own row from the same data; entries whose row is absent keep their
	/// current values.
	/// </summary>
	public static void Update (Dictionary<uint, List<string>> data) {
		foreach (var item in _db) {
			item.Value.UpdateValues(data);
		}
	}
	
	/// <summary>
	/// Yields the enum's members as reported by Enum.GetValues, not the dictionary's keys; the two
	/// sets coincide here because all twenty members have entries.
	/// </summary>
	public static IEnumerable<LevelInfoDBID> GetEnumerator() {
		foreach ( LevelInfoDBID key in System.Enum.GetValues( typeof(LevelInfoDBID ) ))
		{
			yield return key;
		}
	}
	
	public static LevelInfoDB GetRandom() {
		var keys = _db.Keys.ToArray();
		// UnityEngine's integer Random.Range excludes the upper bound, so the index runs from 0 to
		// 19 and every entry can be picked.
		var randomindex = Random.Range(0, keys.Length);
		return Get(keys[randomindex]);
	}
	
	/// <summary>
	/// Exposes the live dictionary rather than a copy, so anything a caller adds or removes changes
	/// what Get, GetRandom and Update see.
	/// </summary>
	public static Dictionary<LevelInfoDBID, LevelInfoDB> db { get { return _db; }}
	public override void UpdateValues(Dictionary<uint, List<string>> data) {
		// A row missing from data leaves all four fields as they were.
		if(!data.ContainsKey(this.row)) return;
		// Columns 1 to 4 are read and column 0 is ignored. int.Parse throws on a non-numeric level
		// cell, and a list with fewer than five cells throws at the first missing index, so fields
		// assigned before that point keep their new values.
		LevelID = int.Parse(data[row][1]);
		LevelTitle = data[row][2];
		DefaultFlagSpriteName = data[row][3];
		DefaultIslandSpriteName = data[row][4];
	}
	
}
