/*
 * Holds a fixed, in-memory table of monster skill rows keyed by an enum, with static lookup,
 * random pick and enumeration helpers, plus an extension class that steps through the enum in
 * declared order. Every row is created in a static dictionary initializer, and Update can later
 * overwrite those values from a map of row number to column strings by calling each row's
 * UpdateValues. All callers share the same row objects, so reads through Get, db or GetRandom see
 * whatever the latest Update left in place. The enum values are not contiguous, so stepping uses
 * explicit switch tables instead of arithmetic.
 */
using System;
using System.Collections.Generic;
using System.Linq;

public class MonsterSkillInfoDB : GoogleDBTable
{
	public MonsterSkillInfoDB()
	{

	}

	public static string SourceDatabase = "Server(Client) - Monster Skills";
	/// <summary>
	/// Built from a raw tick count, so it is a fixed value compiled into the class, not the time
	/// the program starts.
	/// </summary>
	public static DateTime ImportDate = new DateTime(635530072912473410L);

	/// <summary>
	/// Get(int) casts integers directly to these values. The values jump between R9 (2599) and R10
	/// (80369), and again between R19 (80378) and R20 (80400), so neighbours can differ by more
	/// than one and the enum cannot be walked by adding 1.
	/// </summary>
	public enum MonsterSkillInfoDBID
	{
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
		R21 = 80401,
		R22 = 80402,
		R23 = 80403,
		R24 = 80404
	}

