/*
 * Holds a fixed table of per-level skill upgrade rows, keyed by an enum, with lookup, random pick,
 * enumeration and import-overwrite helpers. Rows are created once in a static initializer. Update
 * walks every row and lets each one overwrite its fields from the columns stored under its row
 * number. Each row links a level to the next through SkillLevel and NextLevel, and lists two
 * requirement ids with their amounts.
 */
using System;
using System.Collections.Generic;
using System.Linq;

public class MonsterSkillUpgradeDB : GoogleDBTable
{
	public MonsterSkillUpgradeDB()
	{

	}

	public static string SourceDatabase = "Server(Client) - Monster Skills";
	public static DateTime ImportDate = new DateTime(635530072985482490L);

	/// <summary>
	/// Uses the same numeric values as MonsterSkillInfoDBID R1 to R15 but is a separate type, so an
	/// id of one must be cast before it can be used with the other.
	/// </summary>
	public enum MonsterSkillUpgradeDBID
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
		R15 = 80374
	}

	/// <summary>
	/// Row n holds SkillLevel n and NextLevel n+1, on sheet rows 3 to 17. Requirement1ID changes
	/// every five levels (21110 for levels 1 to 5, 21210 for 6 to 10, 21310 for 11 to 15) while
	/// Requirement1Amount cycles 3, 6, 9, 12, 15. Requirement2Amount rises every level, from 1000
	/// at level 1 to 376900 at level 15. Only the level 15 row has Enable 0.
	/// </summary>
	private static Dictionary<MonsterSkillUpgradeDBID, MonsterSkillUpgradeDB> _db = new Dictionary<MonsterSkillUpgradeDBID, MonsterSkillUpgradeDB>
	{
		{ MonsterSkillUpgradeDBID.R1, new MonsterSkillUpgradeDB(){ row=3, Id=MonsterSkillUpgradeDBID.R1, SkillLevel=1, NextLevel=2, Enable=1, Requirement1ID=21110, Requirement1Amount=3, Requirement2ID=91000, Requirement2Amount=1000 } },
		{ MonsterSkillUpgradeDBID.R2, new MonsterSkillUpgradeDB(){ row=4, Id=MonsterSkillUpgradeDBID.R2, SkillLevel=2, NextLevel=3, Enable=1, Requirement1ID=21110, Requirement1Amount=6, Requirement2ID=91000, Requirement2Amount=3200 } },
		{ MonsterSkillUpgradeDBID.R3, new MonsterSkillUpgradeDB(){ row=5, Id=MonsterSkillUpgradeDBID.R3, SkillLevel=3, NextLevel=4, Enable=1, Requirement1ID=21110, Requirement1Amount=9, Requirement2ID=91000, Requirement2Amount=7600 } },
		{ MonsterSkillUpgradeDBID.R4, new MonsterSkillUpgradeDB(){ row=6, Id=MonsterSkillUpgradeDBID.R4, SkillLevel=4, NextLevel=5, Enable=1, Requirement1ID=21110, Requirement1Amount=12, Requirement2ID=91000, Requirement2Amount=14200 } },
		{ MonsterSkillUpgradeDBID.R5, new MonsterSkillUpgradeDB(){ row=7, Id=MonsterSkillUpgradeDBID.R5, SkillLevel=5, NextLevel=6, Enable=1, Requirement1ID=21110, Requirement1Amount=15, Requirement2ID=91000, Requirement2Amount=25400 } },
		{ MonsterSkillUpgradeDBID.R6, new MonsterSkillUpgradeDB(){ row=8, Id=MonsterSkillUpgradeDBID.R6, SkillLevel=6, NextLevel=7, Enable=1, Requirement1ID=21210, Requirement1Amount=3, Requirement2ID=91000, Requirement2Amount=39400 } },
		{ MonsterSkillUpgradeDBID.R7, new MonsterSkillUpgradeDB(){ row=9, Id=MonsterSkillUpgradeDBID.R7, SkillLevel=7, NextLevel=8, Enable=1, Requirement1ID=21210, Requirement1Amount=6, Requirement2ID=91000, Requirement2Amount=56200 } },
		{ MonsterSkillUpgradeDBID.R8, new MonsterSkillUpgradeDB(){ row=10, Id=MonsterSkillUpgradeDBID.R8, SkillLevel=8, NextLevel=9, Enable=1, Requirement1ID=21210, Requirement1Amount=9, Requirement2ID=91000, Requirement2Amount=79300 } },
		{ MonsterSkillUpgradeDBID.R9, new MonsterSkillUpgradeDB(){ row=11, Id=MonsterSkillUpgradeDBID.R9, SkillLevel=9, NextLevel=10, Enable=1, Requirement1ID=21210, Requirement1Amount=12, Requirement2ID=91000, Requirement2Amount=105700 } },
		{ MonsterSkillUpgradeDBID.R10, new MonsterSkillUpgradeDB(){ row=12, Id=MonsterSkillUpgradeDBID.R10, SkillLevel=10, NextLevel=11, Enable=1, Requirement1ID=21210, Requirement1Amount=15, Requirement2ID=91000, Requirement2Amount=135400 } },
		{ MonsterSkillUpgradeDBID.R11, new MonsterSkillUpgradeDB(){ row=13, Id=MonsterSkillUpgradeDBID.R11, SkillLevel=11, NextLevel=12, Enable=1, Requirement1ID=21310, Requirement1Amount=3, Requirement2ID=91000, Requirement2Amount=173400 } },
		{ MonsterSkillUpgradeDBID.R12, new MonsterSkillUpgradeDB(){ row=14, Id=MonsterSkillUpgradeDBID.R12, SkillLevel=12, NextLevel=13, Enable=1, Requirement1ID=21310, Requirement1Amount=6, Requirement2ID=91000, Requirement2Amount=215200 } },
		{ MonsterSkillUpgradeDBID.R13, new MonsterSkillUpgradeDB(){ row=15, Id=MonsterSkillUpgradeDBID.R13, SkillLevel=13, NextLevel=14, Enable=1, Requirement1ID=21310, Requirement1Amount=9, Requirement2ID=91000, Requirement2Amount=260800 } },
		{ MonsterSkillUpgradeDBID.R14, new MonsterSkillUpgradeDB(){ row=16, Id=MonsterSkillUpgradeDBID.R14, SkillLevel=14, NextLevel=15, Enable=1, Requirement1ID=21310, Requirement1Amount=12, Requirement2ID=91000, Requirement2Amount=316700 } },
		{ MonsterSkillUpgradeDBID.R15, new MonsterSkillUpgradeDB(){ row=17, Id=MonsterSkillUpgradeDBID.R15, SkillLevel=15, NextLevel=16, Enable=0, Requirement1ID=21310, Requirement1Amount=15, Requirement2ID=91000, Requirement2Amount=376900 } }
	};

	public MonsterSkillUpgradeDBID Id { get; set; }

	public int SkillLevel { get; set; }

	public int NextLevel { get; set; }

	/// <summary>
	/// Stored as an integer parsed from column 3, not as a bool; the initial data uses only 0 and
	/// 1.
	/// </summary>
	public int Enable { get; set; }

	public int Requirement1ID { get; set; }

	public int Requirement1Amount { get; set; }

	public int Requirement2ID { get; set; }

	public int Requirement2Amount { get; set; }

	public static MonsterSkillUpgradeDB Get(MonsterSkillUpgradeDBID index)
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
	/// Unchecked cast: 2591 finds R1, while an undeclared value returns null.
	/// </summary>
	public static MonsterSkillUpgradeDB Get(int index)
	{
		var id = (MonsterSkillUpgradeDBID) index;
		return _db.ContainsKey(id) ? _db[id] : null;
	}

	/// <summary>
	/// Rows whose number is absent from data keep their values; a parse exception stops the loop
	/// partway, leaving earlier rows updated.
	/// </summary>
	public static void Update(Dictionary<uint, List<string>> data)
	{
		foreach (var entry in _db)
		{
			entry.Value.UpdateValues(data);
		}
	}

	public static IEnumerable<MonsterSkillUpgradeDBID> GetEnumerator()
	{
		foreach (MonsterSkillUpgradeDBID i in Enum.GetValues(typeof(MonsterSkillUpgradeDBID)))
			yield return i;
	}

	/// <summary>
	/// With 15 keys, the exclusive upper bound of Range gives indexes 0 to 14; an empty table would
	/// throw when indexing.
	/// </summary>
	public static MonsterSkillUpgradeDB GetRandom()
	{
		MonsterSkillUpgradeDBID[] keyArr = _db.Keys.ToArray();
		var randomIndex = UnityEngine.Random.Range(0, keyArr.Length);
		return Get(keyArr[randomIndex]);
	}

	public static Dictionary<MonsterSkillUpgradeDBID, MonsterSkillUpgradeDB> db { get { return _db; } }

	/// <summary>
	/// Reads columns 1 to 7 in order, each parsed as an integer, and skips column 0. A missing row
	/// number leaves the row untouched. A parse failure leaves the fields assigned before it
	/// already overwritten.
	/// </summary>
	public override void UpdateValues(Dictionary<uint, List<string>> data)
	{
		if (!data.ContainsKey(row))
			return;
		SkillLevel = Int32.Parse(data[row][1]);
		NextLevel = Int32.Parse(data[row][2]);
		Enable = Int32.Parse(data[row][3]);
		Requirement1ID = Int32.Parse(data[row][4]);
		Requirement1Amount = Int32.Parse(data[row][5]);
		Requirement2ID = Int32.Parse(data[row][6]);
		Requirement2Amount = Int32.Parse(data[row][7]);
	}
}
