/*
 * Keeps a built-in table of monster records in memory, keyed by MonsterAbilityDBID. Each record
 * holds a MonsterID, several sprite and display-name strings, three skill IDs and a set of stat
 * numbers. The static dictionary _db is filled by a collection initializer when the type is first
 * used. Every accessor (both Get overloads, GetRandom and the db property) hands out the same
 * shared record instances rather than copies. Update passes a caller-supplied map of row number to
 * cell strings to every record, and each record overwrites its own fields from the row number
 * stored in it. GetEnumerator lists IDs from the enum declaration rather than from the dictionary,
 * so the enum and the dictionary have to be extended together.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

/// <summary>
/// An instance is one row of the table, and the class also carries the static table and its
/// accessors. The row member used by the initializer and by UpdateValues is not declared in this
/// class, so it is inherited from GoogleDBTable. UpdateValues overrides a base member with the same
/// signature.
/// </summary>
public class MonsterAbilityDB : GoogleDBTable
{
	/// <summary>
	/// Holds a label string for the table's source. It is a public static field and not readonly,
	/// so any code can reassign it at run time.
	/// </summary>
	public static string	SourceDatabase	= "Server(Client) - Monster";
	/// <summary>
	/// Built with the DateTime constructor that takes a raw tick count, so the value carries
	/// DateTimeKind.Unspecified. Like SourceDatabase, it is a public static mutable field.
	/// </summary>
	public static DateTime	ImportDate		= new DateTime(635530072471684130);
	
	/// <summary>
	/// Its members are the dictionary keys and the values that Get(Int32) casts to. The underlying
	/// type is int, and ToString of a member gives its name, for example "R1". The values are not
	/// contiguous and match neither the row numbers nor the MonsterID values. A new member needs a
	/// matching _db entry, or GetEnumerator will yield an ID for which Get returns null.
	/// </summary>
	public enum MonsterAbilityDBID
	{
		/// <summary>
		/// R1 through R9 take the consecutive values 2591 to 2599. Tracing Get(2591): the int is
		/// cast to R1, and R1 finds the record whose MonsterID is 101 and whose row is 3. Neither
		/// of those numbers can be worked out from 2591.
		/// </summary>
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
		/// The values jump from 2599 to 80369, so no int between them names a member. For example,
		/// Get(5000) casts to an undefined enum value, ContainsKey is false, and the result is
		/// null.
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
		/// <summary>
		/// After R19 = 80378, the values 80379 to 80399 are skipped. From R10 onward the members
		/// come in runs of ten consecutive values, followed by the same kind of gap. The runs start
		/// at 80369, 80400, 80431, 80462, 80493, 80524, 80555 and 80586.
		/// </summary>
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
		R76 = 80561,
		R77 = 80562,
		R78 = 80563,
		R79 = 80564,
		R80 = 80586,
		R81 = 80587,
		R82 = 80588,
		R83 = 80589,
		R84 = 80590,
		R85 = 80591,
		R86 = 80592,
		R87 = 80593,
		R88 = 80594,
		R89 = 80595,
		/// <summary>
		/// This is the largest value and the last member declared. Because Enum.GetValues returns
		/// members sorted by value, it is also the last ID that GetEnumerator yields.
		/// </summary>
		R90 = 80617,
	}
	
	/// <summary>
	/// Set in the initializer to the same member as the dictionary key, and UpdateValues never
	/// writes it. Nothing checks that Id equals its key. An entry filed under one key but carrying
	/// another Id would be found by Get and then report the wrong ID.
	/// </summary>
	public MonsterAbilityDB.MonsterAbilityDBID	Id		{get;set;}
	/// <summary>
	/// This is separate from the dictionary key. For example, R1 carries 101 and R86 carries 805.
	/// In this table no two entries share a MonsterID, but nothing enforces that. No method here
	/// looks a record up by MonsterID, so finding one means scanning db.Values. UpdateValues reads
	/// it as an integer from column 1.
	/// </summary>
	public Int32								MonsterID		{get;set;}
	/// <summary>
	/// Stored exactly as given. Records that share a display name share this string, for example R1
	/// to R4 all hold the Cerberus profile sprite name. UpdateValues copies column 2 into it
	/// without trimming or validation.
	/// </summary>
	public String								ProfileSpriteName		{get;set;}
	/// <summary>
	/// Follows the same pattern as ProfileSpriteName: one value per display name across that name's
	/// records. It comes from column 3 on update, and empty or null cells are accepted unchanged.
	/// </summary>
	public String								IconSpriteName		{get;set;}
	/// <summary>
	/// Not unique: "Cerberus" appears on R1 to R4, each with a different MonsterID and different
	/// stats. It therefore cannot stand in for a key. Column 4 replaces it on update.
	/// </summary>
	public String								MainDisplayName		{get;set;}
	/// <summary>
	/// Shared across different display names. For example, the Beast race string is on both the
	/// Cerberus records (R1 to R4) and the Manticore records (R21 to R24). It comes from column 5.
	/// </summary>
	public String								RaceTypeSpriteName		{get;set;}
	/// <summary>
	/// Shared across display names too, and it can differ between names of one race. For example,
	/// Cyclops uses the MeleeRank2 string while Giants uses MeleeRank3, though both are Giant race.
	/// It comes from column 6.
	/// </summary>
	public String								AttackTypeSpriteName		{get;set;}
	/// <summary>
	/// In the built-in table this is 101, 102 or 103. For example, R1 has 101, R3 has 102 and R86
	/// to R90 have 103. It is parsed from column 7 on update.
	/// </summary>
	public Int32								Skill1ID		{get;set;}
	/// <summary>
	/// Zero in R1, R5, R9, R13, R17, R21, R25, R29, R33, R37, R41, R45 and R49, and a three-digit
	/// ID elsewhere, such as 201 in R2. The code gives zero no special treatment; it is stored like
	/// any other value. It is parsed from column 8.
	/// </summary>
	public Int32								Skill2ID		{get;set;}
	/// <summary>
	/// Zero everywhere except R86 to R90, which carry 601, 611, 621, 631 and 641 in that order. It
	/// is parsed from column 9.
	/// </summary>
	public Int32								Skill3ID		{get;set;}
	/// <summary>
	/// Stored as an integer with no arithmetic done on it in this class. Separate display names can
	/// carry identical stat blocks. For example, R1 (Cerberus) and R21 (Manticore) both hold 480/94
	/// HP, 215/30 ATT, 70/8 DEF, 15 luck and 5 dodge. Column 10 replaces it.
	/// </summary>
	public Int32								BaseHP		{get;set;}
	/// <summary>
	/// Paired by name with BaseHP. R1 holds 94 against a BaseHP of 480. No code here combines the
	/// two values. It is parsed from column 11.
	/// </summary>
	public Int32								AddHP		{get;set;}
	/// <summary>
	/// For example, R17 (Anubis) holds 410 against a BaseHP of 200, so within one record ATT can
	/// exceed HP. It is parsed from column 12.
	/// </summary>
	public Int32								BaseATT		{get;set;}
	/// <summary>
	/// R1 holds 30 against a BaseATT of 215. It is parsed from column 13.
	/// </summary>
	public Int32								AddATT		{get;set;}
	/// <summary>
	/// R89 holds 252 and R17 holds 40. It is parsed from column 14.
	/// </summary>
	public Int32								BaseDEF		{get;set;}
	/// <summary>
	/// R1 holds 8 against a BaseDEF of 70. It is parsed from column 15.
	/// </summary>
	public Int32								AddDEF		{get;set;}
	/// <summary>
	/// Stored as a plain integer, for example 15 in R1 and 45 in R86 and R88. It is parsed from
	/// column 16.
	/// </summary>
	public Int32								Luck		{get;set;}
	/// <summary>
	/// Stored as a plain integer, for example 5 in R1 and 30 in R90. It is parsed from column 17,
	/// the last column read.
	/// </summary>
	public Int32								Dodge		{get;set;}
	
	/// <summary>
	/// Built once by the type initializer on first use of the class. It holds 90 entries, R1 to
	/// R90, each with a row number from 3 to 92 rising by one in declaration order. The collection
	/// initializer calls Add for each entry, so a repeated key throws ArgumentException during type
	/// initialization. Every later use of the class would then fail with
	/// TypeInitializationException. Row numbers are not checked for uniqueness: two entries with
	/// the same row would both read the same data row in Update.
	/// </summary>
	static Dictionary<MonsterAbilityDB.MonsterAbilityDBID, MonsterAbilityDB> _db = new Dictionary<MonsterAbilityDB.MonsterAbilityDBID, MonsterAbilityDB>()
	{
		{
			MonsterAbilityDB.MonsterAbilityDBID.R1,
			new MonsterAbilityDB
			{
				row = 3,
				Id = MonsterAbilityDB.MonsterAbilityDBID.R1,
				MonsterID = 101,
				ProfileSpriteName = "Monster Profile_CerberusRank2",
				IconSpriteName = "Monster Icon_CerberusRank2",
				MainDisplayName = "Cerberus",
				RaceTypeSpriteName = "Race Type_Beast",
				AttackTypeSpriteName = "Attack Type_MeleeRank1",
				Skill1ID = 101,
				Skill2ID = 0,
				Skill3ID = 0,
				BaseHP = 480,
				AddHP = 94,
				BaseATT = 215,
				AddATT = 30,
				BaseDEF = 70,
				AddDEF = 8,
				Luck = 15,
				Dodge = 5,
			}
		},
		
		{
			MonsterAbilityDB.MonsterAbilityDBID.R2,
			new MonsterAbilityDB
			{
				row = 4,
				Id = MonsterAbilityDB.MonsterAbilityDBID.R2,
				MonsterID = 102,
				ProfileSpriteName = "Monster Profile_CerberusRank2",
				IconSpriteName = "Monster Icon_CerberusRank2",
				MainDisplayName = "Cerberus",
				RaceTypeSpriteName = "Race Type_Beast",
				AttackTypeSpriteName = "Attack Type_MeleeRank1",
				Skill1ID = 101,
				Skill2ID = 201,
				Skill3ID = 0,
				BaseHP = 576,
				AddHP = 113,
				BaseATT = 258,
				AddATT = 36,
				BaseDEF = 84,
				AddDEF = 10,
				Luck = 20,
				Dodge = 5,
			}
		},
		
		{
			MonsterAbilityDB.MonsterAbilityDBID.R3,
			new MonsterAbilityDB
			{
				row = 5,
				Id = MonsterAbilityDB.MonsterAbilityDBID.R3,
				MonsterID = 103,
				ProfileSpriteName = "Monster Profile_CerberusRank2",
				IconSpriteName = "Monster Icon_CerberusRank2",
				MainDisplayName = "Cerberus",
				RaceTypeSpriteName = "Race Type_Beast",
				AttackTypeSpriteName = "Attack Type_MeleeRank1",
				Skill1ID = 102,
				Skill2ID = 202,
				Skill3ID = 0,
				BaseHP = 768,
				AddHP = 151,
				BaseATT = 344,
				AddATT = 48,
				BaseDEF = 112,
				AddDEF = 13,
				Luck = 25,
				Dodge = 10,
			}
		},
		
		{
			MonsterAbilityDB.MonsterAbilityDBID.R4,
			new MonsterAbilityDB
			{
				row = 6,
				Id = MonsterAbilityDB.MonsterAbilityDBID.R4,
				MonsterID = 104,
				ProfileSpriteName = "Monster Profile_CerberusRank2",
				IconSpriteName = "Monster Icon_CerberusRank2",
				MainDisplayName = "Cerberus",
				RaceTypeSpriteName = "Race Type_Beast",
				AttackTypeSpriteName = "Attack Type_MeleeRank1",
				Skill1ID = 102,
				Skill2ID = 203,
				Skill3ID = 0,
				BaseHP = 1056,
				AddHP = 209,
				BaseATT = 473,
				AddATT = 67,
				BaseDEF = 154,
				AddDEF = 18,
				Luck = 30,
				Dodge = 10,
			}
		},
		
		{
			MonsterAbilityDB.MonsterAbilityDBID.R5,
			new MonsterAbilityDB
			{
				row = 7,
				Id = MonsterAbilityDB.MonsterAbilityDBID.R5,
				MonsterID = 111,
				ProfileSpriteName = "Monster Profile_LamiaRank2",
				IconSpriteName = "Monster Icon_LamiaRank2",
				MainDisplayName = "Lamia",
				RaceTypeSpriteName = "Race Type_Snake",
				AttackTypeSpriteName = "Attack Type_RangeRank1",
				Skill1ID = 101,
				Skill2ID = 0,
				Skill3ID = 0,
				BaseHP = 270,
				AddHP = 53,
				BaseATT = 345,
				AddATT = 47,
				BaseDEF = 55,
				AddDEF = 6,
				Luck = 20,
				Dodge = 20,
			}
		},
		
		{
			MonsterAbilityDB.MonsterAbilityDBID.R6,
			new MonsterAbilityDB
			{
				row = 8,
				Id = MonsterAbilityDB.MonsterAbilityDBID.R6,
				MonsterID = 112,
				ProfileSpriteName = "Monster Profile_LamiaRank2",
				IconSpriteName = "Monster Icon_LamiaRank2",
				MainDisplayName = "Lamia",
				RaceTypeSpriteName = "Race Type_Snake",
				AttackTypeSpriteName = "Attack Type_RangeRank1",
				Skill1ID = 101,
				Skill2ID = 301,
				Skill3ID = 0,
				BaseHP = 324,
				AddHP = 64,
				BaseATT = 414,
				AddATT = 57,
				BaseDEF = 66,
				AddDEF = 8,
				Luck = 25,
				Dodge = 20,
			}
		},
		
		{
			MonsterAbilityDB.MonsterAbilityDBID.R7,
			new MonsterAbilityDB
			{
				row = 9,
				Id = MonsterAbilityDB.MonsterAbilityDBID.R7,
				MonsterID = 113,
				ProfileSpriteName = "Monster Profile_LamiaRank2",
				IconSpriteName = "Monster Icon_LamiaRank2",
				MainDisplayName = "Lamia",
				RaceTypeSpriteName = "Race Type_Snake",
				AttackTypeSpriteName = "Attack Type_RangeRank1",
				Skill1ID = 102,
				Skill2ID = 302,
				Skill3ID = 0,
				BaseHP = 432,
				AddHP = 86,
				BaseATT = 552,
				AddATT = 76,
				BaseDEF = 88,
				AddDEF = 10,
				Luck = 30,
				Dodge = 25,
			}
		},
		
		{
			MonsterAbilityDB.MonsterAbilityDBID.R8,
			new MonsterAbilityDB
			{
				row = 10,
				Id = MonsterAbilityDB.MonsterAbilityDBID.R8,
				MonsterID = 114,
				ProfileSpriteName = "Monster Profile_LamiaRank2",
				IconSpriteName = "Monster Icon_LamiaRank2",
				MainDisplayName = "Lamia",
				RaceTypeSpriteName = "Race Type_Snake",
				AttackTypeSpriteName = "Attack Type_RangeRank1",
				Skill1ID = 102,
				Skill2ID = 303,
				Skill3ID = 0,
				BaseHP = 594,
				AddHP = 119,
				BaseATT = 759,
				AddATT = 106,
				BaseDEF = 121,
				AddDEF = 15,
				Luck = 35,
				Dodge = 25,
			}
		},
		
		{
			MonsterAbilityDB.MonsterAbilityDBID.R9,
			new MonsterAbilityDB
			{
				row = 11,
				Id = MonsterAbilityDB.MonsterAbilityDBID.R9,
				MonsterID = 121,
				ProfileSpriteName = "Monster Profile_PhoenixRank2",
				IconSpriteName = "Monster Icon_PhoenixRank2",
				MainDisplayName = "Phoenix",
				RaceTypeSpriteName = "Race Type_Eagle",
				AttackTypeSpriteName = "Attack Type_AssaultRank1",
				Skill1ID = 101,
				Skill2ID = 0,
				Skill3ID = 0,
				BaseHP = 410,
				AddHP = 80,
				BaseATT = 280,
				AddATT = 38,
				BaseDEF = 85,
				AddDEF = 10,
				Luck = 10,
				Dodge = 15,
			}
		},
		
		{
			MonsterAbilityDB.MonsterAbilityDBID.R10,
			new MonsterAbilityDB
			{
				row = 12,
				Id = MonsterAbilityDB.MonsterAbilityDBID.R10,
				MonsterID = 122,
				ProfileSpriteName = "Monster Profile_PhoenixRank2",
				IconSpriteName = "Monster Icon_PhoenixRank2",
				MainDisplayName = "Phoenix",
				RaceTypeSpriteName = "Race Type_Eagle",
				AttackTypeSpriteName = "Attack Type_AssaultRank1",
				Skill1ID = 101,
				Skill2ID = 401,
				Skill3ID = 0,
				BaseHP = 492,
				AddHP = 97,
				BaseATT = 336,
				AddATT = 46,
				BaseDEF = 102,
				AddDEF = 12,
				Luck = 15,
				Dodge = 15,
			}
		},
		
		{
			MonsterAbilityDB.MonsterAbilityDBID.R11,
			new MonsterAbilityDB
			{
				row = 13,
				Id = MonsterAbilityDB.MonsterAbilityDBID.R11,
				MonsterID = 123,
				ProfileSpriteName = "Monster Profile_PhoenixRank2",
				IconSpriteName = "Monster Icon_PhoenixRank2",
				MainDisplayName = "Phoenix",
				RaceTypeSpriteName = "Race Type_Eagle",
				AttackTypeSpriteName = "Attack Type_AssaultRank1",
				Skill1ID = 102,
				Skill2ID = 402,
				Skill3ID = 0,
				BaseHP = 656,
				AddHP = 130,
				BaseATT = 448,
				AddATT = 62,
				BaseDEF = 136,
				AddDEF = 16,
				Luck = 20,
				Dodge = 20,
			}
		},
		
		{
			MonsterAbilityDB.MonsterAbilityDBID.R12,
			new MonsterAbilityDB
			{
				row = 14,
				Id = MonsterAbilityDB.MonsterAbilityDBID.R12,
				MonsterID = 124,
				ProfileSpriteName = "Monster Profile_PhoenixRank2",
				IconSpriteName = "Monster Icon_PhoenixRank2",
				MainDisplayName = "Phoenix",
				RaceTypeSpriteName = "Race Type_Eagle",
				AttackTypeSpriteName = "Attack Type_AssaultRank1",
				Skill1ID = 102,
				Skill2ID = 403,
				Skill3ID = 0,
				BaseHP = 902,
				AddHP = 179,
				BaseATT = 616,
				AddATT = 86,
				BaseDEF = 187,
				AddDEF = 22,
				Luck = 25,
				Dodge = 20,
			}
		},
		
		{
			MonsterAbilityDB.MonsterAbilityDBID.R13,
			new MonsterAbilityDB
			{
				row = 15,
				Id = MonsterAbilityDB.MonsterAbilityDBID.R13,
				MonsterID = 131,
				ProfileSpriteName = "Monster Profile_CyclopRank2",
				IconSpriteName = "Monster Icon_CyclopRank2",
				MainDisplayName = "Cyclops",
				RaceTypeSpriteName = "Race Type_Giant",
				AttackTypeSpriteName = "Attack Type_MeleeRank2",
				Skill1ID = 101,
				Skill2ID = 0,
				Skill3ID = 0,
				BaseHP = 528,
				AddHP = 103,
				BaseATT = 237,
				AddATT = 33,
				BaseDEF = 77,
				AddDEF = 9,
				Luck = 15,
				Dodge = 5,
			}
		},
		
		{
			MonsterAbilityDB.MonsterAbilityDBID.R14,
			new MonsterAbilityDB
			{
				row = 16,
				Id = MonsterAbilityDB.MonsterAbilityDBID.R14,
				MonsterID = 132,
				ProfileSpriteName = "Monster Profile_CyclopRank2",
				IconSpriteName = "Monster Icon_CyclopRank2",
				MainDisplayName = "Cyclops",
				RaceTypeSpriteName = "Race Type_Giant",
				AttackTypeSpriteName = "Attack Type_MeleeRank2",
				Skill1ID = 101,
				Skill2ID = 201,
				Skill3ID = 0,
				BaseHP = 634,
				AddHP = 125,
				BaseATT = 284,
				AddATT = 40,
				BaseDEF = 92,
				AddDEF = 11,
				Luck = 20,
				Dodge = 5,
			}
		},
		
		{
			MonsterAbilityDB.MonsterAbilityDBID.R15,
			new MonsterAbilityDB
			{
				row = 17,
				Id = MonsterAbilityDB.MonsterAbilityDBID.R15,
				MonsterID = 133,
				ProfileSpriteName = "Monster Profile_CyclopRank2",
				IconSpriteName = "Monster Icon_CyclopRank2",
				MainDisplayName = "Cyclops",
				RaceTypeSpriteName = "Race Type_Giant",
				AttackTypeSpriteName = "Attack Type_MeleeRank2",
				Skill1ID = 102,
				Skill2ID = 202,
				Skill3ID = 0,
				BaseHP = 845,
				AddHP = 167,
				BaseATT = 378,
				AddATT = 53,
				BaseDEF = 123,
				AddDEF = 15,
				Luck = 25,
				Dodge = 10,
			}
		},
		
		{
			MonsterAbilityDB.MonsterAbilityDBID.R16,
			new MonsterAbilityDB
			{
				row = 18,
				Id = MonsterAbilityDB.MonsterAbilityDBID.R16,
				MonsterID = 134,
				ProfileSpriteName = "Monster Profile_CyclopRank2",
				IconSpriteName = "Monster Icon_CyclopRank2",
				MainDisplayName = "Cyclops",
				RaceTypeSpriteName = "Race Type_Giant",
				AttackTypeSpriteName = "Attack Type_MeleeRank2",
				Skill1ID = 102,
				Skill2ID = 203,
				Skill3ID = 0,
				BaseHP = 1162,
				AddHP = 231,
				BaseATT = 520,
				AddATT = 74,
				BaseDEF = 169,
				AddDEF = 20,
				Luck = 30,
				Dodge = 10,
			}
		},
		
		{
			MonsterAbilityDB.MonsterAbilityDBID.R17,
			new MonsterAbilityDB
			{
				row = 19,
				Id = MonsterAbilityDB.MonsterAbilityDBID.R17,
				MonsterID = 141,
				ProfileSpriteName = "Monster Profile_AnubisRank2",
				IconSpriteName = "Monster Icon_AnubisRank2",
				MainDisplayName = "Anubis",
				RaceTypeSpriteName = "Race Type_Undead",
				AttackTypeSpriteName = "Attack Type_CasterRank1",
				Skill1ID = 101,
				Skill2ID = 0,
				Skill3ID = 0,
				BaseHP = 200,
				AddHP = 40,
				BaseATT = 410,
				AddATT = 55,
				BaseDEF = 40,
				AddDEF = 5,
				Luck = 25,
				Dodge = 10,
			}
		},
		
		{
			MonsterAbilityDB.MonsterAbilityDBID.R18,
			new MonsterAbilityDB
			{
				row = 20,
				Id = MonsterAbilityDB.MonsterAbilityDBID.R18,
				MonsterID = 142,
				ProfileSpriteName = "Monster Profile_AnubisRank2",
				IconSpriteName = "Monster Icon_AnubisRank2",
				MainDisplayName = "Anubis",
				RaceTypeSpriteName = "Race Type_Undead",
				AttackTypeSpriteName = "Attack Type_CasterRank1",
				Skill1ID = 101,
				Skill2ID = 501,
				Skill3ID = 0,
				BaseHP = 240,
				AddHP = 48,
				BaseATT = 492,
				AddATT = 67,
				BaseDEF = 48,
				AddDEF = 6,
				Luck = 30,
				Dodge = 10,
			}
		},
		
		{
			MonsterAbilityDB.MonsterAbilityDBID.R19,
			new MonsterAbilityDB
			{
				row = 21,
				Id = MonsterAbilityDB.MonsterAbilityDBID.R19,
				MonsterID = 143,
				ProfileSpriteName = "Monster Profile_AnubisRank2",
				IconSpriteName = "Monster Icon_AnubisRank2",
				MainDisplayName = "Anubis",
				RaceTypeSpriteName = "Race Type_Undead",
				AttackTypeSpriteName = "Attack Type_CasterRank1",
				Skill1ID = 102,
				Skill2ID = 502,
				Skill3ID = 0,
				BaseHP = 320,
				AddHP = 64,
				BaseATT = 656,
				AddATT = 90,
				BaseDEF = 64,
				AddDEF = 8,
				Luck = 35,
				Dodge = 15,
			}
		},
		
		{
			MonsterAbilityDB.MonsterAbilityDBID.R20,
			new MonsterAbilityDB
			{
				row = 22,
				Id = MonsterAbilityDB.MonsterAbilityDBID.R20,
				MonsterID = 144,
				ProfileSpriteName = "Monster Profile_AnubisRank2",
				IconSpriteName = "Monster Icon_AnubisRank2",
				MainDisplayName = "Anubis",
				RaceTypeSpriteName = "Race Type_Undead",
				AttackTypeSpriteName = "Attack Type_CasterRank1",
				Skill1ID = 102,
				Skill2ID = 503,
				Skill3ID = 0,
				BaseHP = 440,
				AddHP = 89,
				BaseATT = 902,
				AddATT = 124,
				BaseDEF = 88,
				AddDEF = 11,
				Luck = 40,
				Dodge = 15,
			}
		},
		
		{
			MonsterAbilityDB.MonsterAbilityDBID.R21,
			new MonsterAbilityDB
			{
				row = 23,
				Id = MonsterAbilityDB.MonsterAbilityDBID.R21,
				MonsterID = 301,
				ProfileSpriteName = "Monster Profile_ManticoreRank3",
				IconSpriteName = "Monster Icon_ManticoreRank3",
				MainDisplayName = "Manticore",
				RaceTypeSpriteName = "Race Type_Beast",
				AttackTypeSpriteName = "Attack Type_MeleeRank1",
				Skill1ID = 101,
				Skill2ID = 0,
				Skill3ID = 0,
				BaseHP = 480,
				AddHP = 94,
				BaseATT = 215,
				AddATT = 30,
				BaseDEF = 70,
				AddDEF = 8,
				Luck = 15,
				Dodge = 5,
			}
		},
		
		{
			MonsterAbilityDB.MonsterAbilityDBID.R22,
			new MonsterAbilityDB
			{
				row = 24,
				Id = MonsterAbilityDB.MonsterAbilityDBID.R22,
				MonsterID = 302,
				ProfileSpriteName = "Monster Profile_ManticoreRank3",
				IconSpriteName = "Monster Icon_ManticoreRank3",
				MainDisplayName = "Manticore",
				RaceTypeSpriteName = "Race Type_Beast",
				AttackTypeSpriteName = "Attack Type_MeleeRank1",
				Skill1ID = 101,
				Skill2ID = 201,
				Skill3ID = 0,
				BaseHP = 576,
				AddHP = 113,
				BaseATT = 258,
				AddATT = 36,
				BaseDEF = 84,
				AddDEF = 10,
				Luck = 20,
				Dodge = 5,
			}
		},
		
		{
			MonsterAbilityDB.MonsterAbilityDBID.R23,
			new MonsterAbilityDB
			{
				row = 25,
				Id = MonsterAbilityDB.MonsterAbilityDBID.R23,
				MonsterID = 303,
				ProfileSpriteName = "Monster Profile_ManticoreRank3",
				IconSpriteName = "Monster Icon_ManticoreRank3",
				MainDisplayName = "Manticore",
				RaceTypeSpriteName = "Race Type_Beast",
				AttackTypeSpriteName = "Attack Type_MeleeRank1",
				Skill1ID = 102,
				Skill2ID = 202,
				Skill3ID = 0,
				BaseHP = 768,
				AddHP = 151,
				BaseATT = 344,
				AddATT = 48,
				BaseDEF = 112,
				AddDEF = 13,
				Luck = 25,
				Dodge = 10,
			}
		},
		
		{
			MonsterAbilityDB.MonsterAbilityDBID.R24,
			new MonsterAbilityDB
			{
				row = 26,
				Id = MonsterAbilityDB.MonsterAbilityDBID.R24,
				MonsterID = 304,
				ProfileSpriteName = "Monster Profile_ManticoreRank3",
				IconSpriteName = "Monster Icon_ManticoreRank3",
				MainDisplayName = "Manticore",
				RaceTypeSpriteName = "Race Type_Beast",
				AttackTypeSpriteName = "Attack Type_MeleeRank1",
				Skill1ID = 102,
				Skill2ID = 203,
				Skill3ID = 0,
				BaseHP = 1056,
				AddHP = 209,
				BaseATT = 473,
				AddATT = 67,
				BaseDEF = 154,
				AddDEF = 18,
				Luck = 30,
				Dodge = 10,
			}
		},
		
		{
			MonsterAbilityDB.MonsterAbilityDBID.R25,
			new MonsterAbilityDB
			{
				row = 27,
				Id = MonsterAbilityDB.MonsterAbilityDBID.R25,
				MonsterID = 311,
				ProfileSpriteName = "Monster Profile_HydraRank3",
				IconSpriteName = "Monster Icon_HydraRank3",
				MainDisplayName = "Hydra",
				RaceTypeSpriteName = "Race Type_Snake",
				AttackTypeSpriteName = "Attack Type_RangeRank1",
				Skill1ID = 101,
				Skill2ID = 0,
				Skill3ID = 0,
				BaseHP = 270,
				AddHP = 53,
				BaseATT = 345,
				AddATT = 47,
				BaseDEF = 55,
				AddDEF = 6,
				Luck = 20,
				Dodge = 20,
			}
		},
		
		{
			MonsterAbilityDB.MonsterAbilityDBID.R26,
			new MonsterAbilityDB
			{
				row = 28,
				Id = MonsterAbilityDB.MonsterAbilityDBID.R26,
				MonsterID = 312,
				ProfileSpriteName = "Monster Profile_HydraRank3",
				IconSpriteName = "Monster Icon_HydraRank3",
				MainDisplayName = "Hydra",
				RaceTypeSpriteName = "Race Type_Snake",
				AttackTypeSpriteName = "Attack Type_RangeRank1",
				Skill1ID = 101,
				Skill2ID = 201,
				Skill3ID = 0,
				BaseHP = 324,
				AddHP = 64,
				BaseATT = 414,
				AddATT = 57,
				BaseDEF = 66,
				AddDEF = 8,
				Luck = 25,
				Dodge = 20,
			}
		},
		
		{
			MonsterAbilityDB.MonsterAbilityDBID.R27,
			new MonsterAbilityDB
			{
				row = 29,
				Id = MonsterAbilityDB.MonsterAbilityDBID.R27,
				MonsterID = 313,
				ProfileSpriteName = "Monster Profile_HydraRank3",
				IconSpriteName = "Monster Icon_HydraRank3",
				MainDisplayName = "Hydra",
				RaceTypeSpriteName = "Race Type_Snake",
				AttackTypeSpriteName = "Attack Type_RangeRank1",
				Skill1ID = 102,
				Skill2ID = 202,
				Skill3ID = 0,
				BaseHP = 432,
				AddHP = 86,
				BaseATT = 552,
				AddATT = 76,
				BaseDEF = 88,
				AddDEF = 10,
				Luck = 30,
				Dodge = 25,
			}
		},
		
		{
			MonsterAbilityDB.MonsterAbilityDBID.R28,
			new MonsterAbilityDB
			{
				row = 30,
				Id = MonsterAbilityDB.MonsterAbilityDBID.R28,
				MonsterID = 314,
				ProfileSpriteName = "Monster Profile_HydraRank3",
				IconSpriteName = "Monster Icon_HydraRank3",
				MainDisplayName = "Hydra",
				RaceTypeSpriteName = "Race Type_Snake",
				AttackTypeSpriteName = "Attack Type_RangeRank1",
				Skill1ID = 102,
				Skill2ID = 203,
				Skill3ID = 0,
				BaseHP = 594,
				AddHP = 119,
				BaseATT = 759,
				AddATT = 106,
				BaseDEF = 121,
				AddDEF = 15,
				Luck = 35,
				Dodge = 25,
			}
		},
		
		{
			MonsterAbilityDB.MonsterAbilityDBID.R29,
			new MonsterAbilityDB
			{
				row = 31,
				Id = MonsterAbilityDB.MonsterAbilityDBID.R29,
				MonsterID = 321,
				ProfileSpriteName = "Monster Profile_GiantsRank3",
				IconSpriteName = "Monster Icon_GiantsRank3",
				MainDisplayName = "Giants",
				RaceTypeSpriteName = "Race Type_Giant",
				AttackTypeSpriteName = "Attack Type_MeleeRank3",
				Skill1ID = 101,
				Skill2ID = 0,
				Skill3ID = 0,
				BaseHP = 576,
				AddHP = 113,
				BaseATT = 258,
				AddATT = 36,
				BaseDEF = 84,
				AddDEF = 10,
				Luck = 15,
				Dodge = 5,
			}
		},
		
		{
			MonsterAbilityDB.MonsterAbilityDBID.R30,
			new MonsterAbilityDB
			{
				row = 32,
				Id = MonsterAbilityDB.MonsterAbilityDBID.R30,
				MonsterID = 322,
				ProfileSpriteName = "Monster Profile_GiantsRank3",
				IconSpriteName = "Monster Icon_GiantsRank3",
				MainDisplayName = "Giants",
				RaceTypeSpriteName = "Race Type_Giant",
				AttackTypeSpriteName = "Attack Type_MeleeRank3",
				Skill1ID = 101,
				Skill2ID = 201,
				Skill3ID = 0,
				BaseHP = 691,
				AddHP = 137,
				BaseATT = 310,
				AddATT = 44,
				BaseDEF = 101,
				AddDEF = 12,
				Luck = 20,
				Dodge = 5,
			}
		},
		
		{
			MonsterAbilityDB.MonsterAbilityDBID.R31,
			new MonsterAbilityDB
			{
				row = 33,
				Id = MonsterAbilityDB.MonsterAbilityDBID.R31,
				MonsterID = 323,
				ProfileSpriteName = "Monster Profile_GiantsRank3",
				IconSpriteName = "Monster Icon_GiantsRank3",
				MainDisplayName = "Giants",
				RaceTypeSpriteName = "Race Type_Giant",
				AttackTypeSpriteName = "Attack Type_MeleeRank3",
				Skill1ID = 102,
				Skill2ID = 202,
				Skill3ID = 0,
				BaseHP = 922,
				AddHP = 183,
				BaseATT = 413,
				AddATT = 59,
				BaseDEF = 134,
				AddDEF = 16,
				Luck = 25,
				Dodge = 10,
			}
		},
		
		{
			MonsterAbilityDB.MonsterAbilityDBID.R32,
			new MonsterAbilityDB
			{
				row = 34,
				Id = MonsterAbilityDB.MonsterAbilityDBID.R32,
				MonsterID = 324,
				ProfileSpriteName = "Monster Profile_GiantsRank3",
				IconSpriteName = "Monster Icon_GiantsRank3",
				MainDisplayName = "Giants",
				RaceTypeSpriteName = "Race Type_Giant",
				AttackTypeSpriteName = "Attack Type_MeleeRank3",
				Skill1ID = 102,
				Skill2ID = 203,
				Skill3ID = 0,
				BaseHP = 1267,
				AddHP = 253,
				BaseATT = 568,
				AddATT = 81,
				BaseDEF = 185,
				AddDEF = 22,
				Luck = 30,
				Dodge = 10,
			}
		},
		
		{
			MonsterAbilityDB.MonsterAbilityDBID.R33,
			new MonsterAbilityDB
			{
				row = 35,
				Id = MonsterAbilityDB.MonsterAbilityDBID.R33,
				MonsterID = 331,
				ProfileSpriteName = "Monster Profile_MinotaurRank3",
				IconSpriteName = "Monster Icon_MinotaurRank3",
				MainDisplayName = "Minotaur",
				RaceTypeSpriteName = "Race Type_HalfMan",
				AttackTypeSpriteName = "Attack Type_MeleeRank2",
				Skill1ID = 101,
				Skill2ID = 0,
				Skill3ID = 0,
				BaseHP = 528,
				AddHP = 103,
				BaseATT = 237,
				AddATT = 33,
				BaseDEF = 77,
				AddDEF = 9,
				Luck = 15,
				Dodge = 5,
			}
		},
		
		{
			MonsterAbilityDB.MonsterAbilityDBID.R34,
			new MonsterAbilityDB
			{
				row = 36,
				Id = MonsterAbilityDB.MonsterAbilityDBID.R34,
				MonsterID = 332,
				ProfileSpriteName = "Monster Profile_MinotaurRank3",
				IconSpriteName = "Monster Icon_MinotaurRank3",
				MainDisplayName = "Minotaur",
				RaceTypeSpriteName = "Race Type_HalfMan",
				AttackTypeSpriteName = "Attack Type_MeleeRank2",
				Skill1ID = 101,
				Skill2ID = 201,
				Skill3ID = 0,
				BaseHP = 634,
				AddHP = 125,
				BaseATT = 284,
				AddATT = 40,
				BaseDEF = 92,
				AddDEF = 11,
				Luck = 20,
				Dodge = 5,
			}
		},
		
		{
			MonsterAbilityDB.MonsterAbilityDBID.R35,
			new MonsterAbilityDB
			{
				row = 37,
				Id = MonsterAbilityDB.MonsterAbilityDBID.R35,
				MonsterID = 333,
				ProfileSpriteName = "Monster Profile_MinotaurRank3",
				IconSpriteName = "Monster Icon_MinotaurRank3",
				MainDisplayName = "Minotaur",
				RaceTypeSpriteName = "Race Type_HalfMan",
				AttackTypeSpriteName = "Attack Type_MeleeRank2",
				Skill1ID = 102,
				Skill2ID = 202,
				Skill3ID = 0,
				BaseHP = 845,
				AddHP = 167,
				BaseATT = 378,
				AddATT = 53,
				BaseDEF = 123,
				AddDEF = 15,
				Luck = 25,
				Dodge = 10,
			}
		},
		
		{
			MonsterAbilityDB.MonsterAbilityDBID.R36,
			new MonsterAbilityDB
			{
				row = 38,
				Id = MonsterAbilityDB.MonsterAbilityDBID.R36,
				MonsterID = 334,
				ProfileSpriteName = "Monster Profile_MinotaurRank3",
				IconSpriteName = "Monster Icon_MinotaurRank3",
				MainDisplayName = "Minotaur",
				RaceTypeSpriteName = "Race Type_HalfMan",
				AttackTypeSpriteName = "Attack Type_MeleeRank2",
				Skill1ID = 102,
				Skill2ID = 203,
				Skill3ID = 0,
				BaseHP = 1162,
				AddHP = 231,
				BaseATT = 520,
				AddATT = 74,
				BaseDEF = 169,
				AddDEF = 20,
				Luck = 30,
				Dodge = 10,
			}
		},
		
		{
			MonsterAbilityDB.MonsterAbilityDBID.R37,
			new MonsterAbilityDB
			{
				row = 39,
				Id = MonsterAbilityDB.MonsterAbilityDBID.R37,
				MonsterID = 341,
				ProfileSpriteName = "Monster Profile_GolemRank3",
				IconSpriteName = "Monster Icon_GolemRank3",
				MainDisplayName = "Golem",
				RaceTypeSpriteName = "Race Type_Demon",
				AttackTypeSpriteName = "Attack Type_RangeRank2",
				Skill1ID = 101,
				Skill2ID = 0,
				Skill3ID = 0,
				BaseHP = 297,
				AddHP = 59,
				BaseATT = 380,
				AddATT = 52,
				BaseDEF = 61,
				AddDEF = 7,
				Luck = 20,
				Dodge = 20,
			}
		},
		
		{
			MonsterAbilityDB.MonsterAbilityDBID.R38,
			new MonsterAbilityDB
			{
				row = 40,
				Id = MonsterAbilityDB.MonsterAbilityDBID.R38,
				MonsterID = 342,
				ProfileSpriteName = "Monster Profile_GolemRank3",
				IconSpriteName = "Monster Icon_GolemRank3",
				MainDisplayName = "Golem",
				RaceTypeSpriteName = "Race Type_Demon",
				AttackTypeSpriteName = "Attack Type_RangeRank2",
				Skill1ID = 101,
				Skill2ID = 301,
				Skill3ID = 0,
				BaseHP = 356,
				AddHP = 71,
				BaseATT = 455,
				AddATT = 63,
				BaseDEF = 73,
				AddDEF = 9,
				Luck = 25,
				Dodge = 20,
			}
		},
		
		{
			MonsterAbilityDB.MonsterAbilityDBID.R39,
			new MonsterAbilityDB
			{
				row = 41,
				Id = MonsterAbilityDB.MonsterAbilityDBID.R39,
				MonsterID = 343,
				ProfileSpriteName = "Monster Profile_GolemRank3",
				IconSpriteName = "Monster Icon_GolemRank3",
				MainDisplayName = "Golem",
				RaceTypeSpriteName = "Race Type_Demon",
				AttackTypeSpriteName = "Attack Type_RangeRank2",
				Skill1ID = 102,
				Skill2ID = 302,
				Skill3ID = 0,
				BaseHP = 475,
				AddHP = 95,
				BaseATT = 607,
				AddATT = 84,
				BaseDEF = 97,
				AddDEF = 12,
				Luck = 30,
				Dodge = 25,
			}
		},
		
		{
			MonsterAbilityDB.MonsterAbilityDBID.R40,
			new MonsterAbilityDB
			{
				row = 42,
				Id = MonsterAbilityDB.MonsterAbilityDBID.R40,
				MonsterID = 344,
				ProfileSpriteName = "Monster Profile_GolemRank3",
				IconSpriteName = "Monster Icon_GolemRank3",
				MainDisplayName = "Golem",
				RaceTypeSpriteName = "Race Type_Demon",
				AttackTypeSpriteName = "Attack Type_RangeRank2",
				Skill1ID = 102,
				Skill2ID = 303,
				Skill3ID = 0,
				BaseHP = 653,
				AddHP = 132,
				BaseATT = 835,
				AddATT = 117,
				BaseDEF = 133,
				AddDEF = 16,
				Luck = 35,
				Dodge = 25,
			}
		},
		
		{
			MonsterAbilityDB.MonsterAbilityDBID.R41,
			new MonsterAbilityDB
			{
				row = 43,
				Id = MonsterAbilityDB.MonsterAbilityDBID.R41,
				MonsterID = 351,
				ProfileSpriteName = "Monster Profile_SuccubusRank3",
				IconSpriteName = "Monster Icon_SuccubusRank3",
				MainDisplayName = "Succubus",
				RaceTypeSpriteName = "Race Type_Demon",
				AttackTypeSpriteName = "Attack Type_CasterRank2",
				Skill1ID = 101,
				Skill2ID = 0,
				Skill3ID = 0,
				BaseHP = 220,
				AddHP = 44,
				BaseATT = 451,
				AddATT = 61,
				BaseDEF = 44,
				AddDEF = 5,
				Luck = 25,
				Dodge = 10,
			}
		},
		
		{
			MonsterAbilityDB.MonsterAbilityDBID.R42,
			new MonsterAbilityDB
			{
				row = 44,
				Id = MonsterAbilityDB.MonsterAbilityDBID.R42,
				MonsterID = 352,
				ProfileSpriteName = "Monster Profile_SuccubusRank3",
				IconSpriteName = "Monster Icon_SuccubusRank3",
				MainDisplayName = "Succubus",
				RaceTypeSpriteName = "Race Type_Demon",
				AttackTypeSpriteName = "Attack Type_CasterRank2",
				Skill1ID = 101,
				Skill2ID = 501,
				Skill3ID = 0,
				BaseHP = 264,
				AddHP = 53,
				BaseATT = 541,
				AddATT = 74,
				BaseDEF = 53,
				AddDEF = 6,
				Luck = 30,
				Dodge = 10,
			}
		},
		
		{
			MonsterAbilityDB.MonsterAbilityDBID.R43,
			new MonsterAbilityDB
			{
				row = 45,
				Id = MonsterAbilityDB.MonsterAbilityDBID.R43,
				MonsterID = 353,
				ProfileSpriteName = "Monster Profile_SuccubusRank3",
				IconSpriteName = "Monster Icon_SuccubusRank3",
				MainDisplayName = "Succubus",
				RaceTypeSpriteName = "Race Type_Demon",
				AttackTypeSpriteName = "Attack Type_CasterRank2",
				Skill1ID = 102,
				Skill2ID = 502,
				Skill3ID = 0,
				BaseHP = 352,
				AddHP = 71,
				BaseATT = 722,
				AddATT = 100,
				BaseDEF = 70,
				AddDEF = 8,
				Luck = 35,
				Dodge = 15,
			}
		},
		
		{
			MonsterAbilityDB.MonsterAbilityDBID.R44,
			new MonsterAbilityDB
			{
				row = 46,
				Id = MonsterAbilityDB.MonsterAbilityDBID.R44,
				MonsterID = 354,
				ProfileSpriteName = "Monster Profile_SuccubusRank3",
				IconSpriteName = "Monster Icon_SuccubusRank3",
				MainDisplayName = "Succubus",
				RaceTypeSpriteName = "Race Type_Demon",
				AttackTypeSpriteName = "Attack Type_CasterRank2",
				Skill1ID = 102,
				Skill2ID = 503,
				Skill3ID = 0,
				BaseHP = 484,
				AddHP = 98,
				BaseATT = 992,
				AddATT = 138,
				BaseDEF = 97,
				AddDEF = 12,
				Luck = 40,
				Dodge = 15,
			}
		},
		
		{
			MonsterAbilityDB.MonsterAbilityDBID.R45,
			new MonsterAbilityDB
			{
				row = 47,
				Id = MonsterAbilityDB.MonsterAbilityDBID.R45,
				MonsterID = 361,
				ProfileSpriteName = "Monster Profile_BeholderRank3",
				IconSpriteName = "Monster Icon_BeholderRank3",
				MainDisplayName = "Beholder",
				RaceTypeSpriteName = "Race Type_Devil",
				AttackTypeSpriteName = "Attack Type_RangeRank3",
				Skill1ID = 101,
				Skill2ID = 0,
				Skill3ID = 0,
				BaseHP = 324,
				AddHP = 65,
				BaseATT = 414,
				AddATT = 57,
				BaseDEF = 66,
				AddDEF = 8,
				Luck = 20,
				Dodge = 20,
			}
		},
		
		{
			MonsterAbilityDB.MonsterAbilityDBID.R46,
			new MonsterAbilityDB
			{
				row = 48,
				Id = MonsterAbilityDB.MonsterAbilityDBID.R46,
				MonsterID = 362,
				ProfileSpriteName = "Monster Profile_BeholderRank3",
				IconSpriteName = "Monster Icon_BeholderRank3",
				MainDisplayName = "Beholder",
				RaceTypeSpriteName = "Race Type_Devil",
				AttackTypeSpriteName = "Attack Type_RangeRank3",
				Skill1ID = 101,
				Skill2ID = 301,
				Skill3ID = 0,
				BaseHP = 389,
				AddHP = 78,
				BaseATT = 497,
				AddATT = 69,
				BaseDEF = 79,
				AddDEF = 9,
				Luck = 25,
				Dodge = 20,
			}
		},
		
		{
			MonsterAbilityDB.MonsterAbilityDBID.R47,
			new MonsterAbilityDB
			{
				row = 49,
				Id = MonsterAbilityDB.MonsterAbilityDBID.R47,
				MonsterID = 363,
				ProfileSpriteName = "Monster Profile_BeholderRank3",
				IconSpriteName = "Monster Icon_BeholderRank3",
				MainDisplayName = "Beholder",
				RaceTypeSpriteName = "Race Type_Devil",
				AttackTypeSpriteName = "Attack Type_RangeRank3",
				Skill1ID = 102,
				Skill2ID = 302,
				Skill3ID = 0,
				BaseHP = 518,
				AddHP = 105,
				BaseATT = 662,
				AddATT = 93,
				BaseDEF = 106,
				AddDEF = 13,
				Luck = 30,
				Dodge = 25,
			}
		},
		
		{
			MonsterAbilityDB.MonsterAbilityDBID.R48,
			new MonsterAbilityDB
			{
				row = 50,
				Id = MonsterAbilityDB.MonsterAbilityDBID.R48,
				MonsterID = 364,
				ProfileSpriteName = "Monster Profile_BeholderRank3",
				IconSpriteName = "Monster Icon_BeholderRank3",
				MainDisplayName = "Beholder",
				RaceTypeSpriteName = "Race Type_Devil",
				AttackTypeSpriteName = "Attack Type_RangeRank3",
				Skill1ID = 102,
				Skill2ID = 303,
				Skill3ID = 0,
				BaseHP = 713,
				AddHP = 145,
				BaseATT = 911,
				AddATT = 128,
				BaseDEF = 145,
				AddDEF = 18,
				Luck = 35,
				Dodge = 25,
			}
		},
		
		{
			MonsterAbilityDB.MonsterAbilityDBID.R49,
			new MonsterAbilityDB
			{
				row = 51,
				Id = MonsterAbilityDB.MonsterAbilityDBID.R49,
				MonsterID = 371,
				ProfileSpriteName = "Monster Profile_GargoyleRank3",
				IconSpriteName = "Monster Icon_GargoyleRank3",
				MainDisplayName = "Gargoyle",
				RaceTypeSpriteName = "Race Type_Devil",
				AttackTypeSpriteName = "Attack Type_RangeRank2",
				Skill1ID = 101,
				Skill2ID = 0,
				Skill3ID = 0,
				BaseHP = 297,
				AddHP = 59,
				BaseATT = 380,
				AddATT = 52,
				BaseDEF = 61,
				AddDEF = 7,
				Luck = 20,
				Dodge = 20,
			}
		},
		
		{
			MonsterAbilityDB.MonsterAbilityDBID.R50,
			new MonsterAbilityDB
			{
				row = 52,
				Id = MonsterAbilityDB.MonsterAbilityDBID.R50,
				MonsterID = 372,
				ProfileSpriteName = "Monster Profile_GargoyleRank3",
				IconSpriteName = "Monster Icon_GargoyleRank3",
				MainDisplayName = "Gargoyle",
				RaceTypeSpriteName = "Race Type_Devil",
				AttackTypeSpriteName = "Attack Type_RangeRank2",
				Skill1ID = 101,
				Skill2ID = 301,
				Skill3ID = 0,
				BaseHP = 356,
				AddHP = 71,
				BaseATT = 455,
				AddATT = 63,
				BaseDEF = 73,
				AddDEF = 9,
				Luck = 25,
				Dodge = 20,
			}
		},
		
		{
			MonsterAbilityDB.MonsterAbilityDBID.R51,
			new MonsterAbilityDB
			{
				row = 53,
				Id = MonsterAbilityDB.MonsterAbilityDBID.R51,
				MonsterID = 373,
				ProfileSpriteName = "Monster Profile_GargoyleRank3",
				IconSpriteName = "Monster Icon_GargoyleRank3",
				MainDisplayName = "Gargoyle",
				RaceTypeSpriteName = "Race Type_Devil",
				AttackTypeSpriteName = "Attack Type_RangeRank2",
				Skill1ID = 102,
				Skill2ID = 302,
				Skill3ID = 0,
				BaseHP = 475,
				AddHP = 95,
				BaseATT = 607,
				AddATT = 84,
				BaseDEF = 97,
				AddDEF = 12,
				Luck = 30,
				Dodge = 25,
			}
		},
		
		{
			MonsterAbilityDB.MonsterAbilityDBID.R52,
			new MonsterAbilityDB
			{
				row = 54,
				Id = MonsterAbilityDB.MonsterAbilityDBID.R52,
				MonsterID = 374,
				ProfileSpriteName = "Monster Profile_GargoyleRank3",
				IconSpriteName = "Monster Icon_GargoyleRank3",
				MainDisplayName = "Gargoyle",
				RaceTypeSpriteName = "Race Type_Devil",
				AttackTypeSpriteName = "Attack Type_RangeRank2",
				Skill1ID = 102,
				Skill2ID = 303,
				Skill3ID = 0,
				BaseHP = 653,
				AddHP = 132,
				BaseATT = 835,
				AddATT = 117,
				BaseDEF = 133,
				AddDEF = 16,
				Luck = 35,
				Dodge = 25,
			}
		},
		
		{
			MonsterAbilityDB.MonsterAbilityDBID.R53,
			new MonsterAbilityDB
			{
				row = 55,
				Id = MonsterAbilityDB.MonsterAbilityDBID.R53,
				MonsterID = 502,
				ProfileSpriteName = "Monster Profile_GriffinRank4",
				IconSpriteName = "Monster Icon_GriffinRank4",
				MainDisplayName = "Griffin",
				RaceTypeSpriteName = "Race Type_Eagle",
				AttackTypeSpriteName = "Attack Type_AssaultRank2",
				Skill1ID = 101,
				Skill2ID = 401,
				Skill3ID = 0,
				BaseHP = 541,
				AddHP = 107,
				BaseATT = 370,
				AddATT = 51,
				BaseDEF = 112,
				AddDEF = 13,
				Luck = 15,
				Dodge = 15,
			}
		},
		
		{
			MonsterAbilityDB.MonsterAbilityDBID.R54,
			new MonsterAbilityDB
			{
				row = 56,
				Id = MonsterAbilityDB.MonsterAbilityDBID.R54,
				MonsterID = 503,
				ProfileSpriteName = "Monster Profile_GriffinRank4",
				IconSpriteName = "Monster Icon_GriffinRank4",
				MainDisplayName = "Griffin",
				RaceTypeSpriteName = "Race Type_Eagle",
				AttackTypeSpriteName = "Attack Type_AssaultRank2",
				Skill1ID = 102,
				Skill2ID = 402,
				Skill3ID = 0,
				BaseHP = 722,
				AddHP = 144,
				BaseATT = 493,
				AddATT = 69,
				BaseDEF = 150,
				AddDEF = 18,
				Luck = 20,
				Dodge = 20,
			}
		},
		
		{
			MonsterAbilityDB.MonsterAbilityDBID.R55,
			new MonsterAbilityDB
			{
				row = 57,
				Id = MonsterAbilityDB.MonsterAbilityDBID.R55,
				MonsterID = 504,
				ProfileSpriteName = "Monster Profile_GriffinRank4",
				IconSpriteName = "Monster Icon_GriffinRank4",
				MainDisplayName = "Griffin",
				RaceTypeSpriteName = "Race Type_Eagle",
				AttackTypeSpriteName = "Attack Type_AssaultRank2",
				Skill1ID = 102,
				Skill2ID = 403,
				Skill3ID = 0,
				BaseHP = 992,
				AddHP = 198,
				BaseATT = 678,
				AddATT = 96,
				BaseDEF = 206,
				AddDEF = 25,
				Luck = 25,
				Dodge = 20,
			}
		},
		
		{
			MonsterAbilityDB.MonsterAbilityDBID.R56,
			new MonsterAbilityDB
			{
				row = 58,
				Id = MonsterAbilityDB.MonsterAbilityDBID.R56,
				MonsterID = 512,
				ProfileSpriteName = "Monster Profile_DeathRank4",
				IconSpriteName = "Monster Icon_DeathRank4",
				MainDisplayName = "Death",
				RaceTypeSpriteName = "Race Type_Undead",
				AttackTypeSpriteName = "Attack Type_CasterRank1",
				Skill1ID = 101,
				Skill2ID = 501,
				Skill3ID = 0,
				BaseHP = 240,
				AddHP = 48,
				BaseATT = 492,
				AddATT = 67,
				BaseDEF = 48,
				AddDEF = 6,
				Luck = 30,
				Dodge = 10,
			}
		},
		
		{
			MonsterAbilityDB.MonsterAbilityDBID.R57,
			new MonsterAbilityDB
			{
				row = 59,
				Id = MonsterAbilityDB.MonsterAbilityDBID.R57,
				MonsterID = 513,
				ProfileSpriteName = "Monster Profile_DeathRank4",
				IconSpriteName = "Monster Icon_DeathRank4",
				MainDisplayName = "Death",
				RaceTypeSpriteName = "Race Type_Undead",
				AttackTypeSpriteName = "Attack Type_CasterRank1",
				Skill1ID = 102,
				Skill2ID = 502,
				Skill3ID = 0,
				BaseHP = 320,
				AddHP = 64,
				BaseATT = 656,
				AddATT = 90,
				BaseDEF = 64,
				AddDEF = 8,
				Luck = 35,
				Dodge = 15,
			}
		},
		
		{
			MonsterAbilityDB.MonsterAbilityDBID.R58,
			new MonsterAbilityDB
			{
				row = 60,
				Id = MonsterAbilityDB.MonsterAbilityDBID.R58,
				MonsterID = 514,
				ProfileSpriteName = "Monster Profile_DeathRank4",
				IconSpriteName = "Monster Icon_DeathRank4",
				MainDisplayName = "Death",
				RaceTypeSpriteName = "Race Type_Undead",
				AttackTypeSpriteName = "Attack Type_CasterRank1",
				Skill1ID = 102,
				Skill2ID = 503,
				Skill3ID = 0,
				BaseHP = 440,
				AddHP = 89,
				BaseATT = 902,
				AddATT = 124,
				BaseDEF = 88,
				AddDEF = 11,
				Luck = 40,
				Dodge = 15,
			}
		},
		
		{
			MonsterAbilityDB.MonsterAbilityDBID.R59,
			new MonsterAbilityDB
			{
				row = 61,
				Id = MonsterAbilityDB.MonsterAbilityDBID.R59,
				MonsterID = 522,
				ProfileSpriteName = "Monster Profile_CentaurRank4",
				IconSpriteName = "Monster Icon_CentaurRank4",
				MainDisplayName = "Centaur",
				RaceTypeSpriteName = "Race Type_HalfMan",
				AttackTypeSpriteName = "Attack Type_AssaultRank2",
				Skill1ID = 101,
				Skill2ID = 201,
				Skill3ID = 0,
				BaseHP = 541,
				AddHP = 107,
				BaseATT = 370,
				AddATT = 51,
				BaseDEF = 112,
				AddDEF = 13,
				Luck = 15,
				Dodge = 15,
			}
		},
		
		{
			MonsterAbilityDB.MonsterAbilityDBID.R60,
			new MonsterAbilityDB
			{
				row = 62,
				Id = MonsterAbilityDB.MonsterAbilityDBID.R60,
				MonsterID = 523,
				ProfileSpriteName = "Monster Profile_CentaurRank4",
				IconSpriteName = "Monster Icon_CentaurRank4",
				MainDisplayName = "Centaur",
				RaceTypeSpriteName = "Race Type_HalfMan",
				AttackTypeSpriteName = "Attack Type_AssaultRank2",
				Skill1ID = 102,
				Skill2ID = 202,
				Skill3ID = 0,
				BaseHP = 722,
				AddHP = 144,
				BaseATT = 493,
				AddATT = 69,
				BaseDEF = 150,
				AddDEF = 18,
				Luck = 20,
				Dodge = 20,
			}
		},
		
		{
			MonsterAbilityDB.MonsterAbilityDBID.R61,
			new MonsterAbilityDB
			{
				row = 63,
				Id = MonsterAbilityDB.MonsterAbilityDBID.R61,
				MonsterID = 524,
				ProfileSpriteName = "Monster Profile_CentaurRank4",
				IconSpriteName = "Monster Icon_CentaurRank4",
				MainDisplayName = "Centaur",
				RaceTypeSpriteName = "Race Type_HalfMan",
				AttackTypeSpriteName = "Attack Type_AssaultRank2",
				Skill1ID = 102,
				Skill2ID = 203,
				Skill3ID = 0,
				BaseHP = 992,
				AddHP = 198,
				BaseATT = 678,
				AddATT = 96,
				BaseDEF = 206,
				AddDEF = 25,
				Luck = 25,
				Dodge = 20,
			}
		},
		
		{
			MonsterAbilityDB.MonsterAbilityDBID.R62,
			new MonsterAbilityDB
			{
				row = 64,
				Id = MonsterAbilityDB.MonsterAbilityDBID.R62,
				MonsterID = 532,
				ProfileSpriteName = "Monster Profile_BalorRank4",
				IconSpriteName = "Monster Icon_BalorRank4",
				MainDisplayName = "Balor",
				RaceTypeSpriteName = "Race Type_Demon",
				AttackTypeSpriteName = "Attack Type_RangeRank2",
				Skill1ID = 101,
				Skill2ID = 301,
				Skill3ID = 0,
				BaseHP = 356,
				AddHP = 71,
				BaseATT = 455,
				AddATT = 63,
				BaseDEF = 73,
				AddDEF = 9,
				Luck = 25,
				Dodge = 20,
			}
		},
		
		{
			MonsterAbilityDB.MonsterAbilityDBID.R63,
			new MonsterAbilityDB
			{
				row = 65,
				Id = MonsterAbilityDB.MonsterAbilityDBID.R63,
				MonsterID = 533,
				ProfileSpriteName = "Monster Profile_BalorRank4",
				IconSpriteName = "Monster Icon_BalorRank4",
				MainDisplayName = "Balor",
				RaceTypeSpriteName = "Race Type_Demon",
				AttackTypeSpriteName = "Attack Type_RangeRank2",
				Skill1ID = 102,
				Skill2ID = 302,
				Skill3ID = 0,
				BaseHP = 475,
				AddHP = 95,
				BaseATT = 607,
				AddATT = 84,
				BaseDEF = 97,
				AddDEF = 12,
				Luck = 30,
				Dodge = 25,
			}
		},
		
		{
			MonsterAbilityDB.MonsterAbilityDBID.R64,
			new MonsterAbilityDB
			{
				row = 66,
				Id = MonsterAbilityDB.MonsterAbilityDBID.R64,
				MonsterID = 534,
				ProfileSpriteName = "Monster Profile_BalorRank4",
				IconSpriteName = "Monster Icon_BalorRank4",
				MainDisplayName = "Balor",
				RaceTypeSpriteName = "Race Type_Demon",
				AttackTypeSpriteName = "Attack Type_RangeRank2",
				Skill1ID = 102,
				Skill2ID = 303,
				Skill3ID = 0,
				BaseHP = 653,
				AddHP = 132,
				BaseATT = 835,
				AddATT = 117,
				BaseDEF = 133,
				AddDEF = 16,
				Luck = 35,
				Dodge = 25,
			}
		},
		
		{
			MonsterAbilityDB.MonsterAbilityDBID.R65,
			new MonsterAbilityDB
			{
				row = 67,
				Id = MonsterAbilityDB.MonsterAbilityDBID.R65,
				MonsterID = 542,
				ProfileSpriteName = "Monster Profile_AtroposRank4",
				IconSpriteName = "Monster Icon_AtroposRank4",
				MainDisplayName = "Atropos",
				RaceTypeSpriteName = "Race Type_Goddess",
				AttackTypeSpriteName = "Attack Type_CasterRank2",
				Skill1ID = 101,
				Skill2ID = 501,
				Skill3ID = 0,
				BaseHP = 264,
				AddHP = 53,
				BaseATT = 541,
				AddATT = 74,
				BaseDEF = 53,
				AddDEF = 6,
				Luck = 30,
				Dodge = 10,
			}
		},
		
		{
			MonsterAbilityDB.MonsterAbilityDBID.R66,
			new MonsterAbilityDB
			{
				row = 68,
				Id = MonsterAbilityDB.MonsterAbilityDBID.R66,
				MonsterID = 543,
				ProfileSpriteName = "Monster Profile_AtroposRank4",
				IconSpriteName = "Monster Icon_AtroposRank4",
				MainDisplayName = "Atropos",
				RaceTypeSpriteName = "Race Type_Goddess",
				AttackTypeSpriteName = "Attack Type_CasterRank2",
				Skill1ID = 102,
				Skill2ID = 502,
				Skill3ID = 0,
				BaseHP = 352,
				AddHP = 71,
				BaseATT = 722,
				AddATT = 100,
				BaseDEF = 70,
				AddDEF = 8,
				Luck = 35,
				Dodge = 15,
			}
		},
		
		{
			MonsterAbilityDB.MonsterAbilityDBID.R67,
			new MonsterAbilityDB
			{
				row = 69,
				Id = MonsterAbilityDB.MonsterAbilityDBID.R67,
				MonsterID = 544,
				ProfileSpriteName = "Monster Profile_AtroposRank4",
				IconSpriteName = "Monster Icon_AtroposRank4",
				MainDisplayName = "Atropos",
				RaceTypeSpriteName = "Race Type_Goddess",
				AttackTypeSpriteName = "Attack Type_CasterRank2",
				Skill1ID = 102,
				Skill2ID = 503,
				Skill3ID = 0,
				BaseHP = 484,
				AddHP = 98,
				BaseATT = 992,
				AddATT = 138,
				BaseDEF = 97,
				AddDEF = 12,
				Luck = 40,
				Dodge = 15,
			}
		},
		
		{
			MonsterAbilityDB.MonsterAbilityDBID.R68,
			new MonsterAbilityDB
			{
				row = 70,
				Id = MonsterAbilityDB.MonsterAbilityDBID.R68,
				MonsterID = 552,
				ProfileSpriteName = "Monster Profile_WyvernRank4",
				IconSpriteName = "Monster Icon_WyvernRank4",
				MainDisplayName = "Wyvern",
				RaceTypeSpriteName = "Race Type_Dragon",
				AttackTypeSpriteName = "Attack Type_AssaultRank3",
				Skill1ID = 101,
				Skill2ID = 401,
				Skill3ID = 0,
				BaseHP = 590,
				AddHP = 117,
				BaseATT = 403,
				AddATT = 56,
				BaseDEF = 122,
				AddDEF = 14,
				Luck = 15,
				Dodge = 15,
			}
		},
		
		{
			MonsterAbilityDB.MonsterAbilityDBID.R69,
			new MonsterAbilityDB
			{
				row = 71,
				Id = MonsterAbilityDB.MonsterAbilityDBID.R69,
				MonsterID = 553,
				ProfileSpriteName = "Monster Profile_WyvernRank4",
				IconSpriteName = "Monster Icon_WyvernRank4",
				MainDisplayName = "Wyvern",
				RaceTypeSpriteName = "Race Type_Dragon",
				AttackTypeSpriteName = "Attack Type_AssaultRank3",
				Skill1ID = 102,
				Skill2ID = 402,
				Skill3ID = 0,
				BaseHP = 787,
				AddHP = 157,
				BaseATT = 538,
				AddATT = 76,
				BaseDEF = 163,
				AddDEF = 19,
				Luck = 20,
				Dodge = 20,
			}
		},
		
		{
			MonsterAbilityDB.MonsterAbilityDBID.R70,
			new MonsterAbilityDB
			{
				row = 72,
				Id = MonsterAbilityDB.MonsterAbilityDBID.R70,
				MonsterID = 554,
				ProfileSpriteName = "Monster Profile_WyvernRank4",
				IconSpriteName = "Monster Icon_WyvernRank4",
				MainDisplayName = "Wyvern",
				RaceTypeSpriteName = "Race Type_Dragon",
				AttackTypeSpriteName = "Attack Type_AssaultRank3",
				Skill1ID = 102,
				Skill2ID = 403,
				Skill3ID = 0,
				BaseHP = 1082,
				AddHP = 217,
				BaseATT = 739,
				AddATT = 105,
				BaseDEF = 224,
				AddDEF = 27,
				Luck = 25,
				Dodge = 20,
			}
		},
		
		{
			MonsterAbilityDB.MonsterAbilityDBID.R71,
			new MonsterAbilityDB
			{
				row = 73,
				Id = MonsterAbilityDB.MonsterAbilityDBID.R71,
				MonsterID = 562,
				ProfileSpriteName = "Monster Profile_YetiRank4",
				IconSpriteName = "Monster Icon_YetiRank4",
				MainDisplayName = "Yeti",
				RaceTypeSpriteName = "Race Type_Element",
				AttackTypeSpriteName = "Attack Type_MeleeRank2",
				Skill1ID = 101,
				Skill2ID = 201,
				Skill3ID = 0,
				BaseHP = 634,
				AddHP = 125,
				BaseATT = 284,
				AddATT = 40,
				BaseDEF = 92,
				AddDEF = 11,
				Luck = 20,
				Dodge = 5,
			}
		},
		
		{
			MonsterAbilityDB.MonsterAbilityDBID.R72,
			new MonsterAbilityDB
			{
				row = 74,
				Id = MonsterAbilityDB.MonsterAbilityDBID.R72,
				MonsterID = 563,
				ProfileSpriteName = "Monster Profile_YetiRank4",
				IconSpriteName = "Monster Icon_YetiRank4",
				MainDisplayName = "Yeti",
				RaceTypeSpriteName = "Race Type_Element",
				AttackTypeSpriteName = "Attack Type_MeleeRank2",
				Skill1ID = 102,
				Skill2ID = 202,
				Skill3ID = 0,
				BaseHP = 845,
				AddHP = 167,
				BaseATT = 378,
				AddATT = 53,
				BaseDEF = 123,
				AddDEF = 15,
				Luck = 25,
				Dodge = 10,
			}
		},
		
		{
			MonsterAbilityDB.MonsterAbilityDBID.R73,
			new MonsterAbilityDB
			{
				row = 75,
				Id = MonsterAbilityDB.MonsterAbilityDBID.R73,
				MonsterID = 564,
				ProfileSpriteName = "Monster Profile_YetiRank4",
				IconSpriteName = "Monster Icon_YetiRank4",
				MainDisplayName = "Yeti",
				RaceTypeSpriteName = "Race Type_Element",
				AttackTypeSpriteName = "Attack Type_MeleeRank2",
				Skill1ID = 102,
				Skill2ID = 203,
				Skill3ID = 0,
				BaseHP = 1162,
				AddHP = 231,
				BaseATT = 520,
				AddATT = 74,
				BaseDEF = 169,
				AddDEF = 20,
				Luck = 30,
				Dodge = 10,
			}
		},
		
		{
			MonsterAbilityDB.MonsterAbilityDBID.R74,
			new MonsterAbilityDB
			{
				row = 76,
				Id = MonsterAbilityDB.MonsterAbilityDBID.R74,
				MonsterID = 572,
				ProfileSpriteName = "Monster Profile_CthulhuRank4",
				IconSpriteName = "Monster Icon_CthulhuRank4",
				MainDisplayName = "Cthulhu",
				RaceTypeSpriteName = "Race Type_Devil",
				AttackTypeSpriteName = "Attack Type_MeleeRank3",
				Skill1ID = 101,
				Skill2ID = 201,
				Skill3ID = 0,
				BaseHP = 691,
				AddHP = 137,
				BaseATT = 310,
				AddATT = 44,
				BaseDEF = 101,
				AddDEF = 12,
				Luck = 20,
				Dodge = 5,
			}
		},
		
		{
			MonsterAbilityDB.MonsterAbilityDBID.R75,
			new MonsterAbilityDB
			{
				row = 77,
				Id = MonsterAbilityDB.MonsterAbilityDBID.R75,
				MonsterID = 573,
				ProfileSpriteName = "Monster Profile_CthulhuRank4",
				IconSpriteName = "Monster Icon_CthulhuRank4",
				MainDisplayName = "Cthulhu",
				RaceTypeSpriteName = "Race Type_Devil",
				AttackTypeSpriteName = "Attack Type_MeleeRank3",
				Skill1ID = 102,
				Skill2ID = 202,
				Skill3ID = 0,
				BaseHP = 922,
				AddHP = 183,
				BaseATT = 413,
				AddATT = 59,
				BaseDEF = 134,
				AddDEF = 16,
				Luck = 25,
				Dodge = 10,
			}
		},
		
		{
			MonsterAbilityDB.MonsterAbilityDBID.R76,
			new MonsterAbilityDB
			{
				row = 78,
				Id = MonsterAbilityDB.MonsterAbilityDBID.R76,
				MonsterID = 574,
				ProfileSpriteName = "Monster Profile_CthulhuRank4",
				IconSpriteName = "Monster Icon_CthulhuRank4",
				MainDisplayName = "Cthulhu",
				RaceTypeSpriteName = "Race Type_Devil",
				AttackTypeSpriteName = "Attack Type_MeleeRank3",
				Skill1ID = 102,
				Skill2ID = 203,
				Skill3ID = 0,
				BaseHP = 1267,
				AddHP = 253,
				BaseATT = 568,
				AddATT = 81,
				BaseDEF = 185,
				AddDEF = 22,
				Luck = 30,
				Dodge = 10,
			}
		},
		
		{
			MonsterAbilityDB.MonsterAbilityDBID.R77,
			new MonsterAbilityDB
			{
				row = 79,
				Id = MonsterAbilityDB.MonsterAbilityDBID.R77,
				MonsterID = 582,
				ProfileSpriteName = "Monster Profile_ArachneRank4",
				IconSpriteName = "Monster Icon_ArachneRank4",
				MainDisplayName = "Arachne",
				RaceTypeSpriteName = "Race Type_HalfMan",
				AttackTypeSpriteName = "Attack Type_AssaultRank2",
				Skill1ID = 101,
				Skill2ID = 401,
				Skill3ID = 0,
				BaseHP = 541,
				AddHP = 107,
				BaseATT = 370,
				AddATT = 51,
				BaseDEF = 112,
				AddDEF = 13,
				Luck = 15,
				Dodge = 15,
			}
		},
		
		{
			MonsterAbilityDB.MonsterAbilityDBID.R78,
			new MonsterAbilityDB
			{
				row = 80,
				Id = MonsterAbilityDB.MonsterAbilityDBID.R78,
				MonsterID = 583,
				ProfileSpriteName = "Monster Profile_ArachneRank4",
				IconSpriteName = "Monster Icon_ArachneRank4",
				MainDisplayName = "Arachne",
				RaceTypeSpriteName = "Race Type_HalfMan",
				AttackTypeSpriteName = "Attack Type_AssaultRank2",
				Skill1ID = 102,
				Skill2ID = 402,
				Skill3ID = 0,
				BaseHP = 722,
				AddHP = 144,
				BaseATT = 493,
				AddATT = 69,
				BaseDEF = 150,
				AddDEF = 18,
				Luck = 20,
				Dodge = 20,
			}
		},
		
		{
			MonsterAbilityDB.MonsterAbilityDBID.R79,
			new MonsterAbilityDB
			{
				row = 81,
				Id = MonsterAbilityDB.MonsterAbilityDBID.R79,
				MonsterID = 584,
				ProfileSpriteName = "Monster Profile_ArachneRank4",
				IconSpriteName = "Monster Icon_ArachneRank4",
				MainDisplayName = "Arachne",
				RaceTypeSpriteName = "Race Type_HalfMan",
				AttackTypeSpriteName = "Attack Type_AssaultRank2",
				Skill1ID = 102,
				Skill2ID = 403,
				Skill3ID = 0,
				BaseHP = 992,
				AddHP = 198,
				BaseATT = 678,
				AddATT = 96,
				BaseDEF = 206,
				AddDEF = 25,
				Luck = 25,
				Dodge = 20,
			}
		},
		
		{
			MonsterAbilityDB.MonsterAbilityDBID.R80,
			new MonsterAbilityDB
			{
				row = 82,
				Id = MonsterAbilityDB.MonsterAbilityDBID.R80,
				MonsterID = 592,
				ProfileSpriteName = "Monster Profile_Mage-SharkRank4",
				IconSpriteName = "Monster Icon_Mage-SharkRank4",
				MainDisplayName = "Mage-Shark",
				RaceTypeSpriteName = "Race Type_Alchemy",
				AttackTypeSpriteName = "Attack Type_MeleeRank2",
				Skill1ID = 101,
				Skill2ID = 201,
				Skill3ID = 0,
				BaseHP = 634,
				AddHP = 125,
				BaseATT = 284,
				AddATT = 40,
				BaseDEF = 92,
				AddDEF = 11,
				Luck = 20,
				Dodge = 5,
			}
		},
		
		{
			MonsterAbilityDB.MonsterAbilityDBID.R81,
			new MonsterAbilityDB
			{
				row = 83,
				Id = MonsterAbilityDB.MonsterAbilityDBID.R81,
				MonsterID = 593,
				ProfileSpriteName = "Monster Profile_Mage-SharkRank4",
				IconSpriteName = "Monster Icon_Mage-SharkRank4",
				MainDisplayName = "Mage-Shark",
				RaceTypeSpriteName = "Race Type_Alchemy",
				AttackTypeSpriteName = "Attack Type_MeleeRank2",
				Skill1ID = 102,
				Skill2ID = 202,
				Skill3ID = 0,
				BaseHP = 845,
				AddHP = 167,
				BaseATT = 378,
				AddATT = 53,
				BaseDEF = 123,
				AddDEF = 15,
				Luck = 25,
				Dodge = 10,
			}
		},
		
		{
			MonsterAbilityDB.MonsterAbilityDBID.R82,
			new MonsterAbilityDB
			{
				row = 84,
				Id = MonsterAbilityDB.MonsterAbilityDBID.R82,
				MonsterID = 594,
				ProfileSpriteName = "Monster Profile_Mage-SharkRank4",
				IconSpriteName = "Monster Icon_Mage-SharkRank4",
				MainDisplayName = "Mage-Shark",
				RaceTypeSpriteName = "Race Type_Alchemy",
				AttackTypeSpriteName = "Attack Type_MeleeRank2",
				Skill1ID = 102,
				Skill2ID = 203,
				Skill3ID = 0,
				BaseHP = 1162,
				AddHP = 231,
				BaseATT = 520,
				AddATT = 74,
				BaseDEF = 169,
				AddDEF = 20,
				Luck = 30,
				Dodge = 10,
			}
		},
		
		{
			MonsterAbilityDB.MonsterAbilityDBID.R83,
			new MonsterAbilityDB
			{
				row = 85,
				Id = MonsterAbilityDB.MonsterAbilityDBID.R83,
				MonsterID = 602,
				ProfileSpriteName = "Monster Profile_Mage-RhinoRank4",
				IconSpriteName = "Monster Icon_Mage-RhinoRank4",
				MainDisplayName = "Mage-Rhino",
				RaceTypeSpriteName = "Race Type_Alchemy",
				AttackTypeSpriteName = "Attack Type_AssaultRank3",
				Skill1ID = 101,
				Skill2ID = 401,
				Skill3ID = 0,
				BaseHP = 590,
				AddHP = 117,
				BaseATT = 403,
				AddATT = 56,
				BaseDEF = 122,
				AddDEF = 14,
				Luck = 15,
				Dodge = 15,
			}
		},
		
		{
			MonsterAbilityDB.MonsterAbilityDBID.R84,
			new MonsterAbilityDB
			{
				row = 86,
				Id = MonsterAbilityDB.MonsterAbilityDBID.R84,
				MonsterID = 603,
				ProfileSpriteName = "Monster Profile_Mage-RhinoRank4",
				IconSpriteName = "Monster Icon_Mage-RhinoRank4",
				MainDisplayName = "Mage-Rhino",
				RaceTypeSpriteName = "Race Type_Alchemy",
				AttackTypeSpriteName = "Attack Type_AssaultRank3",
				Skill1ID = 102,
				Skill2ID = 402,
				Skill3ID = 0,
				BaseHP = 787,
				AddHP = 157,
				BaseATT = 538,
				AddATT = 76,
				BaseDEF = 163,
				AddDEF = 19,
				Luck = 20,
				Dodge = 20,
			}
		},
		
		{
			MonsterAbilityDB.MonsterAbilityDBID.R85,
			new MonsterAbilityDB
			{
				row = 87,
				Id = MonsterAbilityDB.MonsterAbilityDBID.R85,
				MonsterID = 604,
				ProfileSpriteName = "Monster Profile_Mage-RhinoRank4",
				IconSpriteName = "Monster Icon_Mage-RhinoRank4",
				MainDisplayName = "Mage-Rhino",
				RaceTypeSpriteName = "Race Type_Alchemy",
				AttackTypeSpriteName = "Attack Type_AssaultRank3",
				Skill1ID = 102,
				Skill2ID = 403,
				Skill3ID = 0,
				BaseHP = 1082,
				AddHP = 217,
				BaseATT = 739,
				AddATT = 105,
				BaseDEF = 224,
				AddDEF = 27,
				Luck = 25,
				Dodge = 20,
			}
		},
		
		{
			MonsterAbilityDB.MonsterAbilityDBID.R86,
			new MonsterAbilityDB
			{
				row = 88,
				Id = MonsterAbilityDB.MonsterAbilityDBID.R86,
				MonsterID = 805,
				ProfileSpriteName = "Monster Profile_AthenaRank5",
				IconSpriteName = "Monster Icon_AthenaRank5",
				MainDisplayName = "Athena",
				RaceTypeSpriteName = "Race Type_Goddess",
				AttackTypeSpriteName = "Attack Type_CasterRank2",
				Skill1ID = 103,
				Skill2ID = 503,
				Skill3ID = 601,
				BaseHP = 660,
				AddHP = 135,
				BaseATT = 1353,
				AddATT = 189,
				BaseDEF = 132,
				AddDEF = 16,
				Luck = 45,
				Dodge = 20,
			}
		},
		
		{
			MonsterAbilityDB.MonsterAbilityDBID.R87,
			new MonsterAbilityDB
			{
				row = 89,
				Id = MonsterAbilityDB.MonsterAbilityDBID.R87,
				MonsterID = 815,
				ProfileSpriteName = "Monster Profile_TiamatRank5",
				IconSpriteName = "Monster Icon_TiamatRank5",
				MainDisplayName = "Tiamat",
				RaceTypeSpriteName = "Race Type_Dragon",
				AttackTypeSpriteName = "Attack Type_AssaultRank3",
				Skill1ID = 103,
				Skill2ID = 403,
				Skill3ID = 611,
				BaseHP = 1476,
				AddHP = 298,
				BaseATT = 1008,
				AddATT = 144,
				BaseDEF = 306,
				AddDEF = 37,
				Luck = 30,
				Dodge = 25,
			}
		},
		
		{
			MonsterAbilityDB.MonsterAbilityDBID.R88,
			new MonsterAbilityDB
			{
				row = 90,
				Id = MonsterAbilityDB.MonsterAbilityDBID.R88,
				MonsterID = 825,
				ProfileSpriteName = "Monster Profile_SeraphimRank5",
				IconSpriteName = "Monster Icon_SeraphimRank5",
				MainDisplayName = "Seraphim",
				RaceTypeSpriteName = "Race Type_Angel",
				AttackTypeSpriteName = "Attack Type_CasterRank3",
				Skill1ID = 103,
				Skill2ID = 503,
				Skill3ID = 621,
				BaseHP = 720,
				AddHP = 148,
				BaseATT = 1476,
				AddATT = 208,
				BaseDEF = 144,
				AddDEF = 18,
				Luck = 45,
				Dodge = 20,
			}
		},
		
		{
			MonsterAbilityDB.MonsterAbilityDBID.R89,
			new MonsterAbilityDB
			{
				row = 91,
				Id = MonsterAbilityDB.MonsterAbilityDBID.R89,
				MonsterID = 835,
				ProfileSpriteName = "Monster Profile_GirtasRank5",
				IconSpriteName = "Monster Icon_GirtasRank5",
				MainDisplayName = "Girtas",
				RaceTypeSpriteName = "Race Type_Demon",
				AttackTypeSpriteName = "Attack Type_MeleeRank3",
				Skill1ID = 103,
				Skill2ID = 203,
				Skill3ID = 631,
				BaseHP = 1728,
				AddHP = 347,
				BaseATT = 774,
				AddATT = 111,
				BaseDEF = 252,
				AddDEF = 31,
				Luck = 35,
				Dodge = 15,
			}
		},
		
		{
			MonsterAbilityDB.MonsterAbilityDBID.R90,
			new MonsterAbilityDB
			{
				row = 92,
				Id = MonsterAbilityDB.MonsterAbilityDBID.R90,
				MonsterID = 845,
				ProfileSpriteName = "Monster Profile_Mage-DragonRank5",
				IconSpriteName = "Monster Icon_Mage-DragonRank5",
				MainDisplayName = "Mage-Dragon",
				RaceTypeSpriteName = "Race Type_Alchemy",
				AttackTypeSpriteName = "Attack Type_RangeRank3",
				Skill1ID = 103,
				Skill2ID = 303,
				Skill3ID = 641,
				BaseHP = 972,
				AddHP = 198,
				BaseATT = 1242,
				AddATT = 176,
				BaseDEF = 198,
				AddDEF = 24,
				Luck = 40,
				Dodge = 30,
			}
		},
	};
	
	/// <summary>
	/// Looks the ID up in the shared table and returns either the stored record or null. Callers
	/// must handle null, because the enum parameter can carry any int value, not only declared
	/// members.
	/// </summary>
	public static MonsterAbilityDB Get(
		MonsterAbilityDBID	index)
	{
		// The dictionary indexer throws KeyNotFoundException for a missing key. Testing
		// ContainsKey first turns that case into the null return below, at the cost of a second
		// hash lookup for keys that are present.
		if (MonsterAbilityDB._db.ContainsKey(index) == true)
		{
			// Returns the stored reference itself. Changes a caller makes to it, or a later Update
			// makes, are visible through every other reference to the same record.
			return MonsterAbilityDB._db[index];
		}
		// Reached for any value with no dictionary entry. This includes undeclared values such as
		// 2600, and declared members whose entry was removed through db.
		return null;
	}
	
	/// <summary>
	/// Lets callers pass a raw integer key, for example one held as an int outside this class.
	/// </summary>
	public static MonsterAbilityDB Get(
		Int32	index)
	{
		// The cast does not check the value. Get(2595) becomes R5 and returns the Lamia record
		// with MonsterID 111. Get(111) and Get(-1) both miss and return null, since MonsterID
		// values are not keys.
		return MonsterAbilityDB.Get((MonsterAbilityDBID)index);
	}
	
	/// <summary>
	/// Refreshes the whole table from cell data keyed by row number. Each list holds one row's
	/// cells as strings, indexed by column. Each record reads only the row whose number it carries,
	/// so extra rows in data are ignored and absent rows change nothing.
	/// </summary>
	public static void Update(
		Dictionary<uint, List<string>>	data)
	{
		// The loop body changes only the records' fields, never the dictionary's keys or entries,
		// so the enumeration stays valid. Adding or removing entries while this loop runs would
		// make the dictionary enumerator throw InvalidOperationException.
		foreach (KeyValuePair<MonsterAbilityDB.MonsterAbilityDBID, MonsterAbilityDB> node in MonsterAbilityDB._db)
		{
			// An exception from UpdateValues, such as a parse failure, ends the loop. Records
			// visited earlier keep their new values, the failing record keeps whatever fields it
			// had already assigned, and the rest keep their old values. Which records count as
			// "earlier" depends on the dictionary's enumeration order.
			node.Value.UpdateValues(data);
		}
	}
	
	/// <summary>
	/// A static iterator, so nothing runs until the caller starts iterating, as in foreach (var id
	/// in MonsterAbilityDB.GetEnumerator()). It reads the enum type, not _db. Entries added or
	/// removed through db do not change what it yields.
	/// </summary>
	public static IEnumerable<MonsterAbilityDB.MonsterAbilityDBID> GetEnumerator()
	{
		// Enum.GetValues returns the members sorted by value, so iteration starts at R1 (2591) and
		// ends at R90 (80617). It yields every declared member whether or not _db holds an entry
		// for it.
		foreach (MonsterAbilityDB.MonsterAbilityDBID k in Enum.GetValues(typeof(MonsterAbilityDB.MonsterAbilityDBID)))
		{
			// Each yielded ID can be passed to Get. With the built-in table, all 90 IDs find a
			// record.
			yield return k;
		}
	}
	
	/// <summary>
	/// Picks a record with equal odds for each key currently in _db. It draws from
	/// UnityEngine.Random, so its results follow that generator's shared state and seed.
	/// </summary>
	public static MonsterAbilityDB GetRandom()
	{
		// The int overload of Random.Range excludes its upper bound, so with 90 keys the index
		// runs from 0 to 89. The record an index selects follows the order of Keys.ToArray(), not
		// the R numbering. Keys.ToArray() allocates a fresh array on every call. If _db were
		// empty, Range(0, 0) would return 0 and indexing the empty array would throw
		// IndexOutOfRangeException.
		MonsterAbilityDB.MonsterAbilityDBID	index = MonsterAbilityDB._db.Keys.ToArray()[UnityEngine.Random.Range(0, MonsterAbilityDB._db.Keys.Count())];
		// The key was just read from _db, so this lookup finds it unless the dictionary changes
		// between the two steps. The result is the same shared instance that Get returns.
		return MonsterAbilityDB.Get(index);
	}
	
	/// <summary>
	/// Returns the live dictionary, not a copy. Entries added, removed or replaced through it
	/// change what Get, GetRandom and Update see, but do not change GetEnumerator.
	/// </summary>
	public static Dictionary<MonsterAbilityDB.MonsterAbilityDBID, MonsterAbilityDB> db {get{return MonsterAbilityDB._db;}}
	
	/// <summary>
	/// Overwrites this record's fields, except Id and row, from the cell list stored under its row
	/// number. The list must have at least 18 elements, because indices 1 to 17 are read; a shorter
	/// list throws ArgumentOutOfRangeException partway through. Element 0 is never read.
	/// </summary>
	public override void UpdateValues(
		Dictionary<uint, List<string>>	data)
	{
		// When the row is absent, the record keeps its current values and no exception is raised.
		// For example, a data map holding only row 3 updates R1 and leaves the other 89 records as
		// they were.
		if (data.ContainsKey(this.row) == false) return;
		
		// Int32.Parse uses the current culture and accepts surrounding whitespace and a leading
		// sign. So "101" and " 101 " both give 101. An empty string or "101.0" throws
		// FormatException, a null cell throws ArgumentNullException, and "3000000000" throws
		// OverflowException.
		this.MonsterID							= Int32.Parse(data[this.row][1]);
		// Columns 2 to 6 are copied as strings without trimming, parsing or checks. An empty cell
		// therefore replaces the sprite name with an empty string.
		this.ProfileSpriteName					= data[this.row][2];
		this.IconSpriteName						= data[this.row][3];
		// Column 4 is copied the same way. Since display names are not unique, a changed spelling
		// here affects only this record, not others that share the same name.
		this.MainDisplayName					= data[this.row][4];
		this.RaceTypeSpriteName					= data[this.row][5];
		this.AttackTypeSpriteName				= data[this.row][6];
		// Skill columns 7 to 9 must hold integer text even when the value is zero. The cell must
		// read "0"; an empty cell throws FormatException.
		this.Skill1ID							= Int32.Parse(data[this.row][7]);
		this.Skill2ID							= Int32.Parse(data[this.row][8]);
		this.Skill3ID							= Int32.Parse(data[this.row][9]);
		// If this parse fails, fields from columns 1 to 9 have already been overwritten, while the
		// stats keep their old values. This leaves the record half updated, because assignment
		// runs strictly in column order.
		this.BaseHP								= Int32.Parse(data[this.row][10]);
		this.AddHP								= Int32.Parse(data[this.row][11]);
		this.BaseATT							= Int32.Parse(data[this.row][12]);
		this.AddATT								= Int32.Parse(data[this.row][13]);
		this.BaseDEF							= Int32.Parse(data[this.row][14]);
		this.AddDEF								= Int32.Parse(data[this.row][15]);
		this.Luck								= Int32.Parse(data[this.row][16]);
		// Column 17 is the highest index read, which is why each row list needs at least 18
		// elements. Any cells after index 17 are ignored.
		this.Dodge								= Int32.Parse(data[this.row][17]);
	}
}