	/// <summary>
	/// Shared table of all rows, built once when the type is first used. Each key must equal the Id
	/// stored in its row. Each row number is unique (3 through 26, one per key), because
	/// UpdateValues uses it to find that row's columns. Rows come in groups of three that share a
	/// DisplayName and step the SkillID and icon rank; for example, R1 to R3 have SkillIDs 101, 102
	/// and 103.
	/// </summary>
	private static Dictionary<MonsterSkillInfoDBID, MonsterSkillInfoDB> _db = new Dictionary<MonsterSkillInfoDBID, MonsterSkillInfoDB>
	{
		{ MonsterSkillInfoDBID.R1, new MonsterSkillInfoDB(){ row=3, Id=MonsterSkillInfoDBID.R1, SkillID=101, IconSpriteName=@"Skill Icon_GeneralRank1", DisplayName=@"Blessing of Queen", SkillLevelMax=15 } },
		{ MonsterSkillInfoDBID.R2, new MonsterSkillInfoDB(){ row=4, Id=MonsterSkillInfoDBID.R2, SkillID=102, IconSpriteName=@"Skill Icon_GeneralRank2", DisplayName=@"Blessing of Queen", SkillLevelMax=15 } },
		{ MonsterSkillInfoDBID.R3, new MonsterSkillInfoDB(){ row=5, Id=MonsterSkillInfoDBID.R3, SkillID=103, IconSpriteName=@"Skill Icon_GeneralRank3", DisplayName=@"Blessing of Queen", SkillLevelMax=15 } },
		{ MonsterSkillInfoDBID.R4, new MonsterSkillInfoDB(){ row=6, Id=MonsterSkillInfoDBID.R4, SkillID=201, IconSpriteName=@"Skill Icon_MeleeRank1", DisplayName=@"Crack Land", SkillLevelMax=15 } },
		{ MonsterSkillInfoDBID.R5, new MonsterSkillInfoDB(){ row=7, Id=MonsterSkillInfoDBID.R5, SkillID=202, IconSpriteName=@"Skill Icon_MeleeRank2", DisplayName=@"Crack Land", SkillLevelMax=15 } },
		{ MonsterSkillInfoDBID.R6, new MonsterSkillInfoDB(){ row=8, Id=MonsterSkillInfoDBID.R6, SkillID=203, IconSpriteName=@"Skill Icon_MeleeRank3", DisplayName=@"Crack Land", SkillLevelMax=15 } },
		{ MonsterSkillInfoDBID.R7, new MonsterSkillInfoDB(){ row=9, Id=MonsterSkillInfoDBID.R7, SkillID=301, IconSpriteName=@"Skill Icon_RangeRank1", DisplayName=@"Precise Attack", SkillLevelMax=15 } },
		{ MonsterSkillInfoDBID.R8, new MonsterSkillInfoDB(){ row=10, Id=MonsterSkillInfoDBID.R8, SkillID=302, IconSpriteName=@"Skill Icon_RangeRank2", DisplayName=@"Precise Attack", SkillLevelMax=15 } },
		{ MonsterSkillInfoDBID.R9, new MonsterSkillInfoDB(){ row=11, Id=MonsterSkillInfoDBID.R9, SkillID=303, IconSpriteName=@"Skill Icon_RangeRank3", DisplayName=@"Precise Attack", SkillLevelMax=15 } },
		{ MonsterSkillInfoDBID.R10, new MonsterSkillInfoDB(){ row=12, Id=MonsterSkillInfoDBID.R10, SkillID=401, IconSpriteName=@"Skill Icon_AssaultRank1", DisplayName=@"Shadow Assault", SkillLevelMax=15 } },
		{ MonsterSkillInfoDBID.R11, new MonsterSkillInfoDB(){ row=13, Id=MonsterSkillInfoDBID.R11, SkillID=402, IconSpriteName=@"Skill Icon_AssaultRank2", DisplayName=@"Shadow Assault", SkillLevelMax=15 } },
		{ MonsterSkillInfoDBID.R12, new MonsterSkillInfoDB(){ row=14, Id=MonsterSkillInfoDBID.R12, SkillID=403, IconSpriteName=@"Skill Icon_AssaultRank3", DisplayName=@"Shadow Assault", SkillLevelMax=15 } },
		{ MonsterSkillInfoDBID.R13, new MonsterSkillInfoDB(){ row=15, Id=MonsterSkillInfoDBID.R13, SkillID=501, IconSpriteName=@"Skill Icon_CasterRank1", DisplayName=@"Kill Zone", SkillLevelMax=15 } },
		{ MonsterSkillInfoDBID.R14, new MonsterSkillInfoDB(){ row=16, Id=MonsterSkillInfoDBID.R14, SkillID=502, IconSpriteName=@"Skill Icon_CasterRank2", DisplayName=@"Kill Zone", SkillLevelMax=15 } },
		{ MonsterSkillInfoDBID.R15, new MonsterSkillInfoDB(){ row=17, Id=MonsterSkillInfoDBID.R15, SkillID=503, IconSpriteName=@"Skill Icon_CasterRank3", DisplayName=@"Kill Zone", SkillLevelMax=15 } },
		{ MonsterSkillInfoDBID.R16, new MonsterSkillInfoDB(){ row=18, Id=MonsterSkillInfoDBID.R16, SkillID=601, IconSpriteName=@"Skill Icon_UniqueAtanaRank1", DisplayName=@"Suffocating", SkillLevelMax=15 } },
		{ MonsterSkillInfoDBID.R17, new MonsterSkillInfoDB(){ row=19, Id=MonsterSkillInfoDBID.R17, SkillID=602, IconSpriteName=@"Skill Icon_UniqueAtanaRank2", DisplayName=@"Suffocating", SkillLevelMax=15 } },
		{ MonsterSkillInfoDBID.R18, new MonsterSkillInfoDB(){ row=20, Id=MonsterSkillInfoDBID.R18, SkillID=603, IconSpriteName=@"Skill Icon_UniqueAtanaRank3", DisplayName=@"Suffocating", SkillLevelMax=15 } },
		{ MonsterSkillInfoDBID.R19, new MonsterSkillInfoDB(){ row=21, Id=MonsterSkillInfoDBID.R19, SkillID=611, IconSpriteName=@"Skill Icon_UniqueTiamatRank1", DisplayName=@"Doomsday", SkillLevelMax=15 } },
		{ MonsterSkillInfoDBID.R20, new MonsterSkillInfoDB(){ row=22, Id=MonsterSkillInfoDBID.R20, SkillID=612, IconSpriteName=@"Skill Icon_UniqueTiamatRank2", DisplayName=@"Doomsday", SkillLevelMax=15 } },
		{ MonsterSkillInfoDBID.R21, new MonsterSkillInfoDB(){ row=23, Id=MonsterSkillInfoDBID.R21, SkillID=613, IconSpriteName=@"Skill Icon_UniqueTiamatRank3", DisplayName=@"Doomsday", SkillLevelMax=15 } },
		{ MonsterSkillInfoDBID.R22, new MonsterSkillInfoDB(){ row=24, Id=MonsterSkillInfoDBID.R22, SkillID=621, IconSpriteName=@"Skill Icon_UniqueUltimaRank1", DisplayName=@"Lock Down", SkillLevelMax=15 } },
		{ MonsterSkillInfoDBID.R23, new MonsterSkillInfoDB(){ row=25, Id=MonsterSkillInfoDBID.R23, SkillID=622, IconSpriteName=@"Skill Icon_UniqueUltimaRank2", DisplayName=@"Lock Down", SkillLevelMax=15 } },
		{ MonsterSkillInfoDBID.R24, new MonsterSkillInfoDB(){ row=26, Id=MonsterSkillInfoDBID.R24, SkillID=623, IconSpriteName=@"Skill Icon_UniqueUltimaRank3", DisplayName=@"Lock Down", SkillLevelMax=15 } }
	};

