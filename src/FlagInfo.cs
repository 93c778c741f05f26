/*
 * Keeps a fixed in-memory table of twenty flag entries, each tying an enum id to a zero-based flag
 * index and a sprite name. Callers read shared entry objects by enum or integer id, at random, or
 * by enumerating ids. Update overwrites those same objects in place from row-keyed string data, so
 * later lookups see the new values. The extension class steps through ids in declared order and
 * clamps at both ends.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class FlagInfoDB : GoogleDBTable {
	public static string SourceDatabase = "Client - Flag";
	public static DateTime ImportDate = new DateTime(635538855540574050L);
	/// <summary>
	/// Entry keys. The values jump from 2599 to 80369 and from 80378 to 80400, so adding 1 to an id
	/// does not reach the next entry; step with Next and Previous instead.
	/// </summary>
	public enum FlagInfoDBID {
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
		R20 = 80400
	}


public FlagInfoDBID Id { get; set; }
/// <summary>
/// Starts at 0 for R1 and runs to 19 for R20, matching the two-digit suffix of each initial sprite
/// name until UpdateValues replaces both.
/// </summary>
public int FlagIndex { get; set; }
public string FlagSpriteName { get; set; }

	/// <summary>
	/// Each entry's row, 3 to 22 here, is the key UpdateValues looks up in incoming data, so R1
	/// reads row 3 and R20 reads row 22.
	/// </summary>
	private static Dictionary<FlagInfoDBID, FlagInfoDB> _db = new Dictionary<FlagInfoDBID, FlagInfoDB> {
		{FlagInfoDBID.R1, new FlagInfoDB{
			row = 3,	 
			Id = FlagInfoDBID.R1 , 
			FlagIndex = 0 , 
			FlagSpriteName = "Military Flag_00" 
		}},
		{FlagInfoDBID.R2, new FlagInfoDB{
			row = 4,	 
			Id = FlagInfoDBID.R2 , 
			FlagIndex = 1 , 
			FlagSpriteName = "Military Flag_01" 
		}},
		{FlagInfoDBID.R3, new FlagInfoDB{
			row = 5,	 
			Id = FlagInfoDBID.R3 , 
			FlagIndex = 2 , 
			FlagSpriteName = "Military Flag_02" 
		}},
		{FlagInfoDBID.R4, new FlagInfoDB{
			row = 6,	 
			Id = FlagInfoDBID.R4 , 
			FlagIndex = 3 , 
			FlagSpriteName = "Military Flag_03" 
		}},
		{FlagInfoDBID.R5, new FlagInfoDB{
			row = 7,	 
			Id = FlagInfoDBID.R5 , 
			FlagIndex = 4 , 
			FlagSpriteName = "Military Flag_04" 
		}},
		{FlagInfoDBID.R6, new FlagInfoDB{
			row = 8,	 
			Id = FlagInfoDBID.R6 , 
			FlagIndex = 5 , 
			FlagSpriteName = "Military Flag_05" 
		}},
		{FlagInfoDBID.R7, new FlagInfoDB{
			row = 9,	 
			Id = FlagInfoDBID.R7 , 
			FlagIndex = 6 , 
			FlagSpriteName = "Military Flag_06" 
		}},
		{FlagInfoDBID.R8, new FlagInfoDB{
			row = 10,	 
			Id = FlagInfoDBID.R8 , 
			FlagIndex = 7 , 
			FlagSpriteName = "Military Flag_07" 
		}},
		{FlagInfoDBID.R9, new FlagInfoDB{
			row = 11,	 
			Id = FlagInfoDBID.R9 , 
			FlagIndex = 8 , 
			FlagSpriteName = "Military Flag_08" 
		}},
		{FlagInfoDBID.R10, new FlagInfoDB{
			row = 12,	 
			Id = FlagInfoDBID.R10 , 
			FlagIndex = 9 , 
			FlagSpriteName = "Military Flag_09" 
		}},
		{FlagInfoDBID.R11, new FlagInfoDB{
			row = 13,	 
			Id = FlagInfoDBID.R11 , 
			FlagIndex = 10 , 
			FlagSpriteName = "Military Flag_10" 
		}},
		{FlagInfoDBID.R12, new FlagInfoDB{
			row = 14,	 
			Id = FlagInfoDBID.R12 , 
			FlagIndex = 11 , 
			FlagSpriteName = "Military Flag_11" 
		}},
		{FlagInfoDBID.R13, new FlagInfoDB{
			row = 15,	 
			Id = FlagInfoDBID.R13 , 
			FlagIndex = 12 , 
			FlagSpriteName = "Military Flag_12" 
		}},
		{FlagInfoDBID.R14, new FlagInfoDB{
			row = 16,	 
			Id = FlagInfoDBID.R14 , 
			FlagIndex = 13 , 
			FlagSpriteName = "Military Flag_13" 
		}},
		{FlagInfoDBID.R15, new FlagInfoDB{
			row = 17,	 
			Id = FlagInfoDBID.R15 , 
			FlagIndex = 14 , 
			FlagSpriteName = "Military Flag_14" 
		}},
		{FlagInfoDBID.R16, new FlagInfoDB{
			row = 18,	 
			Id = FlagInfoDBID.R16 , 
			FlagIndex = 15 , 
			FlagSpriteName = "Military Flag_15" 
		}},
		{FlagInfoDBID.R17, new FlagInfoDB{
			row = 19,	 
			Id = FlagInfoDBID.R17 , 
			FlagIndex = 16 , 
			FlagSpriteName = "Military Flag_16" 
		}},
		{FlagInfoDBID.R18, new FlagInfoDB{
			row = 20,	 
			Id = FlagInfoDBID.R18 , 
			FlagIndex = 17 , 
			FlagSpriteName = "Military Flag_17" 
		}},
		{FlagInfoDBID.R19, new FlagInfoDB{
			row = 21,	 
			Id = FlagInfoDBID.R19 , 
			FlagIndex = 18 , 
			FlagSpriteName = "Military Flag_18" 
		}},
		{FlagInfoDBID.R20, new FlagInfoDB{
			row = 22,	 
			Id = FlagInfoDBID.R20 , 
			FlagIndex = 19 , 
			FlagSpriteName = "Military Flag_19" 
		}},
	};

	/// <summary>
	/// Returns the shared entry, or null when the id has none, so callers must check; edits to the
	/// returned object reach every later lookup.
	/// </summary>
	public static FlagInfoDB Get(FlagInfoDBID index) {
		if (_db.ContainsKey(index)) {
			return _db[index];
		} else {
			return null;
		}
	}

	/// <summary>
	/// The cast accepts any int without a range check: Get(2591) returns the R1 entry, while Get(0)
	/// or Get(2600) returns null.
	/// </summary>
	public static FlagInfoDB Get(int index) {
		if (_db.ContainsKey((FlagInfoDBID)index)) {
			return _db[(FlagInfoDBID)index];
		} else {
			return null;
		}
	}

	/// <summary>
	/// Keys are row numbers and each list holds that row's columns. A row that fails to parse
	/// throws out of the loop, leaving the entries already visited updated.
	/// </summary>
	public static void Update(Dictionary<uint, List<string>> data) {		
		foreach (KeyValuePair<FlagInfoDBID, FlagInfoDB> pair in _db) {
			pair.Value.UpdateValues(data);
		}
	}

	/// <summary>
	/// Reads the enum, not _db, and Enum.GetValues orders by value, so ids come out R1 through R20.
	/// </summary>
	public static IEnumerable<FlagInfoDBID> GetEnumerator() {
		foreach (FlagInfoDBID i in System.Enum.GetValues(typeof(FlagInfoDBID))) {
			yield return i;
		}		
		yield break;
	}

	/// <summary>
	/// Random.Range with int arguments excludes the upper bound, so the index falls in 0 to 19 and
	/// each of the 20 entries is equally likely.
	/// </summary>
	public static FlagInfoDB GetRandom() {
      var values = _db.Keys.ToArray();
      int index = UnityEngine.Random.Range(0, values.Length);
      return Get(values[index]);
	}

	/// <summary>
	/// Hands out the live dictionary, not a copy, so changes made through it affect Get, Update and
	/// GetRandom.
	/// </summary>
	public static Dictionary<FlagInfoDBID, FlagInfoDB> db {
		get {
			return _db;
		}
	}

	/// <summary>
	/// A missing row leaves the entry unchanged. Otherwise column 1 must parse as an integer or
	/// Int32.Parse throws, column 2 becomes the sprite name, and column 0 is ignored. A row with
	/// only two columns throws after FlagIndex has already been overwritten.
	/// </summary>
	public override void UpdateValues(Dictionary<uint, List<string>> data) {
        if (!data.ContainsKey(row))
        {
            return;
        }
		FlagIndex = Int32.Parse(data[row][1]);
		FlagSpriteName = data[row][2];
	}


}

public static class FlagInfoDBExtensions {
	/// <summary>
	/// First and Last ignore the receiver and return the fixed ends, R1 and R20.
	/// </summary>
	public static FlagInfoDB.FlagInfoDBID First(this FlagInfoDB.FlagInfoDBID e) {
        return FlagInfoDB.FlagInfoDBID.R1;
	}
	public static FlagInfoDB.FlagInfoDBID Last(this FlagInfoDB.FlagInfoDBID e) {
		return FlagInfoDB.FlagInfoDBID.R20;
	}
	/// <summary>
	/// Uses explicit cases because the values are not contiguous: R9 (2599) steps to R10 (80369).
	/// R20 maps to itself, so walking forward stops there, and an undeclared value cast to the enum
	/// comes back unchanged.
	/// </summary>
	public static FlagInfoDB.FlagInfoDBID Next(this FlagInfoDB.FlagInfoDBID e) {
		switch (e) {
		case FlagInfoDB.FlagInfoDBID.R1: return FlagInfoDB.FlagInfoDBID.R2; 
		case FlagInfoDB.FlagInfoDBID.R2: return FlagInfoDB.FlagInfoDBID.R3; 
		case FlagInfoDB.FlagInfoDBID.R3: return FlagInfoDB.FlagInfoDBID.R4; 
		case FlagInfoDB.FlagInfoDBID.R4: return FlagInfoDB.FlagInfoDBID.R5; 
		case FlagInfoDB.FlagInfoDBID.R5: return FlagInfoDB.FlagInfoDBID.R6; 
		case FlagInfoDB.FlagInfoDBID.R6: return FlagInfoDB.FlagInfoDBID.R7; 
		case FlagInfoDB.FlagInfoDBID.R7: return FlagInfoDB.FlagInfoDBID.R8; 
		case FlagInfoDB.FlagInfoDBID.R8: return FlagInfoDB.FlagInfoDBID.R9; 
		case FlagInfoDB.FlagInfoDBID.R9: return FlagInfoDB.FlagInfoDBID.R10; 
		case FlagInfoDB.FlagInfoDBID.R10: return FlagInfoDB.FlagInfoDBID.R11; 
		case FlagInfoDB.FlagInfoDBID.R11: return FlagInfoDB.FlagInfoDBID.R12; 
		case FlagInfoDB.FlagInfoDBID.R12: return FlagInfoDB.FlagInfoDBID.R13; 
		case FlagInfoDB.FlagInfoDBID.R13: return FlagInfoDB.FlagInfoDBID.R14; 
		case FlagInfoDB.FlagInfoDBID.R14: return FlagInfoDB.FlagInfoDBID.R15; 
		case FlagInfoDB.FlagInfoDBID.R15: return FlagInfoDB.FlagInfoDBID.R16; 
		case FlagInfoDB.FlagInfoDBID.R16: return FlagInfoDB.FlagInfoDBID.R17; 
		case FlagInfoDB.FlagInfoDBID.R17: return FlagInfoDB.FlagInfoDBID.R18; 
		case FlagInfoDB.FlagInfoDBID.R18: return FlagInfoDB.FlagInfoDBID.R19; 
		case FlagInfoDB.FlagInfoDBID.R19: return FlagInfoDB.FlagInfoDBID.R20; 
		case FlagInfoDB.FlagInfoDBID.R20: return FlagInfoDB.FlagInfoDBID.R20; 
		default: return e;
		}
	}
	/// <summary>
	/// Mirrors Next: R1 maps to itself, so walking backward stops at the start.
	/// </summary>
	public static FlagInfoDB.FlagInfoDBID Previous(this FlagInfoDB.FlagInfoDBID e) {
		switch (e) {
		case FlagInfoDB.FlagInfoDBID.R1: return FlagInfoDB.FlagInfoDBID.R1; 
		case FlagInfoDB.FlagInfoDBID.R2: return FlagInfoDB.FlagInfoDBID.R1; 
		case FlagInfoDB.FlagInfoDBID.R3: return FlagInfoDB.FlagInfoDBID.R2; 
		case FlagInfoDB.FlagInfoDBID.R4: return FlagInfoDB.FlagInfoDBID.R3; 
		case FlagInfoDB.FlagInfoDBID.R5: return FlagInfoDB.FlagInfoDBID.R4; 
		case FlagInfoDB.FlagInfoDBID.R6: return FlagInfoDB.FlagInfoDBID.R5; 
		case FlagInfoDB.FlagInfoDBID.R7: return FlagInfoDB.FlagInfoDBID.R6; 
		case FlagInfoDB.FlagInfoDBID.R8: return FlagInfoDB.FlagInfoDBID.R7; 
		case FlagInfoDB.FlagInfoDBID.R9: return FlagInfoDB.FlagInfoDBID.R8; 
		case FlagInfoDB.FlagInfoDBID.R10: return FlagInfoDB.FlagInfoDBID.R9; 
		case FlagInfoDB.FlagInfoDBID.R11: return FlagInfoDB.FlagInfoDBID.R10; 
		case FlagInfoDB.FlagInfoDBID.R12: return FlagInfoDB.FlagInfoDBID.R11; 
		case FlagInfoDB.FlagInfoDBID.R13: return FlagInfoDB.FlagInfoDBID.R12; 
		case FlagInfoDB.FlagInfoDBID.R14: return FlagInfoDB.FlagInfoDBID.R13; 
		case FlagInfoDB.FlagInfoDBID.R15: return FlagInfoDB.FlagInfoDBID.R14; 
		case FlagInfoDB.FlagInfoDBID.R16: return FlagInfoDB.FlagInfoDBID.R15; 
		case FlagInfoDB.FlagInfoDBID.R17: return FlagInfoDB.FlagInfoDBID.R16; 
		case FlagInfoDB.FlagInfoDBID.R18: return FlagInfoDB.FlagInfoDBID.R17; 
		case FlagInfoDB.FlagInfoDBID.R19: return FlagInfoDB.FlagInfoDBID.R18; 
		case FlagInfoDB.FlagInfoDBID.R20: return FlagInfoDB.FlagInfoDBID.R19; 
		default: return e;
		}
	}
}
