/*
 * Keeps a fixed, in-memory table of 76 daily-bonus entries, each giving a step number, a bonus id
 * and an amount, keyed by the DailyBonusDBID enum. Callers read entries through Get or the db
 * property, walk every id with GetEnumerator, or pick one with GetRandom. Update pushes a table of
 * string columns, keyed by row number, into every entry; each entry's UpdateValues overwrites its
 * three numeric fields from the row matching its own row number. Entries with no matching row keep
 * their built-in values. Update changes the same instances that Get returns, so a caller already
 * holding an entry sees the new numbers afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;

/// <summary>
/// Derives from GoogleDBTable, which supplies the row field that links each entry to a row of
/// imported data, and the UpdateValues hook overridden below.
/// </summary>
public class DailyBonusDB : GoogleDBTable
{
	/// <summary>
	/// The underlying numbers are not contiguous: R1 to R9 run 2591 to 2599, and from R10 the
	/// values come in runs of ten with gaps between runs. A range check on the raw int therefore
	/// cannot tell valid ids from invalid ones; use Get, which returns null for undeclared numbers.
	/// </summary>
	public enum DailyBonusDBID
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
		/// <summary>
		/// Jumps from 2599 to 80369 here, so the declared order and the numeric order still agree,
		/// but consecutive members are not always one apart.
		/// </summary>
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
		R24 = 80404,
		R25 = 80405,
		R26 = 80406,
		R27 = 80407,
		R28 = 80408,
		R29 = 80409,
		R30 = 80431,
		R31 = 80432,
		R32 = 80433,
		R33 = 80434,
		R34 = 80435,
		R35 = 80436,
		R36 = 80437,
		R37 = 80438,
		R38 = 80439,
		R39 = 80440,
		R40 = 80462,
		R41 = 80463,
		R42 = 80464,
		R43 = 80465,
		R44 = 80466,
		R45 = 80467,
		R46 = 80468,
		R47 = 80469,
		R48 = 80470,
		R49 = 80471,
		R50 = 80493,
		R51 = 80494,
		R52 = 80495,
		R53 = 80496,
		R54 = 80497,
		R55 = 80498,
		R56 = 80499,
		R57 = 80500,
		R58 = 80501,
		R59 = 80502,
		R60 = 80524,
		R61 = 80525,
		R62 = 80526,
		R63 = 80527,
		R64 = 80528,
		R65 = 80529,
		R66 = 80530,
		R67 = 80531,
		R68 = 80532,
		R69 = 80533,
		R70 = 80555,
		R71 = 80556,
		R72 = 80557,
		R73 = 80558,
		R74 = 80559,
		R75 = 80560,
		R76 = 80561
	}

	/// <summary>
	/// Names the data source for this table; nothing in this class reads it.
	/// </summary>
	public static string SourceDatabase = "Server(Client) - Daily Bonus";

	/// <summary>
	/// Built from a raw tick count; nothing in this class reads it.
	/// </summary>
	public static DateTime ImportDate = new DateTime(635530070654567710L);

	/// <summary>
	/// Matches the dictionary key the entry is stored under. It is set only in the initializer, and
	/// UpdateValues leaves it unchanged.
	/// </summary>
	public DailyBonusDBID Id { get; set; }

	/// <summary>
	/// In the built-in data this equals the number after R in the id, and the entry's row is always
	/// DailyStep plus 2. For example, R5 has step 5 and row 7.
	/// </summary>
	public int DailyStep { get; set; }

	/// <summary>
	/// The same value recurs across many entries, for example 91000 and 99999, so it cannot serve
	/// as a lookup key. Lookups go through the enum id instead.
	/// </summary>
	public int Bonus1ID { get; set; }

	/// <summary>
	/// Read together with Bonus1ID. For 91000 the amount rises from 10000 at step 1 to 300000 at
	/// step 74.
	/// </summary>
	public int Bonus1Amount { get; set; }

	/// <summary>
	/// Filled by the static initializer with one entry per enum member, R1 at row 3 through R76 at
	/// row 78. The collection initializer calls Add, so a repeated key would throw during type
	/// initialization and leave the whole class unusable. The row values here are the keys
	/// UpdateValues looks up in imported data.
	/// </summary>
	private static Dictionary<DailyBonusDBID, DailyBonusDB> _db = new Dictionary<DailyBonusDBID, DailyBonusDB>
	{
		{
			DailyBonusDBID.R1,
			new DailyBonusDB
			{
				row = 3u,
				Id = DailyBonusDBID.R1,
				DailyStep = 1,
				Bonus1ID = 91000,
				Bonus1Amount = 10000
			}
		},
		{
			DailyBonusDBID.R2,
			new DailyBonusDB
			{
				row = 4u,
				Id = DailyBonusDBID.R2,
				DailyStep = 2,
				Bonus1ID = 21110,
				Bonus1Amount = 1
			}
		},
		{
			DailyBonusDBID.R3,
			new DailyBonusDB
			{
				row = 5u,
				Id = DailyBonusDBID.R3,
				DailyStep = 3,
				Bonus1ID = 31110,
				Bonus1Amount = 1
			}
		},
		{
			DailyBonusDBID.R4,
			new DailyBonusDB
			{
				row = 6u,
				Id = DailyBonusDBID.R4,
				DailyStep = 4,
				Bonus1ID = 27110,
				Bonus1Amount = 1
			}
		},
		{
			DailyBonusDBID.R5,
			new DailyBonusDB
			{
				row = 7u,
				Id = DailyBonusDBID.R5,
				DailyStep = 5,
				Bonus1ID = 99999,
				Bonus1Amount = 10
			}
		},
		{
			DailyBonusDBID.R6,
			new DailyBonusDB
			{
				row = 8u,
				Id = DailyBonusDBID.R6,
				DailyStep = 6,
				Bonus1ID = 22210,
				Bonus1Amount = 2
			}
		},
		{
			DailyBonusDBID.R7,
			new DailyBonusDB
			{
				row = 9u,
				Id = DailyBonusDBID.R7,
				DailyStep = 7,
				Bonus1ID = 13111,
				Bonus1Amount = 1
			}
		},
		{
			DailyBonusDBID.R8,
			new DailyBonusDB
			{
				row = 10u,
				Id = DailyBonusDBID.R8,
				DailyStep = 8,
				Bonus1ID = 31110,
				Bonus1Amount = 2
			}
		},
		{
			DailyBonusDBID.R9,
			new DailyBonusDB
			{
				row = 11u,
				Id = DailyBonusDBID.R9,
				DailyStep = 9,
				Bonus1ID = 91000,
				Bonus1Amount = 20000
			}
		},
		{
			DailyBonusDBID.R10,
			new DailyBonusDB
			{
				row = 12u,
				Id = DailyBonusDBID.R10,
				DailyStep = 10,
				Bonus1ID = 21210,
				Bonus1Amount = 1
			}
		},
		{
			DailyBonusDBID.R11,
			new DailyBonusDB
			{
				row = 13u,
				Id = DailyBonusDBID.R11,
				DailyStep = 11,
				Bonus1ID = 99999,
				Bonus1Amount = 20
			}
		},
		{
			DailyBonusDBID.R12,
			new DailyBonusDB
			{
				row = 14u,
				Id = DailyBonusDBID.R12,
				DailyStep = 12,
				Bonus1ID = 341,
				Bonus1Amount = 1
			}
		},
		{
			DailyBonusDBID.R13,
			new DailyBonusDB
			{
				row = 15u,
				Id = DailyBonusDBID.R13,
				DailyStep = 13,
				Bonus1ID = 31210,
				Bonus1Amount = 1
			}
		},
		{
			DailyBonusDBID.R14,
			new DailyBonusDB
			{
				row = 16u,
				Id = DailyBonusDBID.R14,
				DailyStep = 14,
				Bonus1ID = 21110,
				Bonus1Amount = 3
			}
		},
		{
			DailyBonusDBID.R15,
			new DailyBonusDB
			{
				row = 17u,
				Id = DailyBonusDBID.R15,
				DailyStep = 15,
				Bonus1ID = 13310,
				Bonus1Amount = 1
			}
		},
		{
			DailyBonusDBID.R16,
			new DailyBonusDB
			{
				row = 18u,
				Id = DailyBonusDBID.R16,
				DailyStep = 16,
				Bonus1ID = 99999,
				Bonus1Amount = 30
			}
		},
		{
			DailyBonusDBID.R17,
			new DailyBonusDB
			{
				row = 19u,
				Id = DailyBonusDBID.R17,
				DailyStep = 17,
				Bonus1ID = 91000,
				Bonus1Amount = 40000
			}
		},
		{
			DailyBonusDBID.R18,
			new DailyBonusDB
			{
				row = 20u,
				Id = DailyBonusDBID.R18,
				DailyStep = 18,
				Bonus1ID = 31210,
				Bonus1Amount = 2
			}
		},
		{
			DailyBonusDBID.R19,
			new DailyBonusDB
			{
				row = 21u,
				Id = DailyBonusDBID.R19,
				DailyStep = 19,
				Bonus1ID = 22210,
				Bonus1Amount = 6
			}
		},
		{
			DailyBonusDBID.R20,
			new DailyBonusDB
			{
				row = 22u,
				Id = DailyBonusDBID.R20,
				DailyStep = 20,
				Bonus1ID = 32110,
				Bonus1Amount = 2
			}
		},
		{
			DailyBonusDBID.R21,
			new DailyBonusDB
			{
				row = 23u,
				Id = DailyBonusDBID.R21,
				DailyStep = 21,
				Bonus1ID = 22310,
				Bonus1Amount = 1
			}
		},
		{
			DailyBonusDBID.R22,
			new DailyBonusDB
			{
				row = 24u,
				Id = DailyBonusDBID.R22,
				DailyStep = 22,
				Bonus1ID = 99999,
				Bonus1Amount = 40
			}
		},
		{
			DailyBonusDBID.R23,
			new DailyBonusDB
			{
				row = 25u,
				Id = DailyBonusDBID.R23,
				DailyStep = 23,
				Bonus1ID = 31210,
				Bonus1Amount = 3
			}
		},
		{
			DailyBonusDBID.R24,
			new DailyBonusDB
			{
				row = 26u,
				Id = DailyBonusDBID.R24,
				DailyStep = 24,
				Bonus1ID = 13211,
				Bonus1Amount = 1
			}
		},
		{
			DailyBonusDBID.R25,
			new DailyBonusDB
			{
				row = 27u,
				Id = DailyBonusDBID.R25,
				DailyStep = 25,
				Bonus1ID = 91000,
				Bonus1Amount = 70000
			}
		},
		{
			DailyBonusDBID.R26,
			new DailyBonusDB
			{
				row = 28u,
				Id = DailyBonusDBID.R26,
				DailyStep = 26,
				Bonus1ID = 28110,
				Bonus1Amount = 1
			}
		},
		{
			DailyBonusDBID.R27,
			new DailyBonusDB
			{
				row = 29u,
				Id = DailyBonusDBID.R27,
				DailyStep = 27,
				Bonus1ID = 32210,
				Bonus1Amount = 3
			}
		},
		{
			DailyBonusDBID.R28,
			new DailyBonusDB
			{
				row = 30u,
				Id = DailyBonusDBID.R28,
				DailyStep = 28,
				Bonus1ID = 31310,
				Bonus1Amount = 1
			}
		},
		{
			DailyBonusDBID.R29,
			new DailyBonusDB
			{
				row = 31u,
				Id = DailyBonusDBID.R29,
				DailyStep = 29,
				Bonus1ID = 99999,
				Bonus1Amount = 50
			}
		},
		{
			DailyBonusDBID.R30,
			new DailyBonusDB
			{
				row = 32u,
				Id = DailyBonusDBID.R30,
				DailyStep = 30,
				Bonus1ID = 27210,
				Bonus1Amount = 1
			}
		},
		{
			DailyBonusDBID.R31,
			new DailyBonusDB
			{
				row = 33u,
				Id = DailyBonusDBID.R31,
				DailyStep = 31,
				Bonus1ID = 13410,
				Bonus1Amount = 1
			}
		},
		{
			DailyBonusDBID.R32,
			new DailyBonusDB
			{
				row = 34u,
				Id = DailyBonusDBID.R32,
				DailyStep = 32,
				Bonus1ID = 552,
				Bonus1Amount = 1
			}
		},
		{
			DailyBonusDBID.R33,
			new DailyBonusDB
			{
				row = 35u,
				Id = DailyBonusDBID.R33,
				DailyStep = 33,
				Bonus1ID = 31310,
				Bonus1Amount = 2
			}
		},
		{
			DailyBonusDBID.R34,
			new DailyBonusDB
			{
				row = 36u,
				Id = DailyBonusDBID.R34,
				DailyStep = 34,
				Bonus1ID = 91000,
				Bonus1Amount = 100000
			}
		},
		{
			DailyBonusDBID.R35,
			new DailyBonusDB
			{
				row = 37u,
				Id = DailyBonusDBID.R35,
				DailyStep = 35,
				Bonus1ID = 99999,
				Bonus1Amount = 60
			}
		},
		{
			DailyBonusDBID.R36,
			new DailyBonusDB
			{
				row = 38u,
				Id = DailyBonusDBID.R36,
				DailyStep = 36,
				Bonus1ID = 22210,
				Bonus1Amount = 10
			}
		},
		{
			DailyBonusDBID.R37,
			new DailyBonusDB
			{
				row = 39u,
				Id = DailyBonusDBID.R37,
				DailyStep = 37,
				Bonus1ID = 32310,
				Bonus1Amount = 4
			}
		},
		{
			DailyBonusDBID.R38,
			new DailyBonusDB
			{
				row = 40u,
				Id = DailyBonusDBID.R38,
				DailyStep = 38,
				Bonus1ID = 31310,
				Bonus1Amount = 3
			}
		},
		{
			DailyBonusDBID.R39,
			new DailyBonusDB
			{
				row = 41u,
				Id = DailyBonusDBID.R39,
				DailyStep = 39,
				Bonus1ID = 21210,
				Bonus1Amount = 3
			}
		},
		{
			DailyBonusDBID.R40,
			new DailyBonusDB
			{
				row = 42u,
				Id = DailyBonusDBID.R40,
				DailyStep = 40,
				Bonus1ID = 13510,
				Bonus1Amount = 1
			}
		},
		{
			DailyBonusDBID.R41,
			new DailyBonusDB
			{
				row = 43u,
				Id = DailyBonusDBID.R41,
				DailyStep = 41,
				Bonus1ID = 99999,
				Bonus1Amount = 70
			}
		},
		{
			DailyBonusDBID.R42,
			new DailyBonusDB
			{
				row = 44u,
				Id = DailyBonusDBID.R42,
				DailyStep = 42,
				Bonus1ID = 91000,
				Bonus1Amount = 130000
			}
		},
		{
			DailyBonusDBID.R43,
			new DailyBonusDB
			{
				row = 45u,
				Id = DailyBonusDBID.R43,
				DailyStep = 43,
				Bonus1ID = 31310,
				Bonus1Amount = 4
			}
		},
		{
			DailyBonusDBID.R44,
			new DailyBonusDB
			{
				row = 46u,
				Id = DailyBonusDBID.R44,
				DailyStep = 44,
				Bonus1ID = 28110,
				Bonus1Amount = 2
			}
		},
		{
			DailyBonusDBID.R45,
			new DailyBonusDB
			{
				row = 47u,
				Id = DailyBonusDBID.R45,
				DailyStep = 45,
				Bonus1ID = 27210,
				Bonus1Amount = 3
			}
		},
		{
			DailyBonusDBID.R46,
			new DailyBonusDB
			{
				row = 48u,
				Id = DailyBonusDBID.R46,
				DailyStep = 46,
				Bonus1ID = 14113,
				Bonus1Amount = 1
			}
		},
		{
			DailyBonusDBID.R47,
			new DailyBonusDB
			{
				row = 49u,
				Id = DailyBonusDBID.R47,
				DailyStep = 47,
				Bonus1ID = 99999,
				Bonus1Amount = 85
			}
		},
		{
			DailyBonusDBID.R48,
			new DailyBonusDB
			{
				row = 50u,
				Id = DailyBonusDBID.R48,
				DailyStep = 48,
				Bonus1ID = 31410,
				Bonus1Amount = 1
			}
		},
		{
			DailyBonusDBID.R49,
			new DailyBonusDB
			{
				row = 51u,
				Id = DailyBonusDBID.R49,
				DailyStep = 49,
				Bonus1ID = 22310,
				Bonus1Amount = 2
			}
		},
		{
			DailyBonusDBID.R50,
			new DailyBonusDB
			{
				row = 52u,
				Id = DailyBonusDBID.R50,
				DailyStep = 50,
				Bonus1ID = 91000,
				Bonus1Amount = 160000
			}
		},
		{
			DailyBonusDBID.R51,
			new DailyBonusDB
			{
				row = 53u,
				Id = DailyBonusDBID.R51,
				DailyStep = 51,
				Bonus1ID = 32410,
				Bonus1Amount = 5
			}
		},
		{
			DailyBonusDBID.R52,
			new DailyBonusDB
			{
				row = 54u,
				Id = DailyBonusDBID.R52,
				DailyStep = 52,
				Bonus1ID = 14211,
				Bonus1Amount = 1
			}
		},
		{
			DailyBonusDBID.R53,
			new DailyBonusDB
			{
				row = 55u,
				Id = DailyBonusDBID.R53,
				DailyStep = 53,
				Bonus1ID = 31410,
				Bonus1Amount = 2
			}
		},
		{
			DailyBonusDBID.R54,
			new DailyBonusDB
			{
				row = 56u,
				Id = DailyBonusDBID.R54,
				DailyStep = 54,
				Bonus1ID = 553,
				Bonus1Amount = 1
			}
		},
		{
			DailyBonusDBID.R55,
			new DailyBonusDB
			{
				row = 57u,
				Id = DailyBonusDBID.R55,
				DailyStep = 55,
				Bonus1ID = 99999,
				Bonus1Amount = 100
			}
		},
		{
			DailyBonusDBID.R56,
			new DailyBonusDB
			{
				row = 58u,
				Id = DailyBonusDBID.R56,
				DailyStep = 56,
				Bonus1ID = 21310,
				Bonus1Amount = 1
			}
		},
		{
			DailyBonusDBID.R57,
			new DailyBonusDB
			{
				row = 59u,
				Id = DailyBonusDBID.R57,
				DailyStep = 57,
				Bonus1ID = 91000,
				Bonus1Amount = 200000
			}
		},
		{
			DailyBonusDBID.R58,
			new DailyBonusDB
			{
				row = 60u,
				Id = DailyBonusDBID.R58,
				DailyStep = 58,
				Bonus1ID = 31410,
				Bonus1Amount = 3
			}
		},
		{
			DailyBonusDBID.R59,
			new DailyBonusDB
			{
				row = 61u,
				Id = DailyBonusDBID.R59,
				DailyStep = 59,
				Bonus1ID = 14310,
				Bonus1Amount = 1
			}
		},
		{
			DailyBonusDBID.R60,
			new DailyBonusDB
			{
				row = 62u,
				Id = DailyBonusDBID.R60,
				DailyStep = 60,
				Bonus1ID = 27310,
				Bonus1Amount = 2
			}
		},
		{
			DailyBonusDBID.R61,
			new DailyBonusDB
			{
				row = 63u,
				Id = DailyBonusDBID.R61,
				DailyStep = 61,
				Bonus1ID = 99999,
				Bonus1Amount = 120
			}
		},
		{
			DailyBonusDBID.R62,
			new DailyBonusDB
			{
				row = 64u,
				Id = DailyBonusDBID.R62,
				DailyStep = 62,
				Bonus1ID = 28110,
				Bonus1Amount = 3
			}
		},
		{
			DailyBonusDBID.R63,
			new DailyBonusDB
			{
				row = 65u,
				Id = DailyBonusDBID.R63,
				DailyStep = 63,
				Bonus1ID = 31410,
				Bonus1Amount = 4
			}
		},
		{
			DailyBonusDBID.R64,
			new DailyBonusDB
			{
				row = 66u,
				Id = DailyBonusDBID.R64,
				DailyStep = 64,
				Bonus1ID = 14410,
				Bonus1Amount = 1
			}
		},
		{
			DailyBonusDBID.R65,
			new DailyBonusDB
			{
				row = 67u,
				Id = DailyBonusDBID.R65,
				DailyStep = 65,
				Bonus1ID = 91000,
				Bonus1Amount = 250000
			}
		},
		{
			DailyBonusDBID.R66,
			new DailyBonusDB
			{
				row = 68u,
				Id = DailyBonusDBID.R66,
				DailyStep = 66,
				Bonus1ID = 21310,
				Bonus1Amount = 3
			}
		},
		{
			DailyBonusDBID.R67,
			new DailyBonusDB
			{
				row = 69u,
				Id = DailyBonusDBID.R67,
				DailyStep = 67,
				Bonus1ID = 99999,
				Bonus1Amount = 150
			}
		},
		{
			DailyBonusDBID.R68,
			new DailyBonusDB
			{
				row = 70u,
				Id = DailyBonusDBID.R68,
				DailyStep = 68,
				Bonus1ID = 31410,
				Bonus1Amount = 5
			}
		},
		{
			DailyBonusDBID.R69,
			new DailyBonusDB
			{
				row = 71u,
				Id = DailyBonusDBID.R69,
				DailyStep = 69,
				Bonus1ID = 32510,
				Bonus1Amount = 2
			}
		},
		{
			DailyBonusDBID.R70,
			new DailyBonusDB
			{
				row = 72u,
				Id = DailyBonusDBID.R70,
				DailyStep = 70,
				Bonus1ID = 14510,
				Bonus1Amount = 1
			}
		},
		{
			DailyBonusDBID.R71,
			new DailyBonusDB
			{
				row = 73u,
				Id = DailyBonusDBID.R71,
				DailyStep = 71,
				Bonus1ID = 22310,
				Bonus1Amount = 4
			}
		},
		{
			DailyBonusDBID.R72,
			new DailyBonusDB
			{
				row = 74u,
				Id = DailyBonusDBID.R72,
				DailyStep = 72,
				Bonus1ID = 99999,
				Bonus1Amount = 200
			}
		},
		{
			DailyBonusDBID.R73,
			new DailyBonusDB
			{
				row = 75u,
				Id = DailyBonusDBID.R73,
				DailyStep = 73,
				Bonus1ID = 31510,
				Bonus1Amount = 1
			}
		},
		{
			DailyBonusDBID.R74,
			new DailyBonusDB
			{
				row = 76u,
				Id = DailyBonusDBID.R74,
				DailyStep = 74,
				Bonus1ID = 91000,
				Bonus1Amount = 300000
			}
		},
		{
			DailyBonusDBID.R75,
			new DailyBonusDB
			{
				row = 77u,
				Id = DailyBonusDBID.R75,
				DailyStep = 75,
				Bonus1ID = 554,
				Bonus1Amount = 1
			}
		},
		{
			DailyBonusDBID.R76,
			new DailyBonusDB
			{
				row = 78u,
				Id = DailyBonusDBID.R76,
				DailyStep = 76,
				Bonus1ID = 15114,
				Bonus1Amount = 1
			}
		}
	};

	/// <summary>
	/// Returns the shared entry instance rather than a copy, or null when the id has no entry.
	/// Callers must check for null before reading fields.
	/// </summary>
	public static DailyBonusDB Get(DailyBonusDBID index)
	{
		// Uses two dictionary lookups, one to test and one to fetch; the result matches a single
		// TryGetValue.
		if (_db.ContainsKey(index))
		{
			return _db[index];
		}
		return null;
	}

	/// <summary>
	/// Casting an int to the enum never fails, even for undeclared numbers, so the dictionary
	/// lookup alone decides the result. Get(2591) returns the R1 entry, while Get(2600) returns
	/// null because no member has that value.
	/// </summary>
	public static DailyBonusDB Get(int index)
	{
		if (_db.ContainsKey((DailyBonusDBID)index))
		{
			return _db[(DailyBonusDBID)index];
		}
		return null;
	}

	/// <summary>
	/// Each entry reads only its own row, so the order in which the dictionary yields entries does
	/// not change the final values. If parsing throws for one entry, the loop stops there: entries
	/// visited earlier keep their new values and later ones keep their old ones.
	/// </summary>
	public static void Update(Dictionary<uint, List<string>> data)
	{
		foreach (KeyValuePair<DailyBonusDBID, DailyBonusDB> item in _db)
		{
			item.Value.UpdateValues(data);
		}
	}

	/// <summary>
	/// Despite the name, this returns a lazy sequence, not an IEnumerator, and nothing runs until
	/// the caller starts iterating. Enum.GetValues returns members sorted by underlying value,
	/// which here gives R1 through R76. Every member has a dictionary entry, so Get finds each id
	/// yielded.
	/// </summary>
	public static IEnumerable<DailyBonusDBID> GetEnumerator()
	{
		Array values = Enum.GetValues(typeof(DailyBonusDBID));
		for (int i = 0; i < values.Length; i++)
		{
			// GetValue returns the boxed enum. Unboxing to int works because the enum's underlying
			// type is int, and the outer cast turns it back into the enum.
			DailyBonusDBID index = (DailyBonusDBID)(int)values.GetValue(i);
			yield return index;
		}
	}

	/// <summary>
	/// Picks an entry with equal chance for each key, using Unity's random generator. Calls
	/// therefore share that generator's state and seed with the rest of the game.
	/// </summary>
	public static DailyBonusDB GetRandom()
	{
		// Copies the keys into a new array on every call. The array's order follows dictionary
		// enumeration, which does not matter for a uniform pick.
		DailyBonusDBID[] array = _db.Keys.ToArray();
		// The int overload of Range excludes its upper bound, so with 76 keys the index falls
		// between 0 and 75 and array[num] is always in bounds.
		int num = UnityEngine.Random.Range(0, array.Length);
		return Get(array[num]);
	}

	/// <summary>
	/// Exposes the live dictionary itself. Adding, removing or replacing entries through it changes
	/// what Get, Update and GetRandom see. GetEnumerator is not affected, because it walks the
	/// enum, not the dictionary.
	/// </summary>
	public static Dictionary<DailyBonusDBID, DailyBonusDB> db => _db;

	/// <summary>
	/// Looks up this entry's row number in data and parses list positions 1, 2 and 3 as DailyStep,
	/// Bonus1ID and Bonus1Amount; position 0 is not read. For example, if data[7] holds four
	/// strings ending "5", "99999", "12", the R5 entry keeps step 5 and bonus id 99999 and its
	/// amount becomes 12.
	/// </summary>
	public override void UpdateValues(Dictionary<uint, List<string>> data)
	{
		// A missing row leaves all three fields unchanged, so partial data updates only the
		// entries whose rows are present.
		if (data.ContainsKey(base.row))
		{
			// The matched list must hold at least four strings, or the indexer throws
			// ArgumentOutOfRangeException. int.Parse throws FormatException on non-numeric text
			// and OverflowException outside the int range. A throw here can leave DailyStep
			// updated while Bonus1ID and Bonus1Amount keep their old values.
			DailyStep = int.Parse(data[base.row][1]);
			Bonus1ID = int.Parse(data[base.row][2]);
			Bonus1Amount = int.Parse(data[base.row][3]);
		}
	}
}