	/// <summary>
	/// Set only by the initializer and never touched by UpdateValues, so it stays equal to the
	/// dictionary key.
	/// </summary>
	public MonsterSkillInfoDBID Id { get; set; }

	public int SkillID { get; set; }

	public string IconSpriteName { get; set; }

	public string DisplayName { get; set; }

	/// <summary>
	/// Every initial row starts at 15; an import replaces it with column 4 parsed as an integer.
	/// </summary>
	public int SkillLevelMax { get; set; }

	/// <summary>
	/// Returns the shared row object, not a copy, so a later Update changes objects that callers
	/// already hold; an id that is not a key gives null.
	/// </summary>
	public static MonsterSkillInfoDB Get(MonsterSkillInfoDBID index)
	{
		if (_db.ContainsKey(index))
		{
			return _db[index];
		}
		else
		{
			return null;
		}
	}

	/// <summary>
	/// Casts any integer without checking that it is a declared member: 2591 returns the R1 row,
	/// while an undeclared value such as 2600 misses the dictionary and yields null.
	/// </summary>
	public static MonsterSkillInfoDB Get(int index)
	{
		var id = (MonsterSkillInfoDBID) index;
		return _db.ContainsKey(id) ? _db[id] : null;
	}

	/// <summary>
	/// Applies one import to every row in turn. Rows whose number is absent from data keep their
	/// current values. A parse exception in one row propagates out of the loop, leaving earlier
	/// rows updated and later ones untouched.
	/// </summary>
	public static void Update(Dictionary<uint, List<string>> data)
	{
		foreach (var entry in _db)
		{
			entry.Value.UpdateValues(data);
		}
	}

	/// <summary>
	/// Yields the declared enum members, not the dictionary keys. Enum.GetValues orders them by
	/// numeric value, which here matches R1 to R24.
	/// </summary>
	public static IEnumerable<MonsterSkillInfoDBID> GetEnumerator()
	{
		foreach (MonsterSkillInfoDBID i in Enum.GetValues(typeof(MonsterSkillInfoDBID)))
			yield return i;
	}

	/// <summary>
	/// UnityEngine.Random.Range with int arguments excludes the upper bound, so with 24 keys the
	/// index falls in 0 to 23. The table must hold at least one key, since Range(0, 0) returns 0
	/// and indexing an empty array throws.
	/// </summary>
	public static MonsterSkillInfoDB GetRandom()
	{
		MonsterSkillInfoDBID[] keyArr = _db.Keys.ToArray();
		var randomIndex = UnityEngine.Random.Range(0, keyArr.Length);
		return Get(keyArr[randomIndex]);
	}

	/// <summary>
	/// Exposes the live dictionary itself, so a caller that adds, removes or replaces entries
	/// changes what Get, Update and GetRandom see.
	/// </summary>
	public static Dictionary<MonsterSkillInfoDBID, MonsterSkillInfoDB> db { get { return _db; } }

	/// <summary>
	/// Looks up the column list stored under this row's own number and reads columns 1 to 4,
	/// ignoring column 0; if that number is missing, nothing changes.
	/// </summary>
	public override void UpdateValues(Dictionary<uint, List<string>> data)
	{
		if (!data.ContainsKey(row))
			return;
		// Int32.Parse throws on text that is not an integer. Any field assigned before the throw
		// keeps its new value, so a row can be left half updated. A list with fewer than five
		// items throws when an index past its end is read.
		SkillID = Int32.Parse(data[row][1]);
		IconSpriteName = data[row][2];
		DisplayName = data[row][3];
		SkillLevelMax = Int32.Parse(data[row][4]);
	}
}

public static class MonsterSkillInfoDBExtensions
{
	/// <summary>
	/// Ignores the receiver and always returns the lowest declared member, so it serves as a fixed
	/// starting point for Next.
	/// </summary>
	public static MonsterSkillInfoDB.MonsterSkillInfoDBID First(this MonsterSkillInfoDB.MonsterSkillInfoDBID e)
	{
		return MonsterSkillInfoDB.MonsterSkillInfoDBID.R1;
	}

