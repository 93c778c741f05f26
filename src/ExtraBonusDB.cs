/*
 * Holds a fixed table of twenty reward records, keyed by ExtraBonusDBID and prefilled with values,
 * which can later be overwritten from a row-keyed table of strings. Each record stores its row
 * number. Update passes the whole table to every record, and each record's UpdateValues reads only
 * its own row. Get returns null when a key is absent. GetRandom picks one record uniformly, and db
 * exposes the live dictionary.
 */
using System.Collections.Generic;
using System;
using System.Runtime;
using System.Collections;
using UnityEngine;
using System.Security.Cryptography;
using System.Linq;

#region ExtraBonus DB
public class ExtraBonusDB : GoogleDBTable
{
	 public static string 	SourceDatabase = "Server(Client) - Daily Bonus"; 
	public static System.DateTime	ImportDate	 =  new DateTime(635530071122758210); //~ BL UTCDateTime{BL.ExtraBonusDB}

	#region Variables
	public ExtraBonusDBID Id { get; set; }
	public enum ExtraBonusDBID //~ BL Reward_ID{BL.ExtraBonusDB}
	{
		/// <summary>
		/// Values are not consecutive: R9 is 2599 and R10 is 80369. Get(int) therefore needs the
		/// exact underlying value; Get(2591) finds the R1 record, while Get(10) returns null.
		/// </summary>
		R1 = 2591, R2 = 2592, R3 = 2593, R4 = 2594, R5 = 2595, R6 = 2596, R7 = 2597, R8 = 2598, R9 = 2599, R10 = 80369, R11 = 80370,
		R12 = 80371, R13 = 80372, R14 = 80373, R15 = 80374, R16 = 80375, R17 = 80376, R18 = 80377, R19 = 80378, R20 = 80400
	}

	/// <summary>
	/// Filled from list index 1 of the record's row by UpdateValues; the next two properties come
	/// from indices 2 and 3.
	/// </summary>
	public int 	ExtraStep { get; set; } //~ Column{3}
	public int 	Bonus1ID { get; set; } //~ Column{4}
	public int 	Bonus1Amount { get; set; } //~ Column{5}
	#endregion

	#region Table Impliment
	// Static way to access record by index

	private static Dictionary<ExtraBonusDBID, ExtraBonusDB> _db = new Dictionary<ExtraBonusDBID, ExtraBonusDB>
	{
		{ ExtraBonusDBID.R1, new ExtraBonusDB { row = 3, Id = ExtraBonusDBID.R1,ExtraStep = 1,Bonus1ID = 91000,Bonus1Amount = 60000 } },
		{ ExtraBonusDBID.R2, new ExtraBonusDB { row = 4, Id = ExtraBonusDBID.R2,ExtraStep = 2,Bonus1ID = 27110,Bonus1Amount = 5 } },
		{ ExtraBonusDBID.R3, new ExtraBonusDB { row = 5, Id = ExtraBonusDBID.R3,ExtraStep = 3,Bonus1ID = 13114,Bonus1Amount = 1 } },
		{ ExtraBonusDBID.R4, new ExtraBonusDB { row = 6, Id = ExtraBonusDBID.R4,ExtraStep = 4,Bonus1ID = 22210,Bonus1Amount = 10 } },
		{ ExtraBonusDBID.R5, new ExtraBonusDB { row = 7, Id = ExtraBonusDBID.R5,ExtraStep = 5,Bonus1ID = 99999,Bonus1Amount = 100 } },
		{ ExtraBonusDBID.R6, new ExtraBonusDB { row = 8, Id = ExtraBonusDBID.R6,ExtraStep = 6,Bonus1ID = 27210,Bonus1Amount = 5 } },
		{ ExtraBonusDBID.R7, new ExtraBonusDB { row = 9, Id = ExtraBonusDBID.R7,ExtraStep = 7,Bonus1ID = 14211,Bonus1Amount = 1 } },
		{ ExtraBonusDBID.R8, new ExtraBonusDB { row = 10, Id = ExtraBonusDBID.R8,ExtraStep = 8,Bonus1ID = 22310,Bonus1Amount = 2 } },
		{ ExtraBonusDBID.R9, new ExtraBonusDB { row = 11, Id = ExtraBonusDBID.R9,ExtraStep = 9,Bonus1ID = 91000,Bonus1Amount = 100000 } },
		{ ExtraBonusDBID.R10, new ExtraBonusDB { row = 12, Id = ExtraBonusDBID.R10,ExtraStep = 10,Bonus1ID = 22210,Bonus1Amount = 15 } },
		{ ExtraBonusDBID.R11, new ExtraBonusDB { row = 13, Id = ExtraBonusDBID.R11,ExtraStep = 11,Bonus1ID = 99999,Bonus1Amount = 20 } },
		{ ExtraBonusDBID.R12, new ExtraBonusDB { row = 14, Id = ExtraBonusDBID.R12,ExtraStep = 12,Bonus1ID = 534,Bonus1Amount = 1 } },
		{ ExtraBonusDBID.R13, new ExtraBonusDB { row = 15, Id = ExtraBonusDBID.R13,ExtraStep = 13,Bonus1ID = 14310,Bonus1Amount = 1 } },
		{ ExtraBonusDBID.R14, new ExtraBonusDB { row = 16, Id = ExtraBonusDBID.R14,ExtraStep = 14,Bonus1ID = 28110,Bonus1Amount = 5 } },
		{ ExtraBonusDBID.R15, new ExtraBonusDB { row = 17, Id = ExtraBonusDBID.R15,ExtraStep = 15,Bonus1ID = 14510,Bonus1Amount = 1 } },
		{ ExtraBonusDBID.R16, new ExtraBonusDB { row = 18, Id = ExtraBonusDBID.R16,ExtraStep = 16,Bonus1ID = 99999,Bonus1Amount = 150 } },
		{ ExtraBonusDBID.R17, new ExtraBonusDB { row = 19, Id = ExtraBonusDBID.R17,ExtraStep = 17,Bonus1ID = 91000,Bonus1Amount = 150000 } },
		{ ExtraBonusDBID.R18, new ExtraBonusDB { row = 20, Id = ExtraBonusDBID.R18,ExtraStep = 18,Bonus1ID = 22310,Bonus1Amount = 5 } },
		{ ExtraBonusDBID.R19, new ExtraBonusDB { row = 21, Id = ExtraBonusDBID.R19,ExtraStep = 19,Bonus1ID = 27310,Bonus1Amount = 5 } },
		{ ExtraBonusDBID.R20, new ExtraBonusDB { row = 22, Id = ExtraBonusDBID.R20,ExtraStep = 20,Bonus1ID = 15211,Bonus1Amount = 2 } },
	};

