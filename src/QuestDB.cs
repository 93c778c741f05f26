/*
 * Holds a fixed table of quest step records, one QuestDB instance per QuestDBID key, built into
 * the static _db dictionary the first time the type is used. Callers look records up with Get,
 * either by enum or by raw int. They can also pick one with GetRandom, list the declared keys with
 * GetEnumerator, or reach the dictionary itself through db. Update walks the dictionary and lets
 * each record overwrite its own properties from a row-keyed map of string columns, matched through
 * the record's inherited row value. The compiled-in literals therefore act as defaults until sheet
 * data is applied. Lookups and updates share the same instances, so a completed Update shows in
 * every Get made after it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
/// <summary>
/// Serves as both a record type and its own static registry. The instance properties carry one
/// quest step, while the static members own the single shared collection of those instances. It
/// derives from GoogleDBTable, whose row member is set by the initializer below and read by
/// UpdateValues; the override further down is this class's side of that contract. Within this
/// class, instances are created only in the _db initializer. The set of records therefore stays as
/// written there unless a caller changes the dictionary through db.
/// </summary>
public class QuestDB : GoogleDBTable
{
	/// <summary>
	/// Names the sheet the literals below came from. It is public static metadata; Get, Update,
	/// GetRandom and UpdateValues do not read it, so changing it alters no lookup or parse.
	/// </summary>
	public static string SourceDatabase = "Server(Client) - Quests";
	/// <summary>
	/// A DateTime built from a raw tick count through the DateTime(long) constructor, which
	/// produces DateTimeKind.Unspecified. Like SourceDatabase, it is metadata and takes no part in
	/// lookup, random selection or parsing.
	/// </summary>
	public static DateTime ImportDate = new DateTime(635536890571767000);
	/// <summary>
	/// Keys of the table, with underlying type int. The values are declared explicitly and are not
	/// contiguous: they rise in runs of consecutive numbers with gaps between the runs, so most
	/// ints cast to QuestDBID are undefined values. Because the values rise with the number in each
	/// name, Enum.GetValues in GetEnumerator yields R1 through R219 in name order. A key's value is
	/// never the row number, QuestID or Step of the record it keys; those are properties of the
	/// record itself.
	/// </summary>
	public enum QuestDBID : int
	{
		/// <summary>
		/// First key. Its record sits at row 3 and opens QuestID 10 at Step 0, with Questvalue 50
		/// and one reward. Row numbers in _db run two ahead of the number in the name, so Rn maps
		/// to row n + 2: R1 to 3, R2 to 4, up to R219 at 221. If a key is inserted mid-table
		/// without shifting the later rows, two records could point at the same sheet row and
		/// UpdateValues would fill both from it.
		/// </summary>
		R1 = 2591,
		/// <summary>
		/// Value 2592, one above R1, inside the first run of consecutive values. Its record is
		/// QuestID 10, Step 1, NextStep 2, so NextStep names the Step of the next record in the
		/// chain, not a key or a row.
		/// </summary>
		R2 = 2592,
		R3 = 2593,
		R4 = 2594,
		R5 = 2595,
		R6 = 2596,
		R7 = 2597,
		R8 = 2598,
		/// <summary>
		/// Ends the first run of consecutive values, 2591 through 2599, and holds the last QuestID
		/// 10 record. Across steps 0 through 8 under R1 to R9, Questvalue rises from 50 to 66000.
		/// Each of those steps pays one reward, and from R6 onward the first reward ID repeats as
		/// 805.
		/// </summary>
		R9 = 2599,
		/// <summary>
		/// The value jumps from 2599 to 80369 here, so Get(2600) through Get(80368) return null.
		/// The record at row 12, Step 9, has Enable 0, Questvalue 0, "None" in both text fields and
		/// zero in all four reward fields.
		/// </summary>
		R10 = 80369,
		/// <summary>
		/// Opens QuestID 11, which runs from R11 to R23 over steps 0 through 12. In this chain,
		/// Questvalue equals the count written in Description: 11 here, then 77, 399 and so on up
		/// to 46662. The two are separate fields, though, and editing one does not change the
		/// other.
		/// </summary>
		R11 = 80370,
		/// <summary>
		/// Rewards in QuestID 11 alternate by step. Even steps pay one reward, 22310, with
		/// Reward2ID 0. Odd steps pay 28110 plus a second reward: 103 at this step, then 333, 514,
		/// and 805 from step 7 on.
		/// </summary>
		R12 = 80371,
		R13 = 80372,
		/// <summary>
		/// Step 3 of QuestID 11 gives 28110 x2 plus 333 x1. The first-reward amounts on odd steps
		/// go 1, 2, 4, 6, 6, 6, while on even steps 22310 goes 1, 3, 6, 10, 15, 20.
		/// </summary>
		R14 = 80373,
		R15 = 80374,
		R16 = 80375,
		R17 = 80376,
		R18 = 80377,
		R19 = 80378,
		/// <summary>
		/// Between R10 and R99, values step by one inside a run of ten and jump by 22 between runs,
		/// as 80378 to 80400 here. Each run therefore starts 31 above the previous one: 80369,
		/// 80400, 80431, and so on up to 80617.
		/// </summary>
		R20 = 80400,
		R21 = 80401,
		R22 = 80402,
		/// <summary>
		/// Closing record of QuestID 11, at Step 12 with NextStep 13: Enable 0, Questvalue 0,
		/// "None" texts and no rewards. QuestIDs 11 through 21 and QuestID 99 each end with a
		/// record of this shape, and none of those chains holds a record whose Step equals that
		/// closing NextStep.
		/// </summary>
		R23 = 80403,
		/// <summary>
		/// Opens QuestID 12, R24 to R35 over steps 0 through 11. Questvalue climbs 5, 10, 20, then
		/// by tens to 100. Each enabled step pays a single reward of ID 91000, whose amount rises
		/// from 500 to 500000.
		/// </summary>
		R24 = 80404,
		R25 = 80405,
		R26 = 80406,
		R27 = 80407,
		R28 = 80408,
		R29 = 80409,
		/// <summary>
		/// Step 6 of QuestID 12, Questvalue 60, paying 80000 of reward 91000. Reward2ID and
		/// Reward2Amount are 0 throughout this chain.
		/// </summary>
		R30 = 80431,
		R31 = 80432,
		R32 = 80433,
		R33 = 80434,
		R34 = 80435,
		/// <summary>
		/// Closing record of QuestID 12 at Step 11, with the same Enable 0, "None" and zero-reward
		/// shape as R23.
		/// </summary>
		R35 = 80436,
		/// <summary>
		/// Opens QuestID 13, R36 to R49 over steps 0 through 13. Its thirteen enabled steps raise
		/// Questvalue from 1100 to 82000 and pay reward ID 99999 in amounts from 15 to 160, with no
		/// second reward.
		/// </summary>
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
		/// <summary>
		/// Closing record of QuestID 13 at Step 13, NextStep 14.
		/// </summary>
		R49 = 80471,
		/// <summary>
		/// Opens QuestID 14, R50 to R61 over steps 0 through 11. Questvalue goes 10, 15, 20, then
		/// by tens to 100, and each enabled step pays reward ID 99999 in amounts from 20 up to 160.
		/// </summary>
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
		/// <summary>
		/// Closing record of QuestID 14 at Step 11.
		/// </summary>
		R61 = 80525,
		/// <summary>
		/// Opens QuestID 15, 22 records from R62 to R83 over steps 0 through 21. Questvalue runs 3,
		/// 5, 10, then 30 through 200 in tens, and reward ID 91000 grows from 300 to 1400000. That
		/// amount still fits the int property holding it, since Int32 tops out at 2147483647.
		/// </summary>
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
		/// <summary>
		/// Step 12 of QuestID 15, Questvalue 120, paying 400000. From step 10 to step 17 the amount
		/// rises by 100000 per step, and after that by 200000, reaching 1400000 at step 20.
		/// </summary>
		R74 = 80559,
		R75 = 80560,
		R76 = 80561,
		R77 = 80562,
		R78 = 80563,
		R79 = 80564,
		R80 = 80586,
		R81 = 80587,
		R82 = 80588,
		/// <summary>
		/// Closing record of QuestID 15 at Step 21.
		/// </summary>
		R83 = 80589,
		/// <summary>
		/// Opens QuestID 16, R84 to R98 over steps 0 through 14. Questvalue goes from 2 through 15
		/// by one, and reward ID 99999 rises from 5 to 330.
		/// </summary>
		R84 = 80590,
		R85 = 80591,
		R86 = 80592,
		R87 = 80593,
		R88 = 80594,
		R89 = 80595,
		R90 = 80617,
		R91 = 80618,
		R92 = 80619,
		R93 = 80620,
		R94 = 80621,
		R95 = 80622,
		R96 = 80623,
		R97 = 80624,
		/// <summary>
		/// Closing record of QuestID 16 at Step 14.
		/// </summary>
		R98 = 80625,
		/// <summary>
		/// Opens QuestID 17, the longest chain in the table at 25 records, R99 to R123 over steps 0
		/// through 24. Each enabled step pays two rewards of amount 1, with both IDs changing from
		/// step to step. Questvalue climbs 1 through 10 by one, then in widening steps (12, 14, ...
		/// 45, 50) up to 56.
		/// </summary>
		R99 = 80626,
		/// <summary>
		/// The value jumps from 80626 to 2491487 at R100. From here to R199, the earlier pattern
		/// resumes: runs of ten consecutive values whose starts are 31 apart (2491487, 2491518, ...
		/// 2491766). These values sit well within int range, so the int overload of Get casts them
		/// unchanged.
		/// </summary>
		R100 = 2491487,
		R101 = 2491488,
		R102 = 2491489,
		R103 = 2491490,
		R104 = 2491491,
		R105 = 2491492,
		R106 = 2491493,
		R107 = 2491494,
		R108 = 2491495,
		R109 = 2491496,
		/// <summary>
		/// Step 11 of QuestID 17, Questvalue 14. Its second reward, 13211, is the first reward of
		/// R103, and this reuse of earlier first-reward IDs as later second-reward IDs runs through
		/// the chain.
		/// </summary>
		R110 = 2491518,
		R111 = 2491519,
		R112 = 2491520,
		R113 = 2491521,
		R114 = 2491522,
		R115 = 2491523,
		R116 = 2491524,
		R117 = 2491525,
		R118 = 2491526,
		R119 = 2491527,
		R120 = 2491549,
		R121 = 2491550,
		R122 = 2491551,
		/// <summary>
		/// Closing record of QuestID 17 at Step 24.
		/// </summary>
		R123 = 2491552,
		/// <summary>
		/// Opens QuestID 18, R124 to R140 over steps 0 through 16. Questvalue counts up by one from
		/// 1 to 16, and each enabled step pays two rewards of amount 1. Its reward pairs repeat
		/// ones from QuestID 17; for example, 14111 with 13112 here is the same pair as at R107.
		/// </summary>
		R124 = 2491553,
		R125 = 2491554,
		R126 = 2491555,
		R127 = 2491556,
		R128 = 2491557,
		R129 = 2491558,
		R130 = 2491580,
		R131 = 2491581,
		R132 = 2491582,
		R133 = 2491583,
		R134 = 2491584,
		R135 = 2491585,
		R136 = 2491586,
		R137 = 2491587,
		R138 = 2491588,
		R139 = 2491589,
		/// <summary>
		/// Closing record of QuestID 18 at Step 16.
		/// </summary>
		R140 = 2491611,
		/// <summary>
		/// Opens the enabled QuestID 19 records, R141 to R147 over steps 0 through 6. Questvalue
		/// goes 1, 5, 10, 60, 100, 200, and reward ID 99999 pays from 5 up to 100.
		/// </summary>
		R141 = 2491612,
		R142 = 2491613,
		R143 = 2491614,
		R144 = 2491615,
		R145 = 2491616,
		R146 = 2491617,
		/// <summary>
		/// Closing record of QuestID 19 at Step 6, NextStep 7.
		/// </summary>
		R147 = 2491618,
		/// <summary>
		/// Opens QuestID 20, R148 to R164 over steps 0 through 16. Questvalue rises from 10 to
		/// 4800, and reward ID 99999 pays from 5 up to 200.
		/// </summary>
		R148 = 2491619,
		R149 = 2491620,
		R150 = 2491642,
		R151 = 2491643,
		R152 = 2491644,
		R153 = 2491645,
		R154 = 2491646,
		R155 = 2491647,
		R156 = 2491648,
		R157 = 2491649,
		R158 = 2491650,
		R159 = 2491651,
		R160 = 2491673,
		R161 = 2491674,
		R162 = 2491675,
		R163 = 2491676,
		/// <summary>
		/// Closing record of QuestID 20 at Step 16.
		/// </summary>
		R164 = 2491677,
		/// <summary>
		/// Opens QuestID 21, R165 to R185 over steps 0 through 20, with Questvalue counting 6
		/// through 25 by one. Rewards alternate. Even steps pay ID 91000, doubling each time: 1000,
		/// 2000, 4000, up to 512000 at step 18. Odd steps pay ID 28110 in amounts 1, 2, 2, 3, 3, 3,
		/// 4, 4, 4, 4.
		/// </summary>
		R165 = 2491678,
		R166 = 2491679,
		R167 = 2491680,
		R168 = 2491681,
		R169 = 2491682,
		R170 = 2491704,
		R171 = 2491705,
		R172 = 2491706,
		R173 = 2491707,
		R174 = 2491708,
		R175 = 2491709,
		R176 = 2491710,
		R177 = 2491711,
		R178 = 2491712,
		R179 = 2491713,
		R180 = 2491735,
		R181 = 2491736,
		R182 = 2491737,
		R183 = 2491738,
		R184 = 2491739,
		/// <summary>
		/// Closing record of QuestID 21 at Step 20.
		/// </summary>
		R185 = 2491740,
		/// <summary>
		/// Opens the two-record chains, QuestIDs 60 through 71 under R186 to R209. In each pair,
		/// Step 0 has NextStep 1 and Step 1 has NextStep 0, so following NextStep from either
		/// record cycles between the two and never reaches a closing record. Both records of a pair
		/// carry the same Questvalue, texts and rewards.
		/// </summary>
		R186 = 2491741,
		/// <summary>
		/// Step 1 of QuestID 60, whose NextStep 0 points back to R186. Apart from Step, NextStep,
		/// row and Id, its fields match R186, so changing one of the pair in the sheet without the
		/// other makes the two steps differ.
		/// </summary>
		R187 = 2491742,
		R188 = 2491743,
		R189 = 2491744,
		R190 = 2491766,
		R191 = 2491767,
		R192 = 2491768,
		R193 = 2491769,
		R194 = 2491770,
		R195 = 2491771,
		R196 = 2491772,
		R197 = 2491773,
		R198 = 2491774,
		R199 = 2491775,
		/// <summary>
		/// The value jumps from 2491775 to 2492448 here. R200 through R219 form two more runs of
		/// ten consecutive values, starting at 2492448 and 2492479.
		/// </summary>
		R200 = 2492448,
		R201 = 2492449,
		R202 = 2492450,
		R203 = 2492451,
		R204 = 2492452,
		R205 = 2492453,
		R206 = 2492454,
		R207 = 2492455,
		R208 = 2492456,
		/// <summary>
		/// Last record of the two-step chains: QuestID 71, Step 1, NextStep 0. Questvalue in these
		/// pairs is 10, except QuestID 69, which uses 15.
		/// </summary>
		R209 = 2492457,
		/// <summary>
		/// Opens QuestID 99, R210 to R219 over steps 0 through 9. Questvalue grows by a factor of
		/// ten from 1 to 100000000, and Reward1Amount equals Questvalue at each enabled step.
		/// Description is "None" even on the enabled records here, so within this chain only Enable
		/// separates them from the closing record.
		/// </summary>
		R210 = 2492479,
		R211 = 2492480,
		R212 = 2492481,
		R213 = 2492482,
		R214 = 2492483,
		R215 = 2492484,
		R216 = 2492485,
		R217 = 2492486,
		R218 = 2492487,
		/// <summary>
		/// Last key and last record, at row 221, closing QuestID 99 at Step 9 with Enable 0. The
		/// step before it holds 100000000 in both Questvalue and Reward1Amount, the largest numbers
		/// in the table, still about 21 times below Int32.MaxValue.
		/// </summary>
		R219 = 2492488
	}
	
	#region Field Declarations
	
	/// <summary>
	/// The key this record is stored under in _db; the initializer sets it equal to that key.
	/// UpdateValues neither sets it nor reads column 0, so sheet data cannot change which key a
	/// record answers to.
	/// </summary>
	public QuestDBID Id  { get; set; }
	/// <summary>
	/// Groups records into chains: records sharing a QuestID are the steps of one chain, told apart
	/// by Step. It is not the enum value, so Get(10) returns null even though QuestID 10 exists. No
	/// member here looks records up by QuestID; finding a chain means going through db.Values.
	/// Refilled from column 1.
	/// </summary>
	public int QuestID { get; set; }
	/// <summary>
	/// Position inside the QuestID chain, counting from 0; within a chain shown here, no two
	/// records share a Step. Refilled from column 2.
	/// </summary>
	public int Step { get; set; }
	/// <summary>
	/// The Step number that follows this one. In the long chains it is Step + 1, closing records
	/// included. On the second record of each two-step chain (QuestIDs 60 to 71) it is 0, pointing
	/// back to Step 0. Refilled from column 3.
	/// </summary>
	public int NextStep { get; set; }
	/// <summary>
	/// Stored as an int, not a bool. The table uses 1 for ordinary records and 0 for closing
	/// records, which also carry Questvalue 0 and no rewards. Int32.Parse accepts "1" or "0" from
	/// column 4 but throws FormatException on "TRUE".
	/// </summary>
	public int Enable { get; set; }
	/// <summary>
	/// The target number for the step. Where Description states a count, this field holds the same
	/// count, as 300 for R2 or 56 for R122. Closing records hold 0. Refilled from column 5.
	/// </summary>
	public int Questvalue { get; set; }
	/// <summary>
	/// The chain title shared by a chain's enabled records; closing records use "None". It is taken
	/// from column 6 without trimming, so the trailing spaces in the titles of QuestIDs 65 to 68
	/// and 71 are kept.
	/// </summary>
	public string DisplayName { get; set; }
	/// <summary>
	/// Step text from column 7, copied as is. It is "None" on closing records and on every QuestID
	/// 99 record.
	/// </summary>
	public string Description { get; set; }
	/// <summary>
	/// ID of the first reward, from column 8. In the table, a zero here, with a zero amount,
	/// appears only on closing records.
	/// </summary>
	public int Reward1ID { get; set; }
	/// <summary>
	/// Amount of the first reward, from column 9. Amounts reach 100000000 at R218, so parsing
	/// depends on the sheet keeping values within Int32; "3000000000" in this column makes
	/// Int32.Parse throw OverflowException.
	/// </summary>
	public int Reward1Amount { get; set; }
	/// <summary>
	/// ID of the second reward, from column 10. The table writes 0 here with Reward2Amount 0 when a
	/// step pays one reward, as in QuestIDs 12 through 16 and 19 through 21.
	/// </summary>
	public int Reward2ID { get; set; }
	/// <summary>
	/// Amount of the second reward, from column 11. This is the last column UpdateValues reads, so
	/// a sheet row needs at least 12 entries, indices 0 through 11; with fewer, the list indexer
	/// throws ArgumentOutOfRangeException.
	/// </summary>
	public int Reward2Amount { get; set; }
	#endregion
	
	#region Interface Methods

	/// <summary>
	/// Returns the shared record for a key, or null when the key is absent. With the dictionary as
	/// initialized, that happens only for values cast from outside the declared set. The returned
	/// object is the live instance: setting its properties changes what later Get and GetRandom
	/// calls see, until Update overwrites those properties again.
	/// </summary>
	public static QuestDB Get(QuestDBID index)
	{
		// Checking ContainsKey first avoids the KeyNotFoundException that the indexer throws on a
		// missing key.
		if(_db.ContainsKey(index)) {
			return _db[index];
		}
		// Null is the not-found signal, so callers must test for it before reading properties.
		return null;
	}
	
	/// <summary>
	/// The same lookup for a raw int holding the enum value, not a row number, QuestID or Step. The
	/// cast succeeds for every int, because C# allows undefined enum values; such values simply
	/// miss the dictionary. Examples: Get(2591) finds R1; Get(2600) falls in the gap between R9 and
	/// R10 and returns null; Get(3), R1's row number, also returns null.
	/// </summary>
	public static QuestDB Get(int index)
	{
		// The cast is written out again in the next line; it is a plain reinterpretation and gives
		// the same key both times.
		if(_db.ContainsKey((QuestDBID)index)) {
			return _db[(QuestDBID)index];
		}
		// Missing keys come back as null here, as in the enum overload.
		return null;
	}
	
	/// <summary>
	/// Refreshes the records in place from sheet data keyed by row number, each value list holding
	/// one row's columns as strings. A record whose row is missing from the map keeps its current
	/// values, so a partial map updates just the rows it carries. No entries are added or removed,
	/// so the keys and the pairing of Id and row stay as initialized.
	/// </summary>
	public static void Update(Dictionary<uint, List<string>> data)
	{
		// Changing property values on the stored records does not change the dictionary's
		// structure, so iterating _db during the update raises no collection-modified error. An
		// exception from one record's parse ends the loop, leaving the records before it updated
		// and the later ones untouched.
		foreach(var entry in _db) {
			// Runs the UpdateValues override below for the record, through the base class's
			// virtual member.
			entry.Value.UpdateValues(data);
		}
	}
	
	/// <summary>
	/// Lazily yields the declared enum values, not the dictionary's keys, in the ascending numeric
	/// order Enum.GetValues returns, which here means R1 to R219. As a static method returning
	/// IEnumerable, it is not what foreach binds to on a QuestDB instance; callers write foreach
	/// over QuestDB.GetEnumerator() explicitly.
	/// </summary>
	public static IEnumerable<QuestDBID> GetEnumerator()
	{
		// Enum.GetValues builds a fresh array, and the iterator body restarts from here each time
		// the returned sequence is enumerated again, so every pass rereads the declared values.
		foreach(QuestDBID ID in Enum.GetValues(typeof(QuestDBID))) {
			// Hands back one value and suspends until the caller asks for the next, so stopping
			// early does no further work.
			yield return ID;
		}
	}
	
	/// <summary>
	/// Picks one record uniformly at random with Unity's generator, so results follow
	/// UnityEngine.Random's global state and seed. With 219 entries, Range(0, 219) gives an index
	/// from 0 to 218.
	/// </summary>
	public static QuestDB GetRandom()
	{
		// Copies the keys into an array so a random index can address them. The copy is rebuilt on
		// each call, one array of Count keys per call.
		var dbIDArray = _db.Keys.ToArray();
		// The int overload of Range excludes its maximum, so r never equals Length. If the
		// dictionary were emptied through db, Range(0, 0) returns 0 and the next line throws
		// IndexOutOfRangeException.
		var r = UnityEngine.Random.Range(0, dbIDArray.Length);
		// The key was just taken from the dictionary, so this Get returns a record unless the
		// dictionary changes between the two lines.
		return Get(dbIDArray[r]);
	}
	
	/// <summary>
	/// Exposes the dictionary itself rather than a copy. Callers who add, remove or replace entries
	/// change what Get, Update and GetRandom see, and the records reached this way are the same
	/// instances Get returns.
	/// </summary>
	public static Dictionary<QuestDBID, QuestDB> db
	{
		get {
			// Returns the reference held in the static field, the same object on every call.
			return _db;
		}
	}
	
	#endregion
	
	#region Field Updater
	
	/// <summary>
	/// Overwrites this record's properties with the columns of its own sheet row, found by the
	/// inherited row value. Column 0 is skipped. Columns 1 to 11 map in order to QuestID through
	/// Reward2Amount, with text in columns 6 and 7 and integers in the rest. Example: for R1 (row
	/// 3), a list whose index 5 holds "60" sets Questvalue to 60 and leaves Id as R1.
	/// </summary>
	public override void UpdateValues(Dictionary<uint, List<string>> data)
	{ 
		// A record with no matching row returns here untouched, keeping its compiled-in or
		// previously updated values.
		if(!data.ContainsKey(row)) {
			return;
		}
		
		// Int32.Parse uses the current culture with integer number style: a digit string with an
		// optional sign and surrounding whitespace parses, an empty cell throws FormatException,
		// and a null cell throws ArgumentNullException.
		QuestID = Int32.Parse(data[row][1]);  
		// Assignments run top to bottom. If a later column fails to parse, the properties above it
		// already hold this row's values, while the rest keep their old ones.
		Step = Int32.Parse(data[row][2]);  
		// NextStep comes from column 3, so the chain links read from the sheet replace the ones
		// written in _db, including the back-links of the two-step chains.
		NextStep = Int32.Parse(data[row][3]);  
		// Enable is parsed as a number, so the sheet must hold digits such as 1 and 0 in column 4,
		// not words.
		Enable = Int32.Parse(data[row][4]);  
		Questvalue = Int32.Parse(data[row][5]);  
		// The text columns are assigned without parsing or trimming; a null element is stored as
		// null and an empty string stays empty.
		DisplayName = data[row][6];  
		Description = data[row][7];  
		// The reward columns are parsed like the other integers, so a blank cell for an unused
		// reward throws instead of becoming 0; the sheet needs an explicit 0 there.
		Reward1ID = Int32.Parse(data[row][8]);  
		Reward1Amount = Int32.Parse(data[row][9]);  
		Reward2ID = Int32.Parse(data[row][10]);  
		// Column 11 is the highest index read, which sets the minimum row length at 12.
		Reward2Amount = Int32.Parse(data[row][11]);  
	}
	
	#endregion
	/// <summary>
	/// Built once by the static initializer through a collection initializer, which calls Add per
	/// entry. A duplicate key throws ArgumentException during type initialization, which surfaces
	/// as TypeInitializationException on the first use of QuestDB. Each entry sets row, Id and all
	/// eleven data properties, with rows running from 3 to 221 in key order. These literals are the
	/// starting values Update overwrites; they are not reapplied later, so run-time changes last
	/// until the process restarts or the next Update replaces them.
	/// </summary>
	private static Dictionary<QuestDBID, QuestDB> _db =
	new Dictionary<QuestDBID, QuestDB> {
				{
				QuestDBID.R1, new QuestDB() {
					row = 3,
					Id = QuestDBID.R1, 
					QuestID = 10, 
					Step = 0, 
					NextStep = 1, 
					Enable = 1, 
					Questvalue = 50, 
					DisplayName = "Great Dealer", 
					Description = "Cousume 50 Crystals.", 
					Reward1ID = 143, 
					Reward1Amount = 1, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R2, new QuestDB() {
					row = 4,
					Id = QuestDBID.R2, 
					QuestID = 10, 
					Step = 1, 
					NextStep = 2, 
					Enable = 1, 
					Questvalue = 300, 
					DisplayName = "Great Dealer", 
					Description = "Cousume 300 Crystals.", 
					Reward1ID = 313, 
					Reward1Amount = 1, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R3, new QuestDB() {
					row = 5,
					Id = QuestDBID.R3, 
					QuestID = 10, 
					Step = 2, 
					NextStep = 3, 
					Enable = 1, 
					Questvalue = 1000, 
					DisplayName = "Great Dealer", 
					Description = "Cousume 1000 Crystals.", 
					Reward1ID = 334, 
					Reward1Amount = 1, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R4, new QuestDB() {
					row = 6,
					Id = QuestDBID.R4, 
					QuestID = 10, 
					Step = 3, 
					NextStep = 4, 
					Enable = 1, 
					Questvalue = 3000, 
					DisplayName = "Great Dealer", 
					Description = "Cousume 3000 Crystals.", 
					Reward1ID = 534, 
					Reward1Amount = 1, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R5, new QuestDB() {
					row = 7,
					Id = QuestDBID.R5, 
					QuestID = 10, 
					Step = 4, 
					NextStep = 5, 
					Enable = 1, 
					Questvalue = 10000, 
					DisplayName = "Great Dealer", 
					Description = "Cousume 10000 Crystals.", 
					Reward1ID = 554, 
					Reward1Amount = 1, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R6, new QuestDB() {
					row = 8,
					Id = QuestDBID.R6, 
					QuestID = 10, 
					Step = 5, 
					NextStep = 6, 
					Enable = 1, 
					Questvalue = 20000, 
					DisplayName = "Great Dealer", 
					Description = "Cousume 20000 Crystals.", 
					Reward1ID = 805, 
					Reward1Amount = 1, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R7, new QuestDB() {
					row = 9,
					Id = QuestDBID.R7, 
					QuestID = 10, 
					Step = 6, 
					NextStep = 7, 
					Enable = 1, 
					Questvalue = 33000, 
					DisplayName = "Great Dealer", 
					Description = "Cousume 33000 Crystals.", 
					Reward1ID = 805, 
					Reward1Amount = 1, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R8, new QuestDB() {
					row = 10,
					Id = QuestDBID.R8, 
					QuestID = 10, 
					Step = 7, 
					NextStep = 8, 
					Enable = 1, 
					Questvalue = 48000, 
					DisplayName = "Great Dealer", 
					Description = "Cousume 48000 Crystals.", 
					Reward1ID = 805, 
					Reward1Amount = 1, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R9, new QuestDB() {
					row = 11,
					Id = QuestDBID.R9, 
					QuestID = 10, 
					Step = 8, 
					NextStep = 9, 
					Enable = 1, 
					Questvalue = 66000, 
					DisplayName = "Great Dealer", 
					Description = "Cousume 66000 Crystals.", 
					Reward1ID = 805, 
					Reward1Amount = 1, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R10, new QuestDB() {
					row = 12,
					Id = QuestDBID.R10, 
					QuestID = 19, 
					Step = 9, 
					NextStep = 10, 
					Enable = 0, 
					Questvalue = 0, 
					DisplayName = "None", 
					Description = "None", 
					Reward1ID = 0, 
					Reward1Amount = 0, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R11, new QuestDB() {
					row = 13,
					Id = QuestDBID.R11, 
					QuestID = 11, 
					Step = 0, 
					NextStep = 1, 
					Enable = 1, 
					Questvalue = 11, 
					DisplayName = "Crystal Artisan", 
					Description = "Buy a total of 11 Crystals.", 
					Reward1ID = 22310, 
					Reward1Amount = 1, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R12, new QuestDB() {
					row = 14,
					Id = QuestDBID.R12, 
					QuestID = 11, 
					Step = 1, 
					NextStep = 2, 
					Enable = 1, 
					Questvalue = 77, 
					DisplayName = "Crystal Artisan", 
					Description = "Buy a total of 77 Crystals.", 
					Reward1ID = 28110, 
					Reward1Amount = 1, 
					Reward2ID = 103, 
					Reward2Amount = 1
				}
			},
				{
				QuestDBID.R13, new QuestDB() {
					row = 15,
					Id = QuestDBID.R13, 
					QuestID = 11, 
					Step = 2, 
					NextStep = 3, 
					Enable = 1, 
					Questvalue = 399, 
					DisplayName = "Crystal Artisan", 
					Description = "Buy a total of 399 Crystals.", 
					Reward1ID = 22310, 
					Reward1Amount = 3, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R14, new QuestDB() {
					row = 16,
					Id = QuestDBID.R14, 
					QuestID = 11, 
					Step = 3, 
					NextStep = 4, 
					Enable = 1, 
					Questvalue = 1221, 
					DisplayName = "Crystal Artisan", 
					Description = "Buy a total of 1221 Crystals.", 
					Reward1ID = 28110, 
					Reward1Amount = 2, 
					Reward2ID = 333, 
					Reward2Amount = 1
				}
			},
				{
				QuestDBID.R15, new QuestDB() {
					row = 17,
					Id = QuestDBID.R15, 
					QuestID = 11, 
					Step = 4, 
					NextStep = 5, 
					Enable = 1, 
					Questvalue = 3110, 
					DisplayName = "Crystal Artisan", 
					Description = "Buy a total of 3110 Crystals.", 
					Reward1ID = 22310, 
					Reward1Amount = 6, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R16, new QuestDB() {
					row = 18,
					Id = QuestDBID.R16, 
					QuestID = 11, 
					Step = 5, 
					NextStep = 6, 
					Enable = 1, 
					Questvalue = 8888, 
					DisplayName = "Crystal Artisan", 
					Description = "Buy a total of 8888 Crystals.", 
					Reward1ID = 28110, 
					Reward1Amount = 4, 
					Reward2ID = 514, 
					Reward2Amount = 1
				}
			},
				{
				QuestDBID.R17, new QuestDB() {
					row = 19,
					Id = QuestDBID.R17, 
					QuestID = 11, 
					Step = 6, 
					NextStep = 7, 
					Enable = 1, 
					Questvalue = 13332, 
					DisplayName = "Crystal Artisan", 
					Description = "Buy a total of 13332 Crystals.", 
					Reward1ID = 22310, 
					Reward1Amount = 10, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R18, new QuestDB() {
					row = 20,
					Id = QuestDBID.R18, 
					QuestID = 11, 
					Step = 7, 
					NextStep = 8, 
					Enable = 1, 
					Questvalue = 19998, 
					DisplayName = "Crystal Artisan", 
					Description = "Buy a total of 19998 Crystals.", 
					Reward1ID = 28110, 
					Reward1Amount = 6, 
					Reward2ID = 805, 
					Reward2Amount = 1
				}
			},
				{
				QuestDBID.R19, new QuestDB() {
					row = 21,
					Id = QuestDBID.R19, 
					QuestID = 11, 
					Step = 8, 
					NextStep = 9, 
					Enable = 1, 
					Questvalue = 26664, 
					DisplayName = "Crystal Artisan", 
					Description = "Buy a total of 26664 Crystals.", 
					Reward1ID = 22310, 
					Reward1Amount = 15, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R20, new QuestDB() {
					row = 22,
					Id = QuestDBID.R20, 
					QuestID = 11, 
					Step = 9, 
					NextStep = 10, 
					Enable = 1, 
					Questvalue = 33330, 
					DisplayName = "Crystal Artisan", 
					Description = "Buy a total of 33330 Crystals.", 
					Reward1ID = 28110, 
					Reward1Amount = 6, 
					Reward2ID = 805, 
					Reward2Amount = 1
				}
			},
				{
				QuestDBID.R21, new QuestDB() {
					row = 23,
					Id = QuestDBID.R21, 
					QuestID = 11, 
					Step = 10, 
					NextStep = 11, 
					Enable = 1, 
					Questvalue = 39996, 
					DisplayName = "Crystal Artisan", 
					Description = "Buy a total of 39996 Crystals.", 
					Reward1ID = 22310, 
					Reward1Amount = 20, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R22, new QuestDB() {
					row = 24,
					Id = QuestDBID.R22, 
					QuestID = 11, 
					Step = 11, 
					NextStep = 12, 
					Enable = 1, 
					Questvalue = 46662, 
					DisplayName = "Crystal Artisan", 
					Description = "Buy a total of 46662 Crystals.", 
					Reward1ID = 28110, 
					Reward1Amount = 6, 
					Reward2ID = 805, 
					Reward2Amount = 1
				}
			},
				{
				QuestDBID.R23, new QuestDB() {
					row = 25,
					Id = QuestDBID.R23, 
					QuestID = 11, 
					Step = 12, 
					NextStep = 13, 
					Enable = 0, 
					Questvalue = 0, 
					DisplayName = "None", 
					Description = "None", 
					Reward1ID = 0, 
					Reward1Amount = 0, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R24, new QuestDB() {
					row = 26,
					Id = QuestDBID.R24, 
					QuestID = 12, 
					Step = 0, 
					NextStep = 1, 
					Enable = 1, 
					Questvalue = 5, 
					DisplayName = "Monster Master", 
					Description = "Get any monster to level 5.", 
					Reward1ID = 91000, 
					Reward1Amount = 500, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R25, new QuestDB() {
					row = 27,
					Id = QuestDBID.R25, 
					QuestID = 12, 
					Step = 1, 
					NextStep = 2, 
					Enable = 1, 
					Questvalue = 10, 
					DisplayName = "Monster Master", 
					Description = "Get any monster to level 10.", 
					Reward1ID = 91000, 
					Reward1Amount = 1000, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R26, new QuestDB() {
					row = 28,
					Id = QuestDBID.R26, 
					QuestID = 12, 
					Step = 2, 
					NextStep = 3, 
					Enable = 1, 
					Questvalue = 20, 
					DisplayName = "Monster Master", 
					Description = "Get any monster to level 20.", 
					Reward1ID = 91000, 
					Reward1Amount = 4000, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R27, new QuestDB() {
					row = 29,
					Id = QuestDBID.R27, 
					QuestID = 12, 
					Step = 3, 
					NextStep = 4, 
					Enable = 1, 
					Questvalue = 30, 
					DisplayName = "Monster Master", 
					Description = "Get any monster to level 30.", 
					Reward1ID = 91000, 
					Reward1Amount = 10000, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R28, new QuestDB() {
					row = 30,
					Id = QuestDBID.R28, 
					QuestID = 12, 
					Step = 4, 
					NextStep = 5, 
					Enable = 1, 
					Questvalue = 40, 
					DisplayName = "Monster Master", 
					Description = "Get any monster to level 40.", 
					Reward1ID = 91000, 
					Reward1Amount = 20000, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R29, new QuestDB() {
					row = 31,
					Id = QuestDBID.R29, 
					QuestID = 12, 
					Step = 5, 
					NextStep = 6, 
					Enable = 1, 
					Questvalue = 50, 
					DisplayName = "Monster Master", 
					Description = "Get any monster to level 50.", 
					Reward1ID = 91000, 
					Reward1Amount = 50000, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R30, new QuestDB() {
					row = 32,
					Id = QuestDBID.R30, 
					QuestID = 12, 
					Step = 6, 
					NextStep = 7, 
					Enable = 1, 
					Questvalue = 60, 
					DisplayName = "Monster Master", 
					Description = "Get any monster to level 60.", 
					Reward1ID = 91000, 
					Reward1Amount = 80000, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R31, new QuestDB() {
					row = 33,
					Id = QuestDBID.R31, 
					QuestID = 12, 
					Step = 7, 
					NextStep = 8, 
					Enable = 1, 
					Questvalue = 70, 
					DisplayName = "Monster Master", 
					Description = "Get any monster to level 70.", 
					Reward1ID = 91000, 
					Reward1Amount = 100000, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R32, new QuestDB() {
					row = 34,
					Id = QuestDBID.R32, 
					QuestID = 12, 
					Step = 8, 
					NextStep = 9, 
					Enable = 1, 
					Questvalue = 80, 
					DisplayName = "Monster Master", 
					Description = "Get any monster to level 80.", 
					Reward1ID = 91000, 
					Reward1Amount = 150000, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R33, new QuestDB() {
					row = 35,
					Id = QuestDBID.R33, 
					QuestID = 12, 
					Step = 9, 
					NextStep = 10, 
					Enable = 1, 
					Questvalue = 90, 
					DisplayName = "Monster Master", 
					Description = "Get any monster to level 90.", 
					Reward1ID = 91000, 
					Reward1Amount = 200000, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R34, new QuestDB() {
					row = 36,
					Id = QuestDBID.R34, 
					QuestID = 12, 
					Step = 10, 
					NextStep = 11, 
					Enable = 1, 
					Questvalue = 100, 
					DisplayName = "Monster Master", 
					Description = "Get any monster to level 100.", 
					Reward1ID = 91000, 
					Reward1Amount = 500000, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R35, new QuestDB() {
					row = 37,
					Id = QuestDBID.R35, 
					QuestID = 12, 
					Step = 11, 
					NextStep = 12, 
					Enable = 0, 
					Questvalue = 0, 
					DisplayName = "None", 
					Description = "None", 
					Reward1ID = 0, 
					Reward1Amount = 0, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R36, new QuestDB() {
					row = 38,
					Id = QuestDBID.R36, 
					QuestID = 13, 
					Step = 0, 
					NextStep = 1, 
					Enable = 1, 
					Questvalue = 1100, 
					DisplayName = "Lethal Legion", 
					Description = "Attack Power reaches 1100.", 
					Reward1ID = 99999, 
					Reward1Amount = 15, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R37, new QuestDB() {
					row = 39,
					Id = QuestDBID.R37, 
					QuestID = 13, 
					Step = 1, 
					NextStep = 2, 
					Enable = 1, 
					Questvalue = 2200, 
					DisplayName = "Lethal Legion", 
					Description = "Attack Power reaches 2200.", 
					Reward1ID = 99999, 
					Reward1Amount = 20, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R38, new QuestDB() {
					row = 40,
					Id = QuestDBID.R38, 
					QuestID = 13, 
					Step = 2, 
					NextStep = 3, 
					Enable = 1, 
					Questvalue = 4400, 
					DisplayName = "Lethal Legion", 
					Description = "Attack Power reaches 4400.", 
					Reward1ID = 99999, 
					Reward1Amount = 25, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R39, new QuestDB() {
					row = 41,
					Id = QuestDBID.R39, 
					QuestID = 13, 
					Step = 3, 
					NextStep = 4, 
					Enable = 1, 
					Questvalue = 6000, 
					DisplayName = "Lethal Legion", 
					Description = "Attack Power reaches 6000.", 
					Reward1ID = 99999, 
					Reward1Amount = 30, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R40, new QuestDB() {
					row = 42,
					Id = QuestDBID.R40, 
					QuestID = 13, 
					Step = 4, 
					NextStep = 5, 
					Enable = 1, 
					Questvalue = 8500, 
					DisplayName = "Lethal Legion", 
					Description = "Attack Power reaches 8500.", 
					Reward1ID = 99999, 
					Reward1Amount = 40, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R41, new QuestDB() {
					row = 43,
					Id = QuestDBID.R41, 
					QuestID = 13, 
					Step = 5, 
					NextStep = 6, 
					Enable = 1, 
					Questvalue = 12000, 
					DisplayName = "Lethal Legion", 
					Description = "Attack Power reaches 12000.", 
					Reward1ID = 99999, 
					Reward1Amount = 50, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R42, new QuestDB() {
					row = 44,
					Id = QuestDBID.R42, 
					QuestID = 13, 
					Step = 6, 
					NextStep = 7, 
					Enable = 1, 
					Questvalue = 16000, 
					DisplayName = "Lethal Legion", 
					Description = "Attack Power reaches 16000.", 
					Reward1ID = 99999, 
					Reward1Amount = 60, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R43, new QuestDB() {
					row = 45,
					Id = QuestDBID.R43, 
					QuestID = 13, 
					Step = 7, 
					NextStep = 8, 
					Enable = 1, 
					Questvalue = 22000, 
					DisplayName = "Lethal Legion", 
					Description = "Attack Power reaches 22000.", 
					Reward1ID = 99999, 
					Reward1Amount = 70, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R44, new QuestDB() {
					row = 46,
					Id = QuestDBID.R44, 
					QuestID = 13, 
					Step = 8, 
					NextStep = 9, 
					Enable = 1, 
					Questvalue = 28000, 
					DisplayName = "Lethal Legion", 
					Description = "Attack Power reaches 28000.", 
					Reward1ID = 99999, 
					Reward1Amount = 80, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R45, new QuestDB() {
					row = 47,
					Id = QuestDBID.R45, 
					QuestID = 13, 
					Step = 9, 
					NextStep = 10, 
					Enable = 1, 
					Questvalue = 38000, 
					DisplayName = "Lethal Legion", 
					Description = "Attack Power reaches 38000.", 
					Reward1ID = 99999, 
					Reward1Amount = 100, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R46, new QuestDB() {
					row = 48,
					Id = QuestDBID.R46, 
					QuestID = 13, 
					Step = 10, 
					NextStep = 11, 
					Enable = 1, 
					Questvalue = 50000, 
					DisplayName = "Lethal Legion", 
					Description = "Attack Power reaches 50000.", 
					Reward1ID = 99999, 
					Reward1Amount = 120, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R47, new QuestDB() {
					row = 49,
					Id = QuestDBID.R47, 
					QuestID = 13, 
					Step = 11, 
					NextStep = 12, 
					Enable = 1, 
					Questvalue = 65000, 
					DisplayName = "Lethal Legion", 
					Description = "Attack Power reaches 65000.", 
					Reward1ID = 99999, 
					Reward1Amount = 140, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R48, new QuestDB() {
					row = 50,
					Id = QuestDBID.R48, 
					QuestID = 13, 
					Step = 12, 
					NextStep = 13, 
					Enable = 1, 
					Questvalue = 82000, 
					DisplayName = "Lethal Legion", 
					Description = "Attack Power reaches 82000.", 
					Reward1ID = 99999, 
					Reward1Amount = 160, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R49, new QuestDB() {
					row = 51,
					Id = QuestDBID.R49, 
					QuestID = 13, 
					Step = 13, 
					NextStep = 14, 
					Enable = 0, 
					Questvalue = 0, 
					DisplayName = "None", 
					Description = "None", 
					Reward1ID = 0, 
					Reward1Amount = 0, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R50, new QuestDB() {
					row = 52,
					Id = QuestDBID.R50, 
					QuestID = 14, 
					Step = 0, 
					NextStep = 1, 
					Enable = 1, 
					Questvalue = 10, 
					DisplayName = "Royal Prestige", 
					Description = "Get Prestige level to 10.", 
					Reward1ID = 99999, 
					Reward1Amount = 20, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R51, new QuestDB() {
					row = 53,
					Id = QuestDBID.R51, 
					QuestID = 14, 
					Step = 1, 
					NextStep = 2, 
					Enable = 1, 
					Questvalue = 15, 
					DisplayName = "Royal Prestige", 
					Description = "Get Prestige level to 15.", 
					Reward1ID = 99999, 
					Reward1Amount = 30, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R52, new QuestDB() {
					row = 54,
					Id = QuestDBID.R52, 
					QuestID = 14, 
					Step = 2, 
					NextStep = 3, 
					Enable = 1, 
					Questvalue = 20, 
					DisplayName = "Royal Prestige", 
					Description = "Get Prestige level to 20.", 
					Reward1ID = 99999, 
					Reward1Amount = 40, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R53, new QuestDB() {
					row = 55,
					Id = QuestDBID.R53, 
					QuestID = 14, 
					Step = 3, 
					NextStep = 4, 
					Enable = 1, 
					Questvalue = 30, 
					DisplayName = "Royal Prestige", 
					Description = "Get Prestige level to 30.", 
					Reward1ID = 99999, 
					Reward1Amount = 50, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R54, new QuestDB() {
					row = 56,
					Id = QuestDBID.R54, 
					QuestID = 14, 
					Step = 4, 
					NextStep = 5, 
					Enable = 1, 
					Questvalue = 40, 
					DisplayName = "Royal Prestige", 
					Description = "Get Prestige level to 40.", 
					Reward1ID = 99999, 
					Reward1Amount = 60, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R55, new QuestDB() {
					row = 57,
					Id = QuestDBID.R55, 
					QuestID = 14, 
					Step = 5, 
					NextStep = 6, 
					Enable = 1, 
					Questvalue = 50, 
					DisplayName = "Royal Prestige", 
					Description = "Get Prestige level to 50.", 
					Reward1ID = 99999, 
					Reward1Amount = 90, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R56, new QuestDB() {
					row = 58,
					Id = QuestDBID.R56, 
					QuestID = 14, 
					Step = 6, 
					NextStep = 7, 
					Enable = 1, 
					Questvalue = 60, 
					DisplayName = "Royal Prestige", 
					Description = "Get Prestige level to 60.", 
					Reward1ID = 99999, 
					Reward1Amount = 100, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R57, new QuestDB() {
					row = 59,
					Id = QuestDBID.R57, 
					QuestID = 14, 
					Step = 7, 
					NextStep = 8, 
					Enable = 1, 
					Questvalue = 70, 
					DisplayName = "Royal Prestige", 
					Description = "Get Prestige level to 70.", 
					Reward1ID = 99999, 
					Reward1Amount = 120, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R58, new QuestDB() {
					row = 60,
					Id = QuestDBID.R58, 
					QuestID = 14, 
					Step = 8, 
					NextStep = 9, 
					Enable = 1, 
					Questvalue = 80, 
					DisplayName = "Royal Prestige", 
					Description = "Get Prestige level to 80.", 
					Reward1ID = 99999, 
					Reward1Amount = 130, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R59, new QuestDB() {
					row = 61,
					Id = QuestDBID.R59, 
					QuestID = 14, 
					Step = 9, 
					NextStep = 10, 
					Enable = 1, 
					Questvalue = 90, 
					DisplayName = "Royal Prestige", 
					Description = "Get Prestige level to 90.", 
					Reward1ID = 99999, 
					Reward1Amount = 140, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R60, new QuestDB() {
					row = 62,
					Id = QuestDBID.R60, 
					QuestID = 14, 
					Step = 10, 
					NextStep = 11, 
					Enable = 1, 
					Questvalue = 100, 
					DisplayName = "Royal Prestige", 
					Description = "Get Prestige level to 100.", 
					Reward1ID = 99999, 
					Reward1Amount = 160, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R61, new QuestDB() {
					row = 63,
					Id = QuestDBID.R61, 
					QuestID = 14, 
					Step = 11, 
					NextStep = 12, 
					Enable = 0, 
					Questvalue = 0, 
					DisplayName = "None", 
					Description = "None", 
					Reward1ID = 0, 
					Reward1Amount = 0, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R62, new QuestDB() {
					row = 64,
					Id = QuestDBID.R62, 
					QuestID = 15, 
					Step = 0, 
					NextStep = 1, 
					Enable = 1, 
					Questvalue = 3, 
					DisplayName = "Grandmaster of Summoner", 
					Description = "Upgrade any summoner to level 3.", 
					Reward1ID = 91000, 
					Reward1Amount = 300, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R63, new QuestDB() {
					row = 65,
					Id = QuestDBID.R63, 
					QuestID = 15, 
					Step = 1, 
					NextStep = 2, 
					Enable = 1, 
					Questvalue = 5, 
					DisplayName = "Grandmaster of Summoner", 
					Description = "Upgrade any summoner to level 5.", 
					Reward1ID = 91000, 
					Reward1Amount = 500, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R64, new QuestDB() {
					row = 66,
					Id = QuestDBID.R64, 
					QuestID = 15, 
					Step = 2, 
					NextStep = 3, 
					Enable = 1, 
					Questvalue = 10, 
					DisplayName = "Grandmaster of Summoner", 
					Description = "Upgrade any summoner to level 10.", 
					Reward1ID = 91000, 
					Reward1Amount = 1000, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R65, new QuestDB() {
					row = 67,
					Id = QuestDBID.R65, 
					QuestID = 15, 
					Step = 3, 
					NextStep = 4, 
					Enable = 1, 
					Questvalue = 30, 
					DisplayName = "Grandmaster of Summoner", 
					Description = "Upgrade any summoner to level 30.", 
					Reward1ID = 91000, 
					Reward1Amount = 5000, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R66, new QuestDB() {
					row = 68,
					Id = QuestDBID.R66, 
					QuestID = 15, 
					Step = 4, 
					NextStep = 5, 
					Enable = 1, 
					Questvalue = 40, 
					DisplayName = "Grandmaster of Summoner", 
					Description = "Upgrade any summoner to level 40.", 
					Reward1ID = 91000, 
					Reward1Amount = 10000, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R67, new QuestDB() {
					row = 69,
					Id = QuestDBID.R67, 
					QuestID = 15, 
					Step = 5, 
					NextStep = 6, 
					Enable = 1, 
					Questvalue = 50, 
					DisplayName = "Grandmaster of Summoner", 
					Description = "Upgrade any summoner to level 50.", 
					Reward1ID = 91000, 
					Reward1Amount = 20000, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R68, new QuestDB() {
					row = 70,
					Id = QuestDBID.R68, 
					QuestID = 15, 
					Step = 6, 
					NextStep = 7, 
					Enable = 1, 
					Questvalue = 60, 
					DisplayName = "Grandmaster of Summoner", 
					Description = "Upgrade any summoner to level 60.", 
					Reward1ID = 91000, 
					Reward1Amount = 40000, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R69, new QuestDB() {
					row = 71,
					Id = QuestDBID.R69, 
					QuestID = 15, 
					Step = 7, 
					NextStep = 8, 
					Enable = 1, 
					Questvalue = 70, 
					DisplayName = "Grandmaster of Summoner", 
					Description = "Upgrade any summoner to level 70.", 
					Reward1ID = 91000, 
					Reward1Amount = 60000, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R70, new QuestDB() {
					row = 72,
					Id = QuestDBID.R70, 
					QuestID = 15, 
					Step = 8, 
					NextStep = 9, 
					Enable = 1, 
					Questvalue = 80, 
					DisplayName = "Grandmaster of Summoner", 
					Description = "Upgrade any summoner to level 80.", 
					Reward1ID = 91000, 
					Reward1Amount = 80000, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R71, new QuestDB() {
					row = 73,
					Id = QuestDBID.R71, 
					QuestID = 15, 
					Step = 9, 
					NextStep = 10, 
					Enable = 1, 
					Questvalue = 90, 
					DisplayName = "Grandmaster of Summoner", 
					Description = "Upgrade any summoner to level 90.", 
					Reward1ID = 91000, 
					Reward1Amount = 100000, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R72, new QuestDB() {
					row = 74,
					Id = QuestDBID.R72, 
					QuestID = 15, 
					Step = 10, 
					NextStep = 11, 
					Enable = 1, 
					Questvalue = 100, 
					DisplayName = "Grandmaster of Summoner", 
					Description = "Upgrade any summoner to level 100.", 
					Reward1ID = 91000, 
					Reward1Amount = 200000, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R73, new QuestDB() {
					row = 75,
					Id = QuestDBID.R73, 
					QuestID = 15, 
					Step = 11, 
					NextStep = 12, 
					Enable = 1, 
					Questvalue = 110, 
					DisplayName = "Grandmaster of Summoner", 
					Description = "Upgrade any summoner to level 110.", 
					Reward1ID = 91000, 
					Reward1Amount = 300000, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R74, new QuestDB() {
					row = 76,
					Id = QuestDBID.R74, 
					QuestID = 15, 
					Step = 12, 
					NextStep = 13, 
					Enable = 1, 
					Questvalue = 120, 
					DisplayName = "Grandmaster of Summoner", 
					Description = "Upgrade any summoner to level 120.", 
					Reward1ID = 91000, 
					Reward1Amount = 400000, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R75, new QuestDB() {
					row = 77,
					Id = QuestDBID.R75, 
					QuestID = 15, 
					Step = 13, 
					NextStep = 14, 
					Enable = 1, 
					Questvalue = 130, 
					DisplayName = "Grandmaster of Summoner", 
					Description = "Upgrade any summoner to level 130.", 
					Reward1ID = 91000, 
					Reward1Amount = 500000, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R76, new QuestDB() {
					row = 78,
					Id = QuestDBID.R76, 
					QuestID = 15, 
					Step = 14, 
					NextStep = 15, 
					Enable = 1, 
					Questvalue = 140, 
					DisplayName = "Grandmaster of Summoner", 
					Description = "Upgrade any summoner to level 140.", 
					Reward1ID = 91000, 
					Reward1Amount = 600000, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R77, new QuestDB() {
					row = 79,
					Id = QuestDBID.R77, 
					QuestID = 15, 
					Step = 15, 
					NextStep = 16, 
					Enable = 1, 
					Questvalue = 150, 
					DisplayName = "Grandmaster of Summoner", 
					Description = "Upgrade any summoner to level 150.", 
					Reward1ID = 91000, 
					Reward1Amount = 700000, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R78, new QuestDB() {
					row = 80,
					Id = QuestDBID.R78, 
					QuestID = 15, 
					Step = 16, 
					NextStep = 17, 
					Enable = 1, 
					Questvalue = 160, 
					DisplayName = "Grandmaster of Summoner", 
					Description = "Upgrade any summoner to level 160.", 
					Reward1ID = 91000, 
					Reward1Amount = 800000, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R79, new QuestDB() {
					row = 81,
					Id = QuestDBID.R79, 
					QuestID = 15, 
					Step = 17, 
					NextStep = 18, 
					Enable = 1, 
					Questvalue = 170, 
					DisplayName = "Grandmaster of Summoner", 
					Description = "Upgrade any summoner to level 170.", 
					Reward1ID = 91000, 
					Reward1Amount = 900000, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R80, new QuestDB() {
					row = 82,
					Id = QuestDBID.R80, 
					QuestID = 15, 
					Step = 18, 
					NextStep = 19, 
					Enable = 1, 
					Questvalue = 180, 
					DisplayName = "Grandmaster of Summoner", 
					Description = "Upgrade any summoner to level 180.", 
					Reward1ID = 91000, 
					Reward1Amount = 1000000, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R81, new QuestDB() {
					row = 83,
					Id = QuestDBID.R81, 
					QuestID = 15, 
					Step = 19, 
					NextStep = 20, 
					Enable = 1, 
					Questvalue = 190, 
					DisplayName = "Grandmaster of Summoner", 
					Description = "Upgrade any summoner to level 190.", 
					Reward1ID = 91000, 
					Reward1Amount = 1200000, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R82, new QuestDB() {
					row = 84,
					Id = QuestDBID.R82, 
					QuestID = 15, 
					Step = 20, 
					NextStep = 21, 
					Enable = 1, 
					Questvalue = 200, 
					DisplayName = "Grandmaster of Summoner", 
					Description = "Upgrade any summoner to level 200.", 
					Reward1ID = 91000, 
					Reward1Amount = 1400000, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R83, new QuestDB() {
					row = 85,
					Id = QuestDBID.R83, 
					QuestID = 15, 
					Step = 21, 
					NextStep = 22, 
					Enable = 0, 
					Questvalue = 0, 
					DisplayName = "None", 
					Description = "None", 
					Reward1ID = 0, 
					Reward1Amount = 0, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R84, new QuestDB() {
					row = 86,
					Id = QuestDBID.R84, 
					QuestID = 16, 
					Step = 0, 
					NextStep = 1, 
					Enable = 1, 
					Questvalue = 2, 
					DisplayName = "Professor S", 
					Description = "Upgrade any monster skill to level 2.", 
					Reward1ID = 99999, 
					Reward1Amount = 5, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R85, new QuestDB() {
					row = 87,
					Id = QuestDBID.R85, 
					QuestID = 16, 
					Step = 1, 
					NextStep = 2, 
					Enable = 1, 
					Questvalue = 3, 
					DisplayName = "Professor S", 
					Description = "Upgrade any monster skill to level 3.", 
					Reward1ID = 99999, 
					Reward1Amount = 10, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R86, new QuestDB() {
					row = 88,
					Id = QuestDBID.R86, 
					QuestID = 16, 
					Step = 2, 
					NextStep = 3, 
					Enable = 1, 
					Questvalue = 4, 
					DisplayName = "Professor S", 
					Description = "Upgrade any monster skill to level 4.", 
					Reward1ID = 99999, 
					Reward1Amount = 20, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R87, new QuestDB() {
					row = 89,
					Id = QuestDBID.R87, 
					QuestID = 16, 
					Step = 3, 
					NextStep = 4, 
					Enable = 1, 
					Questvalue = 5, 
					DisplayName = "Professor S", 
					Description = "Upgrade any monster skill to level 5.", 
					Reward1ID = 99999, 
					Reward1Amount = 30, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R88, new QuestDB() {
					row = 90,
					Id = QuestDBID.R88, 
					QuestID = 16, 
					Step = 4, 
					NextStep = 5, 
					Enable = 1, 
					Questvalue = 6, 
					DisplayName = "Professor S", 
					Description = "Upgrade any monster skill to level 6.", 
					Reward1ID = 99999, 
					Reward1Amount = 50, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R89, new QuestDB() {
					row = 91,
					Id = QuestDBID.R89, 
					QuestID = 16, 
					Step = 5, 
					NextStep = 6, 
					Enable = 1, 
					Questvalue = 7, 
					DisplayName = "Professor S", 
					Description = "Upgrade any monster skill to level 7.", 
					Reward1ID = 99999, 
					Reward1Amount = 70, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R90, new QuestDB() {
					row = 92,
					Id = QuestDBID.R90, 
					QuestID = 16, 
					Step = 6, 
					NextStep = 7, 
					Enable = 1, 
					Questvalue = 8, 
					DisplayName = "Professor S", 
					Description = "Upgrade any monster skill to level 8.", 
					Reward1ID = 99999, 
					Reward1Amount = 90, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R91, new QuestDB() {
					row = 93,
					Id = QuestDBID.R91, 
					QuestID = 16, 
					Step = 7, 
					NextStep = 8, 
					Enable = 1, 
					Questvalue = 9, 
					DisplayName = "Professor S", 
					Description = "Upgrade any monster skill to level 9.", 
					Reward1ID = 99999, 
					Reward1Amount = 120, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R92, new QuestDB() {
					row = 94,
					Id = QuestDBID.R92, 
					QuestID = 16, 
					Step = 8, 
					NextStep = 9, 
					Enable = 1, 
					Questvalue = 10, 
					DisplayName = "Professor S", 
					Description = "Upgrade any monster skill to level 10.", 
					Reward1ID = 99999, 
					Reward1Amount = 150, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R93, new QuestDB() {
					row = 95,
					Id = QuestDBID.R93, 
					QuestID = 16, 
					Step = 9, 
					NextStep = 10, 
					Enable = 1, 
					Questvalue = 11, 
					DisplayName = "Professor S", 
					Description = "Upgrade any monster skill to level 11.", 
					Reward1ID = 99999, 
					Reward1Amount = 180, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R94, new QuestDB() {
					row = 96,
					Id = QuestDBID.R94, 
					QuestID = 16, 
					Step = 10, 
					NextStep = 11, 
					Enable = 1, 
					Questvalue = 12, 
					DisplayName = "Professor S", 
					Description = "Upgrade any monster skill to level 12.", 
					Reward1ID = 99999, 
					Reward1Amount = 210, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R95, new QuestDB() {
					row = 97,
					Id = QuestDBID.R95, 
					QuestID = 16, 
					Step = 11, 
					NextStep = 12, 
					Enable = 1, 
					Questvalue = 13, 
					DisplayName = "Professor S", 
					Description = "Upgrade any monster skill to level 13.", 
					Reward1ID = 99999, 
					Reward1Amount = 250, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R96, new QuestDB() {
					row = 98,
					Id = QuestDBID.R96, 
					QuestID = 16, 
					Step = 12, 
					NextStep = 13, 
					Enable = 1, 
					Questvalue = 14, 
					DisplayName = "Professor S", 
					Description = "Upgrade any monster skill to level 14.", 
					Reward1ID = 99999, 
					Reward1Amount = 290, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R97, new QuestDB() {
					row = 99,
					Id = QuestDBID.R97, 
					QuestID = 16, 
					Step = 13, 
					NextStep = 14, 
					Enable = 1, 
					Questvalue = 15, 
					DisplayName = "Professor S", 
					Description = "Upgrade any monster skill to level 15.", 
					Reward1ID = 99999, 
					Reward1Amount = 330, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R98, new QuestDB() {
					row = 100,
					Id = QuestDBID.R98, 
					QuestID = 16, 
					Step = 14, 
					NextStep = 15, 
					Enable = 0, 
					Questvalue = 0, 
					DisplayName = "None", 
					Description = "None", 
					Reward1ID = 0, 
					Reward1Amount = 0, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R99, new QuestDB() {
					row = 101,
					Id = QuestDBID.R99, 
					QuestID = 17, 
					Step = 0, 
					NextStep = 1, 
					Enable = 1, 
					Questvalue = 1, 
					DisplayName = "Admiral Monster", 
					Description = "Own 1 4-star monster.", 
					Reward1ID = 13111, 
					Reward1Amount = 1, 
					Reward2ID = 12112, 
					Reward2Amount = 1
				}
			},
				{
				QuestDBID.R100, new QuestDB() {
					row = 102,
					Id = QuestDBID.R100, 
					QuestID = 17, 
					Step = 1, 
					NextStep = 2, 
					Enable = 1, 
					Questvalue = 2, 
					DisplayName = "Admiral Monster", 
					Description = "Own 2 4-star monster.", 
					Reward1ID = 13112, 
					Reward1Amount = 1, 
					Reward2ID = 12113, 
					Reward2Amount = 1
				}
			},
				{
				QuestDBID.R101, new QuestDB() {
					row = 103,
					Id = QuestDBID.R101, 
					QuestID = 17, 
					Step = 2, 
					NextStep = 3, 
					Enable = 1, 
					Questvalue = 3, 
					DisplayName = "Admiral Monster", 
					Description = "Own 3 4-star monster.", 
					Reward1ID = 13113, 
					Reward1Amount = 1, 
					Reward2ID = 12114, 
					Reward2Amount = 1
				}
			},
				{
				QuestDBID.R102, new QuestDB() {
					row = 104,
					Id = QuestDBID.R102, 
					QuestID = 17, 
					Step = 3, 
					NextStep = 4, 
					Enable = 1, 
					Questvalue = 4, 
					DisplayName = "Admiral Monster", 
					Description = "Own 4 4-star monster.", 
					Reward1ID = 13114, 
					Reward1Amount = 1, 
					Reward2ID = 12211, 
					Reward2Amount = 1
				}
			},
				{
				QuestDBID.R103, new QuestDB() {
					row = 105,
					Id = QuestDBID.R103, 
					QuestID = 17, 
					Step = 4, 
					NextStep = 5, 
					Enable = 1, 
					Questvalue = 5, 
					DisplayName = "Admiral Monster", 
					Description = "Own 5 4-star monster.", 
					Reward1ID = 13211, 
					Reward1Amount = 1, 
					Reward2ID = 12310, 
					Reward2Amount = 1
				}
			},
				{
				QuestDBID.R104, new QuestDB() {
					row = 106,
					Id = QuestDBID.R104, 
					QuestID = 17, 
					Step = 5, 
					NextStep = 6, 
					Enable = 1, 
					Questvalue = 6, 
					DisplayName = "Admiral Monster", 
					Description = "Own 6 4-star monster.", 
					Reward1ID = 13310, 
					Reward1Amount = 1, 
					Reward2ID = 12410, 
					Reward2Amount = 1
				}
			},
				{
				QuestDBID.R105, new QuestDB() {
					row = 107,
					Id = QuestDBID.R105, 
					QuestID = 17, 
					Step = 6, 
					NextStep = 7, 
					Enable = 1, 
					Questvalue = 7, 
					DisplayName = "Admiral Monster", 
					Description = "Own 7 4-star monster.", 
					Reward1ID = 13410, 
					Reward1Amount = 1, 
					Reward2ID = 12510, 
					Reward2Amount = 1
				}
			},
				{
				QuestDBID.R106, new QuestDB() {
					row = 108,
					Id = QuestDBID.R106, 
					QuestID = 17, 
					Step = 7, 
					NextStep = 8, 
					Enable = 1, 
					Questvalue = 8, 
					DisplayName = "Admiral Monster", 
					Description = "Own 8 4-star monster.", 
					Reward1ID = 13510, 
					Reward1Amount = 1, 
					Reward2ID = 12111, 
					Reward2Amount = 1
				}
			},
				{
				QuestDBID.R107, new QuestDB() {
					row = 109,
					Id = QuestDBID.R107, 
					QuestID = 17, 
					Step = 8, 
					NextStep = 9, 
					Enable = 1, 
					Questvalue = 9, 
					DisplayName = "Admiral Monster", 
					Description = "Own 9 4-star monster.", 
					Reward1ID = 14111, 
					Reward1Amount = 1, 
					Reward2ID = 13112, 
					Reward2Amount = 1
				}
			},
				{
				QuestDBID.R108, new QuestDB() {
					row = 110,
					Id = QuestDBID.R108, 
					QuestID = 17, 
					Step = 9, 
					NextStep = 10, 
					Enable = 1, 
					Questvalue = 10, 
					DisplayName = "Admiral Monster", 
					Description = "Own 10 4-star monster.", 
					Reward1ID = 14112, 
					Reward1Amount = 1, 
					Reward2ID = 13113, 
					Reward2Amount = 1
				}
			},
				{
				QuestDBID.R109, new QuestDB() {
					row = 111,
					Id = QuestDBID.R109, 
					QuestID = 17, 
					Step = 10, 
					NextStep = 11, 
					Enable = 1, 
					Questvalue = 12, 
					DisplayName = "Admiral Monster", 
					Description = "Own 12 4-star monster.", 
					Reward1ID = 14113, 
					Reward1Amount = 1, 
					Reward2ID = 13114, 
					Reward2Amount = 1
				}
			},
				{
				QuestDBID.R110, new QuestDB() {
					row = 112,
					Id = QuestDBID.R110, 
					QuestID = 17, 
					Step = 11, 
					NextStep = 12, 
					Enable = 1, 
					Questvalue = 14, 
					DisplayName = "Admiral Monster", 
					Description = "Own 14 4-star monster.", 
					Reward1ID = 14114, 
					Reward1Amount = 1, 
					Reward2ID = 13211, 
					Reward2Amount = 1
				}
			},
				{
				QuestDBID.R111, new QuestDB() {
					row = 113,
					Id = QuestDBID.R111, 
					QuestID = 17, 
					Step = 12, 
					NextStep = 13, 
					Enable = 1, 
					Questvalue = 16, 
					DisplayName = "Admiral Monster", 
					Description = "Own 16 4-star monster.", 
					Reward1ID = 14211, 
					Reward1Amount = 1, 
					Reward2ID = 13310, 
					Reward2Amount = 1
				}
			},
				{
				QuestDBID.R112, new QuestDB() {
					row = 114,
					Id = QuestDBID.R112, 
					QuestID = 17, 
					Step = 13, 
					NextStep = 14, 
					Enable = 1, 
					Questvalue = 18, 
					DisplayName = "Admiral Monster", 
					Description = "Own 18 4-star monster.", 
					Reward1ID = 14310, 
					Reward1Amount = 1, 
					Reward2ID = 13410, 
					Reward2Amount = 1
				}
			},
				{
				QuestDBID.R113, new QuestDB() {
					row = 115,
					Id = QuestDBID.R113, 
					QuestID = 17, 
					Step = 14, 
					NextStep = 15, 
					Enable = 1, 
					Questvalue = 20, 
					DisplayName = "Admiral Monster", 
					Description = "Own 20 4-star monster.", 
					Reward1ID = 14410, 
					Reward1Amount = 1, 
					Reward2ID = 13510, 
					Reward2Amount = 1
				}
			},
				{
				QuestDBID.R114, new QuestDB() {
					row = 116,
					Id = QuestDBID.R114, 
					QuestID = 17, 
					Step = 15, 
					NextStep = 16, 
					Enable = 1, 
					Questvalue = 23, 
					DisplayName = "Admiral Monster", 
					Description = "Own 23 4-star monster.", 
					Reward1ID = 14510, 
					Reward1Amount = 1, 
					Reward2ID = 13111, 
					Reward2Amount = 1
				}
			},
				{
				QuestDBID.R115, new QuestDB() {
					row = 117,
					Id = QuestDBID.R115, 
					QuestID = 17, 
					Step = 16, 
					NextStep = 17, 
					Enable = 1, 
					Questvalue = 26, 
					DisplayName = "Admiral Monster", 
					Description = "Own 26 4-star monster.", 
					Reward1ID = 15111, 
					Reward1Amount = 1, 
					Reward2ID = 14111, 
					Reward2Amount = 1
				}
			},
				{
				QuestDBID.R116, new QuestDB() {
					row = 118,
					Id = QuestDBID.R116, 
					QuestID = 17, 
					Step = 17, 
					NextStep = 18, 
					Enable = 1, 
					Questvalue = 29, 
					DisplayName = "Admiral Monster", 
					Description = "Own 29 4-star monster.", 
					Reward1ID = 15112, 
					Reward1Amount = 1, 
					Reward2ID = 14112, 
					Reward2Amount = 1
				}
			},
				{
				QuestDBID.R117, new QuestDB() {
					row = 119,
					Id = QuestDBID.R117, 
					QuestID = 17, 
					Step = 18, 
					NextStep = 19, 
					Enable = 1, 
					Questvalue = 32, 
					DisplayName = "Admiral Monster", 
					Description = "Own 32 4-star monster.", 
					Reward1ID = 15113, 
					Reward1Amount = 1, 
					Reward2ID = 14113, 
					Reward2Amount = 1
				}
			},
				{
				QuestDBID.R118, new QuestDB() {
					row = 120,
					Id = QuestDBID.R118, 
					QuestID = 17, 
					Step = 19, 
					NextStep = 20, 
					Enable = 1, 
					Questvalue = 36, 
					DisplayName = "Admiral Monster", 
					Description = "Own 36 4-star monster.", 
					Reward1ID = 15114, 
					Reward1Amount = 1, 
					Reward2ID = 14114, 
					Reward2Amount = 1
				}
			},
				{
				QuestDBID.R119, new QuestDB() {
					row = 121,
					Id = QuestDBID.R119, 
					QuestID = 17, 
					Step = 20, 
					NextStep = 21, 
					Enable = 1, 
					Questvalue = 40, 
					DisplayName = "Admiral Monster", 
					Description = "Own 40 4-star monster.", 
					Reward1ID = 15211, 
					Reward1Amount = 1, 
					Reward2ID = 14211, 
					Reward2Amount = 1
				}
			},
				{
				QuestDBID.R120, new QuestDB() {
					row = 122,
					Id = QuestDBID.R120, 
					QuestID = 17, 
					Step = 21, 
					NextStep = 22, 
					Enable = 1, 
					Questvalue = 45, 
					DisplayName = "Admiral Monster", 
					Description = "Own 45 4-star monster.", 
					Reward1ID = 15310, 
					Reward1Amount = 1, 
					Reward2ID = 14310, 
					Reward2Amount = 1
				}
			},
				{
				QuestDBID.R121, new QuestDB() {
					row = 123,
					Id = QuestDBID.R121, 
					QuestID = 17, 
					Step = 22, 
					NextStep = 23, 
					Enable = 1, 
					Questvalue = 50, 
					DisplayName = "Admiral Monster", 
					Description = "Own 50 4-star monster.", 
					Reward1ID = 15410, 
					Reward1Amount = 1, 
					Reward2ID = 14410, 
					Reward2Amount = 1
				}
			},
				{
				QuestDBID.R122, new QuestDB() {
					row = 124,
					Id = QuestDBID.R122, 
					QuestID = 17, 
					Step = 23, 
					NextStep = 24, 
					Enable = 1, 
					Questvalue = 56, 
					DisplayName = "Admiral Monster", 
					Description = "Own 56 4-star monster.", 
					Reward1ID = 15510, 
					Reward1Amount = 1, 
					Reward2ID = 14510, 
					Reward2Amount = 1
				}
			},
				{
				QuestDBID.R123, new QuestDB() {
					row = 125,
					Id = QuestDBID.R123, 
					QuestID = 17, 
					Step = 24, 
					NextStep = 25, 
					Enable = 0, 
					Questvalue = 0, 
					DisplayName = "None", 
					Description = "None", 
					Reward1ID = 0, 
					Reward1Amount = 0, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R124, new QuestDB() {
					row = 126,
					Id = QuestDBID.R124, 
					QuestID = 18, 
					Step = 0, 
					NextStep = 1, 
					Enable = 1, 
					Questvalue = 1, 
					DisplayName = "Ultimate Monster", 
					Description = "Own 1 5-star monster.", 
					Reward1ID = 14111, 
					Reward1Amount = 1, 
					Reward2ID = 13112, 
					Reward2Amount = 1
				}
			},
				{
				QuestDBID.R125, new QuestDB() {
					row = 127,
					Id = QuestDBID.R125, 
					QuestID = 18, 
					Step = 1, 
					NextStep = 2, 
					Enable = 1, 
					Questvalue = 2, 
					DisplayName = "Ultimate Monster", 
					Description = "Own 2 5-star monster.", 
					Reward1ID = 14112, 
					Reward1Amount = 1, 
					Reward2ID = 13113, 
					Reward2Amount = 1
				}
			},
				{
				QuestDBID.R126, new QuestDB() {
					row = 128,
					Id = QuestDBID.R126, 
					QuestID = 18, 
					Step = 2, 
					NextStep = 3, 
					Enable = 1, 
					Questvalue = 3, 
					DisplayName = "Ultimate Monster", 
					Description = "Own 3 5-star monster.", 
					Reward1ID = 14113, 
					Reward1Amount = 1, 
					Reward2ID = 13114, 
					Reward2Amount = 1
				}
			},
				{
				QuestDBID.R127, new QuestDB() {
					row = 129,
					Id = QuestDBID.R127, 
					QuestID = 18, 
					Step = 3, 
					NextStep = 4, 
					Enable = 1, 
					Questvalue = 4, 
					DisplayName = "Ultimate Monster", 
					Description = "Own 4 5-star monster.", 
					Reward1ID = 14114, 
					Reward1Amount = 1, 
					Reward2ID = 13211, 
					Reward2Amount = 1
				}
			},
				{
				QuestDBID.R128, new QuestDB() {
					row = 130,
					Id = QuestDBID.R128, 
					QuestID = 18, 
					Step = 4, 
					NextStep = 5, 
					Enable = 1, 
					Questvalue = 5, 
					DisplayName = "Ultimate Monster", 
					Description = "Own 5 5-star monster.", 
					Reward1ID = 14211, 
					Reward1Amount = 1, 
					Reward2ID = 13310, 
					Reward2Amount = 1
				}
			},
				{
				QuestDBID.R129, new QuestDB() {
					row = 131,
					Id = QuestDBID.R129, 
					QuestID = 18, 
					Step = 5, 
					NextStep = 6, 
					Enable = 1, 
					Questvalue = 6, 
					DisplayName = "Ultimate Monster", 
					Description = "Own 6 5-star monster.", 
					Reward1ID = 14310, 
					Reward1Amount = 1, 
					Reward2ID = 13410, 
					Reward2Amount = 1
				}
			},
				{
				QuestDBID.R130, new QuestDB() {
					row = 132,
					Id = QuestDBID.R130, 
					QuestID = 18, 
					Step = 6, 
					NextStep = 7, 
					Enable = 1, 
					Questvalue = 7, 
					DisplayName = "Ultimate Monster", 
					Description = "Own 7 5-star monster.", 
					Reward1ID = 14410, 
					Reward1Amount = 1, 
					Reward2ID = 13510, 
					Reward2Amount = 1
				}
			},
				{
				QuestDBID.R131, new QuestDB() {
					row = 133,
					Id = QuestDBID.R131, 
					QuestID = 18, 
					Step = 7, 
					NextStep = 8, 
					Enable = 1, 
					Questvalue = 8, 
					DisplayName = "Ultimate Monster", 
					Description = "Own 8 5-star monster.", 
					Reward1ID = 14510, 
					Reward1Amount = 1, 
					Reward2ID = 13111, 
					Reward2Amount = 1
				}
			},
				{
				QuestDBID.R132, new QuestDB() {
					row = 134,
					Id = QuestDBID.R132, 
					QuestID = 18, 
					Step = 8, 
					NextStep = 9, 
					Enable = 1, 
					Questvalue = 9, 
					DisplayName = "Ultimate Monster", 
					Description = "Own 9 5-star monster.", 
					Reward1ID = 15111, 
					Reward1Amount = 1, 
					Reward2ID = 14111, 
					Reward2Amount = 1
				}
			},
				{
				QuestDBID.R133, new QuestDB() {
					row = 135,
					Id = QuestDBID.R133, 
					QuestID = 18, 
					Step = 9, 
					NextStep = 10, 
					Enable = 1, 
					Questvalue = 10, 
					DisplayName = "Ultimate Monster", 
					Description = "Own 10 5-star monster.", 
					Reward1ID = 15112, 
					Reward1Amount = 1, 
					Reward2ID = 14112, 
					Reward2Amount = 1
				}
			},
				{
				QuestDBID.R134, new QuestDB() {
					row = 136,
					Id = QuestDBID.R134, 
					QuestID = 18, 
					Step = 10, 
					NextStep = 11, 
					Enable = 1, 
					Questvalue = 11, 
					DisplayName = "Ultimate Monster", 
					Description = "Own 11 5-star monster.", 
					Reward1ID = 15113, 
					Reward1Amount = 1, 
					Reward2ID = 14113, 
					Reward2Amount = 1
				}
			},
				{
				QuestDBID.R135, new QuestDB() {
					row = 137,
					Id = QuestDBID.R135, 
					QuestID = 18, 
					Step = 11, 
					NextStep = 12, 
					Enable = 1, 
					Questvalue = 12, 
					DisplayName = "Ultimate Monster", 
					Description = "Own 12 5-star monster.", 
					Reward1ID = 15114, 
					Reward1Amount = 1, 
					Reward2ID = 14114, 
					Reward2Amount = 1
				}
			},
				{
				QuestDBID.R136, new QuestDB() {
					row = 138,
					Id = QuestDBID.R136, 
					QuestID = 18, 
					Step = 12, 
					NextStep = 13, 
					Enable = 1, 
					Questvalue = 13, 
					DisplayName = "Ultimate Monster", 
					Description = "Own 13 5-star monster.", 
					Reward1ID = 15211, 
					Reward1Amount = 1, 
					Reward2ID = 14211, 
					Reward2Amount = 1
				}
			},
				{
				QuestDBID.R137, new QuestDB() {
					row = 139,
					Id = QuestDBID.R137, 
					QuestID = 18, 
					Step = 13, 
					NextStep = 14, 
					Enable = 1, 
					Questvalue = 14, 
					DisplayName = "Ultimate Monster", 
					Description = "Own 14 5-star monster.", 
					Reward1ID = 15310, 
					Reward1Amount = 1, 
					Reward2ID = 14310, 
					Reward2Amount = 1
				}
			},
				{
				QuestDBID.R138, new QuestDB() {
					row = 140,
					Id = QuestDBID.R138, 
					QuestID = 18, 
					Step = 14, 
					NextStep = 15, 
					Enable = 1, 
					Questvalue = 15, 
					DisplayName = "Ultimate Monster", 
					Description = "Own 15 5-star monster.", 
					Reward1ID = 15410, 
					Reward1Amount = 1, 
					Reward2ID = 14410, 
					Reward2Amount = 1
				}
			},
				{
				QuestDBID.R139, new QuestDB() {
					row = 141,
					Id = QuestDBID.R139, 
					QuestID = 18, 
					Step = 15, 
					NextStep = 16, 
					Enable = 1, 
					Questvalue = 16, 
					DisplayName = "Ultimate Monster", 
					Description = "Own 16 5-star monster.", 
					Reward1ID = 15510, 
					Reward1Amount = 1, 
					Reward2ID = 14510, 
					Reward2Amount = 1
				}
			},
				{
				QuestDBID.R140, new QuestDB() {
					row = 142,
					Id = QuestDBID.R140, 
					QuestID = 18, 
					Step = 16, 
					NextStep = 17, 
					Enable = 0, 
					Questvalue = 0, 
					DisplayName = "None", 
					Description = "None", 
					Reward1ID = 0, 
					Reward1Amount = 0, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R141, new QuestDB() {
					row = 143,
					Id = QuestDBID.R141, 
					QuestID = 19, 
					Step = 0, 
					NextStep = 1, 
					Enable = 1, 
					Questvalue = 1, 
					DisplayName = "Kingdom Defender", 
					Description = "You have won 1 defensive battles!", 
					Reward1ID = 99999, 
					Reward1Amount = 5, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R142, new QuestDB() {
					row = 144,
					Id = QuestDBID.R142, 
					QuestID = 19, 
					Step = 1, 
					NextStep = 2, 
					Enable = 1, 
					Questvalue = 5, 
					DisplayName = "Kingdom Defender", 
					Description = "You have won 5 defensive battles!", 
					Reward1ID = 99999, 
					Reward1Amount = 10, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R143, new QuestDB() {
					row = 145,
					Id = QuestDBID.R143, 
					QuestID = 19, 
					Step = 2, 
					NextStep = 3, 
					Enable = 1, 
					Questvalue = 10, 
					DisplayName = "Kingdom Defender", 
					Description = "You have won 10 defensive battles!", 
					Reward1ID = 99999, 
					Reward1Amount = 20, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R144, new QuestDB() {
					row = 146,
					Id = QuestDBID.R144, 
					QuestID = 19, 
					Step = 3, 
					NextStep = 4, 
					Enable = 1, 
					Questvalue = 60, 
					DisplayName = "Kingdom Defender", 
					Description = "You have won 60 defensive battles!", 
					Reward1ID = 99999, 
					Reward1Amount = 30, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R145, new QuestDB() {
					row = 147,
					Id = QuestDBID.R145, 
					QuestID = 19, 
					Step = 4, 
					NextStep = 5, 
					Enable = 1, 
					Questvalue = 100, 
					DisplayName = "Kingdom Defender", 
					Description = "You have won 100 defensive battles!", 
					Reward1ID = 99999, 
					Reward1Amount = 50, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R146, new QuestDB() {
					row = 148,
					Id = QuestDBID.R146, 
					QuestID = 19, 
					Step = 5, 
					NextStep = 6, 
					Enable = 1, 
					Questvalue = 200, 
					DisplayName = "Kingdom Defender", 
					Description = "You have won 200 defensive battles!", 
					Reward1ID = 99999, 
					Reward1Amount = 100, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R147, new QuestDB() {
					row = 149,
					Id = QuestDBID.R147, 
					QuestID = 19, 
					Step = 6, 
					NextStep = 7, 
					Enable = 0, 
					Questvalue = 0, 
					DisplayName = "None", 
					Description = "None", 
					Reward1ID = 0, 
					Reward1Amount = 0, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R148, new QuestDB() {
					row = 150,
					Id = QuestDBID.R148, 
					QuestID = 20, 
					Step = 0, 
					NextStep = 1, 
					Enable = 1, 
					Questvalue = 10, 
					DisplayName = "Final Winner", 
					Description = "Any monster have won 10 battles!", 
					Reward1ID = 99999, 
					Reward1Amount = 5, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R149, new QuestDB() {
					row = 151,
					Id = QuestDBID.R149, 
					QuestID = 20, 
					Step = 1, 
					NextStep = 2, 
					Enable = 1, 
					Questvalue = 25, 
					DisplayName = "Final Winner", 
					Description = "Any monster have won 25 battles!", 
					Reward1ID = 99999, 
					Reward1Amount = 10, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R150, new QuestDB() {
					row = 152,
					Id = QuestDBID.R150, 
					QuestID = 20, 
					Step = 2, 
					NextStep = 3, 
					Enable = 1, 
					Questvalue = 50, 
					DisplayName = "Final Winner", 
					Description = "Any monster have won 50 battles!", 
					Reward1ID = 99999, 
					Reward1Amount = 15, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R151, new QuestDB() {
					row = 153,
					Id = QuestDBID.R151, 
					QuestID = 20, 
					Step = 3, 
					NextStep = 4, 
					Enable = 1, 
					Questvalue = 80, 
					DisplayName = "Final Winner", 
					Description = "Any monster have won 80 battles!", 
					Reward1ID = 99999, 
					Reward1Amount = 20, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R152, new QuestDB() {
					row = 154,
					Id = QuestDBID.R152, 
					QuestID = 20, 
					Step = 4, 
					NextStep = 5, 
					Enable = 1, 
					Questvalue = 120, 
					DisplayName = "Final Winner", 
					Description = "Any monster have won 120 battles!", 
					Reward1ID = 99999, 
					Reward1Amount = 30, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R153, new QuestDB() {
					row = 155,
					Id = QuestDBID.R153, 
					QuestID = 20, 
					Step = 5, 
					NextStep = 6, 
					Enable = 1, 
					Questvalue = 180, 
					DisplayName = "Final Winner", 
					Description = "Any monster have won 180 battles!", 
					Reward1ID = 99999, 
					Reward1Amount = 40, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R154, new QuestDB() {
					row = 156,
					Id = QuestDBID.R154, 
					QuestID = 20, 
					Step = 6, 
					NextStep = 7, 
					Enable = 1, 
					Questvalue = 270, 
					DisplayName = "Final Winner", 
					Description = "Any monster have won 270 battles!", 
					Reward1ID = 99999, 
					Reward1Amount = 50, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R155, new QuestDB() {
					row = 157,
					Id = QuestDBID.R155, 
					QuestID = 20, 
					Step = 7, 
					NextStep = 8, 
					Enable = 1, 
					Questvalue = 400, 
					DisplayName = "Final Winner", 
					Description = "Any monster have won 400 battles!", 
					Reward1ID = 99999, 
					Reward1Amount = 60, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R156, new QuestDB() {
					row = 158,
					Id = QuestDBID.R156, 
					QuestID = 20, 
					Step = 8, 
					NextStep = 9, 
					Enable = 1, 
					Questvalue = 600, 
					DisplayName = "Final Winner", 
					Description = "Any monster have won 600 battles!", 
					Reward1ID = 99999, 
					Reward1Amount = 70, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R157, new QuestDB() {
					row = 159,
					Id = QuestDBID.R157, 
					QuestID = 20, 
					Step = 9, 
					NextStep = 10, 
					Enable = 1, 
					Questvalue = 900, 
					DisplayName = "Final Winner", 
					Description = "Any monster have won 900 battles!", 
					Reward1ID = 99999, 
					Reward1Amount = 80, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R158, new QuestDB() {
					row = 160,
					Id = QuestDBID.R158, 
					QuestID = 20, 
					Step = 10, 
					NextStep = 11, 
					Enable = 1, 
					Questvalue = 1300, 
					DisplayName = "Final Winner", 
					Description = "Any monster have won 1300 battles!", 
					Reward1ID = 99999, 
					Reward1Amount = 100, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R159, new QuestDB() {
					row = 161,
					Id = QuestDBID.R159, 
					QuestID = 20, 
					Step = 11, 
					NextStep = 12, 
					Enable = 1, 
					Questvalue = 1800, 
					DisplayName = "Final Winner", 
					Description = "Any monster have won 1800 battles!", 
					Reward1ID = 99999, 
					Reward1Amount = 120, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R160, new QuestDB() {
					row = 162,
					Id = QuestDBID.R160, 
					QuestID = 20, 
					Step = 12, 
					NextStep = 13, 
					Enable = 1, 
					Questvalue = 2400, 
					DisplayName = "Final Winner", 
					Description = "Any monster have won 2400 battles!", 
					Reward1ID = 99999, 
					Reward1Amount = 140, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R161, new QuestDB() {
					row = 163,
					Id = QuestDBID.R161, 
					QuestID = 20, 
					Step = 13, 
					NextStep = 14, 
					Enable = 1, 
					Questvalue = 3100, 
					DisplayName = "Final Winner", 
					Description = "Any monster have won 3100 battles!", 
					Reward1ID = 99999, 
					Reward1Amount = 160, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R162, new QuestDB() {
					row = 164,
					Id = QuestDBID.R162, 
					QuestID = 20, 
					Step = 14, 
					NextStep = 15, 
					Enable = 1, 
					Questvalue = 3900, 
					DisplayName = "Final Winner", 
					Description = "Any monster have won 3900 battles!", 
					Reward1ID = 99999, 
					Reward1Amount = 180, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R163, new QuestDB() {
					row = 165,
					Id = QuestDBID.R163, 
					QuestID = 20, 
					Step = 15, 
					NextStep = 16, 
					Enable = 1, 
					Questvalue = 4800, 
					DisplayName = "Final Winner", 
					Description = "Any monster have won 4800 battles!", 
					Reward1ID = 99999, 
					Reward1Amount = 200, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R164, new QuestDB() {
					row = 166,
					Id = QuestDBID.R164, 
					QuestID = 20, 
					Step = 16, 
					NextStep = 17, 
					Enable = 0, 
					Questvalue = 0, 
					DisplayName = "None", 
					Description = "None", 
					Reward1ID = 0, 
					Reward1Amount = 0, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R165, new QuestDB() {
					row = 167,
					Id = QuestDBID.R165, 
					QuestID = 21, 
					Step = 0, 
					NextStep = 1, 
					Enable = 1, 
					Questvalue = 6, 
					DisplayName = "Formation Creator", 
					Description = "You have deploied 6 monsters in the formation.", 
					Reward1ID = 91000, 
					Reward1Amount = 1000, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R166, new QuestDB() {
					row = 168,
					Id = QuestDBID.R166, 
					QuestID = 21, 
					Step = 1, 
					NextStep = 2, 
					Enable = 1, 
					Questvalue = 7, 
					DisplayName = "Formation Creator", 
					Description = "You have deploied 7 monsters in the formation.", 
					Reward1ID = 28110, 
					Reward1Amount = 1, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R167, new QuestDB() {
					row = 169,
					Id = QuestDBID.R167, 
					QuestID = 21, 
					Step = 2, 
					NextStep = 3, 
					Enable = 1, 
					Questvalue = 8, 
					DisplayName = "Formation Creator", 
					Description = "You have deploied 8 monsters in the formation.", 
					Reward1ID = 91000, 
					Reward1Amount = 2000, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R168, new QuestDB() {
					row = 170,
					Id = QuestDBID.R168, 
					QuestID = 21, 
					Step = 3, 
					NextStep = 4, 
					Enable = 1, 
					Questvalue = 9, 
					DisplayName = "Formation Creator", 
					Description = "You have deploied 9 monsters in the formation.", 
					Reward1ID = 28110, 
					Reward1Amount = 2, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R169, new QuestDB() {
					row = 171,
					Id = QuestDBID.R169, 
					QuestID = 21, 
					Step = 4, 
					NextStep = 5, 
					Enable = 1, 
					Questvalue = 10, 
					DisplayName = "Formation Creator", 
					Description = "You have deploied 10 monsters in the formation.", 
					Reward1ID = 91000, 
					Reward1Amount = 4000, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R170, new QuestDB() {
					row = 172,
					Id = QuestDBID.R170, 
					QuestID = 21, 
					Step = 5, 
					NextStep = 6, 
					Enable = 1, 
					Questvalue = 11, 
					DisplayName = "Formation Creator", 
					Description = "You have deploied 11 monsters in the formation.", 
					Reward1ID = 28110, 
					Reward1Amount = 2, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R171, new QuestDB() {
					row = 173,
					Id = QuestDBID.R171, 
					QuestID = 21, 
					Step = 6, 
					NextStep = 7, 
					Enable = 1, 
					Questvalue = 12, 
					DisplayName = "Formation Creator", 
					Description = "You have deploied 12 monsters in the formation.", 
					Reward1ID = 91000, 
					Reward1Amount = 8000, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R172, new QuestDB() {
					row = 174,
					Id = QuestDBID.R172, 
					QuestID = 21, 
					Step = 7, 
					NextStep = 8, 
					Enable = 1, 
					Questvalue = 13, 
					DisplayName = "Formation Creator", 
					Description = "You have deploied 13 monsters in the formation.", 
					Reward1ID = 28110, 
					Reward1Amount = 3, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R173, new QuestDB() {
					row = 175,
					Id = QuestDBID.R173, 
					QuestID = 21, 
					Step = 8, 
					NextStep = 9, 
					Enable = 1, 
					Questvalue = 14, 
					DisplayName = "Formation Creator", 
					Description = "You have deploied 14 monsters in the formation.", 
					Reward1ID = 91000, 
					Reward1Amount = 16000, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R174, new QuestDB() {
					row = 176,
					Id = QuestDBID.R174, 
					QuestID = 21, 
					Step = 9, 
					NextStep = 10, 
					Enable = 1, 
					Questvalue = 15, 
					DisplayName = "Formation Creator", 
					Description = "You have deploied 15 monsters in the formation.", 
					Reward1ID = 28110, 
					Reward1Amount = 3, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R175, new QuestDB() {
					row = 177,
					Id = QuestDBID.R175, 
					QuestID = 21, 
					Step = 10, 
					NextStep = 11, 
					Enable = 1, 
					Questvalue = 16, 
					DisplayName = "Formation Creator", 
					Description = "You have deploied 16 monsters in the formation.", 
					Reward1ID = 91000, 
					Reward1Amount = 32000, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R176, new QuestDB() {
					row = 178,
					Id = QuestDBID.R176, 
					QuestID = 21, 
					Step = 11, 
					NextStep = 12, 
					Enable = 1, 
					Questvalue = 17, 
					DisplayName = "Formation Creator", 
					Description = "You have deploied 17 monsters in the formation.", 
					Reward1ID = 28110, 
					Reward1Amount = 3, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R177, new QuestDB() {
					row = 179,
					Id = QuestDBID.R177, 
					QuestID = 21, 
					Step = 12, 
					NextStep = 13, 
					Enable = 1, 
					Questvalue = 18, 
					DisplayName = "Formation Creator", 
					Description = "You have deploied 18 monsters in the formation.", 
					Reward1ID = 91000, 
					Reward1Amount = 64000, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R178, new QuestDB() {
					row = 180,
					Id = QuestDBID.R178, 
					QuestID = 21, 
					Step = 13, 
					NextStep = 14, 
					Enable = 1, 
					Questvalue = 19, 
					DisplayName = "Formation Creator", 
					Description = "You have deploied 19 monsters in the formation.", 
					Reward1ID = 28110, 
					Reward1Amount = 4, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R179, new QuestDB() {
					row = 181,
					Id = QuestDBID.R179, 
					QuestID = 21, 
					Step = 14, 
					NextStep = 15, 
					Enable = 1, 
					Questvalue = 20, 
					DisplayName = "Formation Creator", 
					Description = "You have deploied 20 monsters in the formation.", 
					Reward1ID = 91000, 
					Reward1Amount = 128000, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R180, new QuestDB() {
					row = 182,
					Id = QuestDBID.R180, 
					QuestID = 21, 
					Step = 15, 
					NextStep = 16, 
					Enable = 1, 
					Questvalue = 21, 
					DisplayName = "Formation Creator", 
					Description = "You have deploied 21 monsters in the formation.", 
					Reward1ID = 28110, 
					Reward1Amount = 4, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R181, new QuestDB() {
					row = 183,
					Id = QuestDBID.R181, 
					QuestID = 21, 
					Step = 16, 
					NextStep = 17, 
					Enable = 1, 
					Questvalue = 22, 
					DisplayName = "Formation Creator", 
					Description = "You have deploied 22 monsters in the formation.", 
					Reward1ID = 91000, 
					Reward1Amount = 256000, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R182, new QuestDB() {
					row = 184,
					Id = QuestDBID.R182, 
					QuestID = 21, 
					Step = 17, 
					NextStep = 18, 
					Enable = 1, 
					Questvalue = 23, 
					DisplayName = "Formation Creator", 
					Description = "You have deploied 23 monsters in the formation.", 
					Reward1ID = 28110, 
					Reward1Amount = 4, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R183, new QuestDB() {
					row = 185,
					Id = QuestDBID.R183, 
					QuestID = 21, 
					Step = 18, 
					NextStep = 19, 
					Enable = 1, 
					Questvalue = 24, 
					DisplayName = "Formation Creator", 
					Description = "You have deploied 24 monsters in the formation.", 
					Reward1ID = 91000, 
					Reward1Amount = 512000, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R184, new QuestDB() {
					row = 186,
					Id = QuestDBID.R184, 
					QuestID = 21, 
					Step = 19, 
					NextStep = 20, 
					Enable = 1, 
					Questvalue = 25, 
					DisplayName = "Formation Creator", 
					Description = "You have deploied 25 monsters in the formation.", 
					Reward1ID = 28110, 
					Reward1Amount = 4, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R185, new QuestDB() {
					row = 187,
					Id = QuestDBID.R185, 
					QuestID = 21, 
					Step = 20, 
					NextStep = 21, 
					Enable = 0, 
					Questvalue = 0, 
					DisplayName = "None", 
					Description = "None", 
					Reward1ID = 0, 
					Reward1Amount = 0, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R186, new QuestDB() {
					row = 188,
					Id = QuestDBID.R186, 
					QuestID = 60, 
					Step = 0, 
					NextStep = 1, 
					Enable = 1, 
					Questvalue = 10, 
					DisplayName = "Wooden Great Master", 
					Description = "Open 10 Wooden Chest.", 
					Reward1ID = 31110, 
					Reward1Amount = 1, 
					Reward2ID = 32110, 
					Reward2Amount = 1
				}
			},
				{
				QuestDBID.R187, new QuestDB() {
					row = 189,
					Id = QuestDBID.R187, 
					QuestID = 60, 
					Step = 1, 
					NextStep = 0, 
					Enable = 1, 
					Questvalue = 10, 
					DisplayName = "Wooden Great Master", 
					Description = "Open 10 Wooden Chest.", 
					Reward1ID = 31110, 
					Reward1Amount = 1, 
					Reward2ID = 32110, 
					Reward2Amount = 1
				}
			},
				{
				QuestDBID.R188, new QuestDB() {
					row = 190,
					Id = QuestDBID.R188, 
					QuestID = 61, 
					Step = 0, 
					NextStep = 1, 
					Enable = 1, 
					Questvalue = 10, 
					DisplayName = "Bronze Great Master", 
					Description = "Open 10 Bronze Chest.", 
					Reward1ID = 31210, 
					Reward1Amount = 1, 
					Reward2ID = 32210, 
					Reward2Amount = 1
				}
			},
				{
				QuestDBID.R189, new QuestDB() {
					row = 191,
					Id = QuestDBID.R189, 
					QuestID = 61, 
					Step = 1, 
					NextStep = 0, 
					Enable = 1, 
					Questvalue = 10, 
					DisplayName = "Bronze Great Master", 
					Description = "Open 10 Bronze Chest.", 
					Reward1ID = 31210, 
					Reward1Amount = 1, 
					Reward2ID = 32210, 
					Reward2Amount = 1
				}
			},
				{
				QuestDBID.R190, new QuestDB() {
					row = 192,
					Id = QuestDBID.R190, 
					QuestID = 62, 
					Step = 0, 
					NextStep = 1, 
					Enable = 1, 
					Questvalue = 10, 
					DisplayName = "Silver Great Master", 
					Description = "Open 10 Silver Chest.", 
					Reward1ID = 31310, 
					Reward1Amount = 1, 
					Reward2ID = 32310, 
					Reward2Amount = 1
				}
			},
				{
				QuestDBID.R191, new QuestDB() {
					row = 193,
					Id = QuestDBID.R191, 
					QuestID = 62, 
					Step = 1, 
					NextStep = 0, 
					Enable = 1, 
					Questvalue = 10, 
					DisplayName = "Silver Great Master", 
					Description = "Open 10 Silver Chest.", 
					Reward1ID = 31310, 
					Reward1Amount = 1, 
					Reward2ID = 32310, 
					Reward2Amount = 1
				}
			},
				{
				QuestDBID.R192, new QuestDB() {
					row = 194,
					Id = QuestDBID.R192, 
					QuestID = 63, 
					Step = 0, 
					NextStep = 1, 
					Enable = 1, 
					Questvalue = 10, 
					DisplayName = "Gold Great Master", 
					Description = "Open 10 Gold Chest.", 
					Reward1ID = 31410, 
					Reward1Amount = 1, 
					Reward2ID = 32410, 
					Reward2Amount = 1
				}
			},
				{
				QuestDBID.R193, new QuestDB() {
					row = 195,
					Id = QuestDBID.R193, 
					QuestID = 63, 
					Step = 1, 
					NextStep = 0, 
					Enable = 1, 
					Questvalue = 10, 
					DisplayName = "Gold Great Master", 
					Description = "Open 10 Gold Chest.", 
					Reward1ID = 31410, 
					Reward1Amount = 1, 
					Reward2ID = 32410, 
					Reward2Amount = 1
				}
			},
				{
				QuestDBID.R194, new QuestDB() {
					row = 196,
					Id = QuestDBID.R194, 
					QuestID = 64, 
					Step = 0, 
					NextStep = 1, 
					Enable = 1, 
					Questvalue = 10, 
					DisplayName = "Holy Great Master", 
					Description = "Open 10 Holy Chest.", 
					Reward1ID = 31510, 
					Reward1Amount = 1, 
					Reward2ID = 32510, 
					Reward2Amount = 1
				}
			},
				{
				QuestDBID.R195, new QuestDB() {
					row = 197,
					Id = QuestDBID.R195, 
					QuestID = 64, 
					Step = 1, 
					NextStep = 0, 
					Enable = 1, 
					Questvalue = 10, 
					DisplayName = "Holy Great Master", 
					Description = "Open 10 Holy Chest.", 
					Reward1ID = 31510, 
					Reward1Amount = 1, 
					Reward2ID = 32510, 
					Reward2Amount = 1
				}
			},
				{
				QuestDBID.R196, new QuestDB() {
					row = 198,
					Id = QuestDBID.R196, 
					QuestID = 65, 
					Step = 0, 
					NextStep = 1, 
					Enable = 1, 
					Questvalue = 10, 
					DisplayName = "Soul Oblation Wholesaler ", 
					Description = "Use 10 Soul Oblation.", 
					Reward1ID = 22310, 
					Reward1Amount = 1, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R197, new QuestDB() {
					row = 199,
					Id = QuestDBID.R197, 
					QuestID = 65, 
					Step = 1, 
					NextStep = 0, 
					Enable = 1, 
					Questvalue = 10, 
					DisplayName = "Soul Oblation Wholesaler ", 
					Description = "Use 10 Soul Oblation.", 
					Reward1ID = 22310, 
					Reward1Amount = 1, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R198, new QuestDB() {
					row = 200,
					Id = QuestDBID.R198, 
					QuestID = 66, 
					Step = 0, 
					NextStep = 1, 
					Enable = 1, 
					Questvalue = 10, 
					DisplayName = "Paper Tome Wholesaler ", 
					Description = "Use 10 Paper Tome.", 
					Reward1ID = 27110, 
					Reward1Amount = 1, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R199, new QuestDB() {
					row = 201,
					Id = QuestDBID.R199, 
					QuestID = 66, 
					Step = 1, 
					NextStep = 0, 
					Enable = 1, 
					Questvalue = 10, 
					DisplayName = "Paper Tome Wholesaler ", 
					Description = "Use 10 Paper Tome.", 
					Reward1ID = 27110, 
					Reward1Amount = 1, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R200, new QuestDB() {
					row = 202,
					Id = QuestDBID.R200, 
					QuestID = 67, 
					Step = 0, 
					NextStep = 1, 
					Enable = 1, 
					Questvalue = 10, 
					DisplayName = "Bronze Tome Wholesaler ", 
					Description = "Use 10 Bronze Tome.", 
					Reward1ID = 27210, 
					Reward1Amount = 1, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R201, new QuestDB() {
					row = 203,
					Id = QuestDBID.R201, 
					QuestID = 67, 
					Step = 1, 
					NextStep = 0, 
					Enable = 1, 
					Questvalue = 10, 
					DisplayName = "Bronze Tome Wholesaler ", 
					Description = "Use 10 Bronze Tome.", 
					Reward1ID = 27210, 
					Reward1Amount = 1, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R202, new QuestDB() {
					row = 204,
					Id = QuestDBID.R202, 
					QuestID = 68, 
					Step = 0, 
					NextStep = 1, 
					Enable = 1, 
					Questvalue = 10, 
					DisplayName = "Gold Tome Wholesaler ", 
					Description = "Use 10 Gold Tome.", 
					Reward1ID = 27310, 
					Reward1Amount = 1, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R203, new QuestDB() {
					row = 205,
					Id = QuestDBID.R203, 
					QuestID = 68, 
					Step = 1, 
					NextStep = 0, 
					Enable = 1, 
					Questvalue = 10, 
					DisplayName = "Gold Tome Wholesaler ", 
					Description = "Use 10 Gold Tome.", 
					Reward1ID = 27310, 
					Reward1Amount = 1, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R204, new QuestDB() {
					row = 206,
					Id = QuestDBID.R204, 
					QuestID = 69, 
					Step = 0, 
					NextStep = 1, 
					Enable = 1, 
					Questvalue = 15, 
					DisplayName = "Battle Mad", 
					Description = "You have won 15 Normal battles!", 
					Reward1ID = 91000, 
					Reward1Amount = 40000, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R205, new QuestDB() {
					row = 207,
					Id = QuestDBID.R205, 
					QuestID = 69, 
					Step = 1, 
					NextStep = 0, 
					Enable = 1, 
					Questvalue = 15, 
					DisplayName = "Battle Mad", 
					Description = "You have won 15 Normal battles!", 
					Reward1ID = 91000, 
					Reward1Amount = 40000, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R206, new QuestDB() {
					row = 208,
					Id = QuestDBID.R206, 
					QuestID = 70, 
					Step = 0, 
					NextStep = 1, 
					Enable = 1, 
					Questvalue = 10, 
					DisplayName = "Battle Buster", 
					Description = "You have won 10 Elite battles!", 
					Reward1ID = 91000, 
					Reward1Amount = 35000, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R207, new QuestDB() {
					row = 209,
					Id = QuestDBID.R207, 
					QuestID = 70, 
					Step = 1, 
					NextStep = 0, 
					Enable = 1, 
					Questvalue = 10, 
					DisplayName = "Battle Buster", 
					Description = "You have won 10 Elite battles!", 
					Reward1ID = 91000, 
					Reward1Amount = 35000, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R208, new QuestDB() {
					row = 210,
					Id = QuestDBID.R208, 
					QuestID = 71, 
					Step = 0, 
					NextStep = 1, 
					Enable = 1, 
					Questvalue = 10, 
					DisplayName = "Blood Oblation Wholesaler ", 
					Description = "Use 10 Blood Oblation.", 
					Reward1ID = 22210, 
					Reward1Amount = 1, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R209, new QuestDB() {
					row = 211,
					Id = QuestDBID.R209, 
					QuestID = 71, 
					Step = 1, 
					NextStep = 0, 
					Enable = 1, 
					Questvalue = 10, 
					DisplayName = "Blood Oblation Wholesaler ", 
					Description = "Use 10 Blood Oblation.", 
					Reward1ID = 22210, 
					Reward1Amount = 1, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R210, new QuestDB() {
					row = 212,
					Id = QuestDBID.R210, 
					QuestID = 99, 
					Step = 0, 
					NextStep = 1, 
					Enable = 1, 
					Questvalue = 1, 
					DisplayName = "Double Crystal", 
					Description = "None", 
					Reward1ID = 99999, 
					Reward1Amount = 1, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R211, new QuestDB() {
					row = 213,
					Id = QuestDBID.R211, 
					QuestID = 99, 
					Step = 1, 
					NextStep = 2, 
					Enable = 1, 
					Questvalue = 10, 
					DisplayName = "Double Crystal", 
					Description = "None", 
					Reward1ID = 99999, 
					Reward1Amount = 10, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R212, new QuestDB() {
					row = 214,
					Id = QuestDBID.R212, 
					QuestID = 99, 
					Step = 2, 
					NextStep = 3, 
					Enable = 1, 
					Questvalue = 100, 
					DisplayName = "Double Crystal", 
					Description = "None", 
					Reward1ID = 99999, 
					Reward1Amount = 100, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R213, new QuestDB() {
					row = 215,
					Id = QuestDBID.R213, 
					QuestID = 99, 
					Step = 3, 
					NextStep = 4, 
					Enable = 1, 
					Questvalue = 1000, 
					DisplayName = "Double Crystal", 
					Description = "None", 
					Reward1ID = 99999, 
					Reward1Amount = 1000, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R214, new QuestDB() {
					row = 216,
					Id = QuestDBID.R214, 
					QuestID = 99, 
					Step = 4, 
					NextStep = 5, 
					Enable = 1, 
					Questvalue = 10000, 
					DisplayName = "Double Crystal", 
					Description = "None", 
					Reward1ID = 99999, 
					Reward1Amount = 10000, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R215, new QuestDB() {
					row = 217,
					Id = QuestDBID.R215, 
					QuestID = 99, 
					Step = 5, 
					NextStep = 6, 
					Enable = 1, 
					Questvalue = 100000, 
					DisplayName = "Double Crystal", 
					Description = "None", 
					Reward1ID = 99999, 
					Reward1Amount = 100000, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R216, new QuestDB() {
					row = 218,
					Id = QuestDBID.R216, 
					QuestID = 99, 
					Step = 6, 
					NextStep = 7, 
					Enable = 1, 
					Questvalue = 1000000, 
					DisplayName = "Double Crystal", 
					Description = "None", 
					Reward1ID = 99999, 
					Reward1Amount = 1000000, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R217, new QuestDB() {
					row = 219,
					Id = QuestDBID.R217, 
					QuestID = 99, 
					Step = 7, 
					NextStep = 8, 
					Enable = 1, 
					Questvalue = 10000000, 
					DisplayName = "Double Crystal", 
					Description = "None", 
					Reward1ID = 99999, 
					Reward1Amount = 10000000, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R218, new QuestDB() {
					row = 220,
					Id = QuestDBID.R218, 
					QuestID = 99, 
					Step = 8, 
					NextStep = 9, 
					Enable = 1, 
					Questvalue = 100000000, 
					DisplayName = "Double Crystal", 
					Description = "None", 
					Reward1ID = 99999, 
					Reward1Amount = 100000000, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			},
				{
				QuestDBID.R219, new QuestDB() {
					row = 221,
					Id = QuestDBID.R219, 
					QuestID = 99, 
					Step = 9, 
					NextStep = 10, 
					Enable = 0, 
					Questvalue = 0, 
					DisplayName = "None", 
					Description = "None", 
					Reward1ID = 0, 
					Reward1Amount = 0, 
					Reward2ID = 0, 
					Reward2Amount = 0
				}
			}
		};
}