	/// <summary>
	/// Ignores the receiver and always returns the highest declared member.
	/// </summary>
	public static MonsterSkillInfoDB.MonsterSkillInfoDBID Last(this MonsterSkillInfoDB.MonsterSkillInfoDBID e)
	{
		return MonsterSkillInfoDB.MonsterSkillInfoDBID.R24;
	}

	/// <summary>
	/// Steps by lookup rather than by adding 1 because of the gaps in the values; for example, R9
	/// (2599) goes to R10 (80369). R24 maps to itself, so repeated calls stop at the end instead of
	/// wrapping. A value cast from an undeclared integer falls through and is returned unchanged.
	/// </summary>
	public static MonsterSkillInfoDB.MonsterSkillInfoDBID Next(this MonsterSkillInfoDB.MonsterSkillInfoDBID e)
	{
		switch (e)
		{
			case MonsterSkillInfoDB.MonsterSkillInfoDBID.R1:
				return MonsterSkillInfoDB.MonsterSkillInfoDBID.R2;
			case MonsterSkillInfoDB.MonsterSkillInfoDBID.R2:
				return MonsterSkillInfoDB.MonsterSkillInfoDBID.R3;
			case MonsterSkillInfoDB.MonsterSkillInfoDBID.R3:
				return MonsterSkillInfoDB.MonsterSkillInfoDBID.R4;
			case MonsterSkillInfoDB.MonsterSkillInfoDBID.R4:
				return MonsterSkillInfoDB.MonsterSkillInfoDBID.R5;
			case MonsterSkillInfoDB.MonsterSkillInfoDBID.R5:
				return MonsterSkillInfoDB.MonsterSkillInfoDBID.R6;
			case MonsterSkillInfoDB.MonsterSkillInfoDBID.R6:
				return MonsterSkillInfoDB.MonsterSkillInfoDBID.R7;
			case MonsterSkillInfoDB.MonsterSkillInfoDBID.R7:
				return MonsterSkillInfoDB.MonsterSkillInfoDBID.R8;
			case MonsterSkillInfoDB.MonsterSkillInfoDBID.R8:
				return MonsterSkillInfoDB.MonsterSkillInfoDBID.R9;
			case MonsterSkillInfoDB.MonsterSkillInfoDBID.R9:
				return MonsterSkillInfoDB.MonsterSkillInfoDBID.R10;
			case MonsterSkillInfoDB.MonsterSkillInfoDBID.R10:
				return MonsterSkillInfoDB.MonsterSkillInfoDBID.R11;
			case MonsterSkillInfoDB.MonsterSkillInfoDBID.R11:
				return MonsterSkillInfoDB.MonsterSkillInfoDBID.R12;
			case MonsterSkillInfoDB.MonsterSkillInfoDBID.R12:
				return MonsterSkillInfoDB.MonsterSkillInfoDBID.R13;
			case MonsterSkillInfoDB.MonsterSkillInfoDBID.R13:
				return MonsterSkillInfoDB.MonsterSkillInfoDBID.R14;
			case MonsterSkillInfoDB.MonsterSkillInfoDBID.R14:
				return MonsterSkillInfoDB.MonsterSkillInfoDBID.R15;
			case MonsterSkillInfoDB.MonsterSkillInfoDBID.R15:
				return MonsterSkillInfoDB.MonsterSkillInfoDBID.R16;
			case MonsterSkillInfoDB.MonsterSkillInfoDBID.R16:
				return MonsterSkillInfoDB.MonsterSkillInfoDBID.R17;
			case MonsterSkillInfoDB.MonsterSkillInfoDBID.R17:
				return MonsterSkillInfoDB.MonsterSkillInfoDBID.R18;
			case MonsterSkillInfoDB.MonsterSkillInfoDBID.R18:
				return MonsterSkillInfoDB.MonsterSkillInfoDBID.R19;
			case MonsterSkillInfoDB.MonsterSkillInfoDBID.R19:
				return MonsterSkillInfoDB.MonsterSkillInfoDBID.R20;
			case MonsterSkillInfoDB.MonsterSkillInfoDBID.R20:
				return MonsterSkillInfoDB.MonsterSkillInfoDBID.R21;
			case MonsterSkillInfoDB.MonsterSkillInfoDBID.R21:
				return MonsterSkillInfoDB.MonsterSkillInfoDBID.R22;
			case MonsterSkillInfoDB.MonsterSkillInfoDBID.R22:
				return MonsterSkillInfoDB.MonsterSkillInfoDBID.R23;
			case MonsterSkillInfoDB.MonsterSkillInfoDBID.R23:
				return MonsterSkillInfoDB.MonsterSkillInfoDBID.R24;
			case MonsterSkillInfoDB.MonsterSkillInfoDBID.R24:
				return MonsterSkillInfoDB.MonsterSkillInfoDBID.R24;
		}
		return e;
	}