	// Static access methods to the record
	// Return the record by index
	public static ExtraBonusDB Get(ExtraBonusDBID index)
	{
		// Returns null for a missing key rather than throwing, so callers must check the result.
		if (_db.ContainsKey(index))
			return _db[index];
		return null;
	}

	public static ExtraBonusDB Get(int index)
	{
		// Any int can be cast to the enum, so an unknown number simply fails the lookup and yields
		// null.
		if (_db.ContainsKey((ExtraBonusDBID) index))
			return _db[(ExtraBonusDBID) index];
		return null;
	}
        
	/// <summary>
	/// Records whose row is missing from data keep their current values, so a partial table changes
	/// only the rows it contains.
	/// </summary>
	public static void Update(Dictionary<uint, List<string>> data)
	{
		foreach (KeyValuePair<ExtraBonusDBID, ExtraBonusDB> db in _db)
			db.Value.UpdateValues(data);
	}

	// Return enumerator
	public static IEnumerable<ExtraBonusDBID> GetEnumerator()
	{
		// Lists the enum, not the dictionary, though here both hold the same 20 names;
		// Enum.GetValues sorts by underlying value, which gives R1 through R20 in order.
		foreach (ExtraBonusDBID val in Enum.GetValues(typeof(ExtraBonusDBID)))
			yield return val;
	}
        
	// Return random record
	public static ExtraBonusDB GetRandom()
	{
		ExtraBonusDBID[] keys = _db.Keys.ToArray();
		// The integer overload of Range excludes its upper bound, so rand falls in 0 to 19 and
		// always indexes a valid key.
		int rand = UnityEngine.Random.Range(0, keys.Length);
		return Get(keys[rand]);
	}
	/// <summary>
	/// Returns the dictionary itself, not a copy, so changes made through it affect every later
	/// Get.
	/// </summary>
	public static Dictionary<ExtraBonusDBID, ExtraBonusDB> db { get { return _db; } }
        
	// Update all values from list
	public override void UpdateValues(Dictionary<uint, List<string>> data)
	{
		// Row absent: the record keeps its current values.
		if (!data.ContainsKey(row))
			return;
		// Index 0 of the row is not read. Indices 1 to 3 must exist and parse as integers, or the
		// indexer or Parse throws, and any field set before the failure keeps its new value.
		ExtraStep = System.Int32.Parse(data[row][1]);
		Bonus1ID = System.Int32.Parse(data[row][2]);
		Bonus1Amount = System.Int32.Parse(data[row][3]);
	}
	#endregion
}
#endregion