	/// <summary>
	/// Mirrors Next: R1 maps to itself, so walking backward stops at the start, and undeclared
	/// values come back unchanged.
	/// </summary>
	public static MonsterSkillInfoDB.MonsterSkillInfoDBID Previous(this MonsterSkillInfoDB.MonsterSkillInfoDBID e)
	{
		switch (e)
		{
			case MonsterSkillInfoDB.MonsterSkillInfoDBID.R1:
				return MonsterSkillInfoDB.MonsterSkillInfoDBID.R1;
			case MonsterSkillInfoDB.MonsterSkillInfoDBID.R2:
				return MonsterSkillInfoDB.MonsterSkillInfoDBID.R1;
			case MonsterSkillInfoDB.MonsterSkillInfoDBID.R3:
				return MonsterSkillInfoDB.MonsterSkillInfoDBID.R2;
			case MonsterSkillInfoDB.MonsterSkillInfoDBID.R4:
				return MonsterSkillInfoDB.MonsterSkillInfoDBID.R3;
			case MonsterSkillInfoDB.MonsterSkillInfoDBID.R5:
				return MonsterSkillInfoDB.MonsterSkillInfoDBID.R4;
			case MonsterSkillInfoDB.MonsterSkillInfoDBID.R6:
				return MonsterSkillInfoDB.MonsterSkillInfoDBID.R5;
			case MonsterSkillInfoDB.MonsterSkillInfoDBID.R7:
				return MonsterSkillInfoDB.MonsterSkillInfoDBID.R6;
			case MonsterSkillInfoDB.MonsterSkillInfoDBID.R8:
				return MonsterSkillInfoDB.MonsterSkillInfoDBID.R7;
			case MonsterSkillInfoDB.MonsterSkillInfoDBID.R9:
				return MonsterSkillInfoDB.MonsterSkillInfoDBID.R8;
			case MonsterSkillInfoDB.MonsterSkillInfoDBID.R10:
				return MonsterSkillInfoDB.MonsterSkillInfoDBID.R9;
			case MonsterSkillInfoDB.MonsterSkillInfoDBID.R11:
				return MonsterSkillInfoDB.MonsterSkillInfoDBID.R10;
			case MonsterSkillInfoDB.MonsterSkillInfoDBID.R12:
				return MonsterSkillInfoDB.MonsterSkillInfoDBID.R11;
			case MonsterSkillInfoDB.MonsterSkillInfoDBID.R13:
				return MonsterSkillInfoDB.MonsterSkillInfoDBID.R12;
			case MonsterSkillInfoDB.MonsterSkillInfoDBID.R14:
				return MonsterSkillInfoDB.MonsterSkillInfoDBID.R13;
			case MonsterSkillInfoDB.MonsterSkillInfoDBID.R15:
				return MonsterSkillInfoDB.MonsterSkillInfoDBID.R14;
			case MonsterSkillInfoDB.MonsterSkillInfoDBID.R16:
				return MonsterSkillInfoDB.MonsterSkillInfoDBID.R15;
			case MonsterSkillInfoDB.MonsterSkillInfoDBID.R17:
				return MonsterSkillInfoDB.MonsterSkillInfoDBID.R16;
			case MonsterSkillInfoDB.MonsterSkillInfoDBID.R18:
				return MonsterSkillInfoDB.MonsterSkillInfoDBID.R17;
			case MonsterSkillInfoDB.MonsterSkillInfoDBID.R19:
				return MonsterSkillInfoDB.MonsterSkillInfoDBID.R18;
			case MonsterSkillInfoDB.MonsterSkillInfoDBID.R20:
				return MonsterSkillInfoDB.MonsterSkillInfoDBID.R19;
			case MonsterSkillInfoDB.MonsterSkillInfoDBID.R21:
				return MonsterSkillInfoDB.MonsterSkillInfoDBID.R20;
			case MonsterSkillInfoDB.MonsterSkillInfoDBID.R22:
				return MonsterSkillInfoDB.MonsterSkillInfoDBID.R21;
			case MonsterSkillInfoDB.MonsterSkillInfoDBID.R23:
				return MonsterSkillInfoDB.MonsterSkillInfoDBID.R22;
			case MonsterSkillInfoDB.MonsterSkillInfoDBID.R24:
				return MonsterSkillInfoDB.MonsterSkillInfoDBID.R23;
		}
		return e;
	}
}
