/*
 * Holds a fixed, in-memory table of 200 stage reward entries. Each entry is a LevelStageRewardDB
 * instance, and the static initializer stores it once in the dictionary _db under its
 * LevelStageRewardDBID key. Callers read entries through Get (by enum or by raw int), db,
 * GetEnumerator and GetRandom. Every read hands back the stored object itself, so a change made
 * through one reference is seen by every later reader. Update walks every entry and calls this
 * class's override of UpdateValues, which finds the entry's row number in a dictionary of string
 * lists and overwrites fields 1 to 15 by column position. The enum values are sparse ids rather
 * than positions, so an enum member, its dictionary entry and its sheet row are linked only by the
 * data written in the initializer.
 */
using System.Collections.Generic;
using System.Linq;

/// <summary>
/// Server(Client) - Level Info & Reward
/// Source Database: Server(Client) - Level Info & Reward
/// </summary>
public class LevelStageRewardDB : GoogleDBTable
{
	/// <summary>
	/// Public static and not readonly, so any code may reassign it at runtime. It carries, as a
	/// value, the sheet label that the class summary also names.
	/// </summary>
	public static string SourceDatabase = "Server(Client) - Level Info & Reward";
	/// <summary>
	/// Built with the DateTime(long ticks) constructor, so the number counts 100-nanosecond
	/// intervals after DateTime.MinValue and the resulting Kind is Unspecified, with no time zone
	/// attached. Like SourceDatabase it is a mutable public static field, and Update leaves it
	/// unchanged when entry values are reloaded.
	/// </summary>
	public static System.DateTime ImportDate = new System.DateTime(635530071944391850);

/// <summary>
/// @enum(Id):
/// 	R1 = 2591
/// 	R2 = 2592
/// 	R3 = 2593
/// 	R4 = 2594
/// 	R5 = 2595
/// 	R6 = 2596
/// 	R7 = 2597
/// 	R8 = 2598
/// 	R9 = 2599
/// 	R10 = 80369
/// 	R11 = 80370
/// 	R12 = 80371
/// 	R13 = 80372
/// 	R14 = 80373
/// 	R15 = 80374
/// 	R16 = 80375
/// 	R17 = 80376
/// 	R18 = 80377
/// 	R19 = 80378
/// 	R20 = 80400
/// 	R21 = 80401
/// 	R22 = 80402
/// 	R23 = 80403
/// 	R24 = 80404
/// 	R25 = 80405
/// 	R26 = 80406
/// 	R27 = 80407
/// 	R28 = 80408
/// 	R29 = 80409
/// 	R30 = 80431
/// 	R31 = 80432
/// 	R32 = 80433
/// 	R33 = 80434
/// 	R34 = 80435
/// 	R35 = 80436
/// 	R36 = 80437
/// 	R37 = 80438
/// 	R38 = 80439
/// 	R39 = 80440
/// 	R40 = 80462
/// 	R41 = 80463
/// 	R42 = 80464
/// 	R43 = 80465
/// 	R44 = 80466
/// 	R45 = 80467
/// 	R46 = 80468
/// 	R47 = 80469
/// 	R48 = 80470
/// 	R49 = 80471
/// 	R50 = 80493
/// 	R51 = 80494
/// 	R52 = 80495
/// 	R53 = 80496
/// 	R54 = 80497
/// 	R55 = 80498
/// 	R56 = 80499
/// 	R57 = 80500
/// 	R58 = 80501
/// 	R59 = 80502
/// 	R60 = 80524
/// 	R61 = 80525
/// 	R62 = 80526
/// 	R63 = 80527
/// 	R64 = 80528
/// 	R65 = 80529
/// 	R66 = 80530
/// 	R67 = 80531
/// 	R68 = 80532
/// 	R69 = 80533
/// 	R70 = 80555
/// 	R71 = 80556
/// 	R72 = 80557
/// 	R73 = 80558
/// 	R74 = 80559
/// 	R75 = 80560
/// 	R76 = 80561
/// 	R77 = 80562
/// 	R78 = 80563
/// 	R79 = 80564
/// 	R80 = 80586
/// 	R81 = 80587
/// 	R82 = 80588
/// 	R83 = 80589
/// 	R84 = 80590
/// 	R85 = 80591
/// 	R86 = 80592
/// 	R87 = 80593
/// 	R88 = 80594
/// 	R89 = 80595
/// 	R90 = 80617
/// 	R91 = 80618
/// 	R92 = 80619
/// 	R93 = 80620
/// 	R94 = 80621
/// 	R95 = 80622
/// 	R96 = 80623
/// 	R97 = 80624
/// 	R98 = 80625
/// 	R99 = 80626
/// 	R100 = 2491487
/// 	R101 = 2491488
/// 	R102 = 2491489
/// 	R103 = 2491490
/// 	R104 = 2491491
/// 	R105 = 2491492
/// 	R106 = 2491493
/// 	R107 = 2491494
/// 	R108 = 2491495
/// 	R109 = 2491496
/// 	R110 = 2491518
/// 	R111 = 2491519
/// 	R112 = 2491520
/// 	R113 = 2491521
/// 	R114 = 2491522
/// 	R115 = 2491523
/// 	R116 = 2491524
/// 	R117 = 2491525
/// 	R118 = 2491526
/// 	R119 = 2491527
/// 	R120 = 2491549
/// 	R121 = 2491550
/// 	R122 = 2491551
/// 	R123 = 2491552
/// 	R124 = 2491553
/// 	R125 = 2491554
/// 	R126 = 2491555
/// 	R127 = 2491556
/// 	R128 = 2491557
/// 	R129 = 2491558
/// 	R130 = 2491580
/// 	R131 = 2491581
/// 	R132 = 2491582
/// 	R133 = 2491583
/// 	R134 = 2491584
/// 	R135 = 2491585
/// 	R136 = 2491586
/// 	R137 = 2491587
/// 	R138 = 2491588
/// 	R139 = 2491589
/// 	R140 = 2491611
/// 	R141 = 2491612
/// 	R142 = 2491613
/// 	R143 = 2491614
/// 	R144 = 2491615
/// 	R145 = 2491616
/// 	R146 = 2491617
/// 	R147 = 2491618
/// 	R148 = 2491619
/// 	R149 = 2491620
/// 	R150 = 2491642
/// 	R151 = 2491643
/// 	R152 = 2491644
/// 	R153 = 2491645
/// 	R154 = 2491646
/// 	R155 = 2491647
/// 	R156 = 2491648
/// 	R157 = 2491649
/// 	R158 = 2491650
/// 	R159 = 2491651
/// 	R160 = 2491673
/// 	R161 = 2491674
/// 	R162 = 2491675
/// 	R163 = 2491676
/// 	R164 = 2491677
/// 	R165 = 2491678
/// 	R166 = 2491679
/// 	R167 = 2491680
/// 	R168 = 2491681
/// 	R169 = 2491682
/// 	R170 = 2491704
/// 	R171 = 2491705
/// 	R172 = 2491706
/// 	R173 = 2491707
/// 	R174 = 2491708
/// 	R175 = 2491709
/// 	R176 = 2491710
/// 	R177 = 2491711
/// 	R178 = 2491712
/// 	R179 = 2491713
/// 	R180 = 2491735
/// 	R181 = 2491736
/// 	R182 = 2491737
/// 	R183 = 2491738
/// 	R184 = 2491739
/// 	R185 = 2491740
/// 	R186 = 2491741
/// 	R187 = 2491742
/// 	R188 = 2491743
/// 	R189 = 2491744
/// 	R190 = 2491766
/// 	R191 = 2491767
/// 	R192 = 2491768
/// 	R193 = 2491769
/// 	R194 = 2491770
/// 	R195 = 2491771
/// 	R196 = 2491772
/// 	R197 = 2491773
/// 	R198 = 2491774
/// 	R199 = 2491775
/// 	R200 = 2492448
/// </summary>
	public enum LevelStageRewardDBID
	{
		/// <summary>
		/// Values are ids, not positions. R1 is 2591, while its sheet row is 3 and its entry has
		/// LevelMode 0, LevelID 1 and StageID 1, so none of these numbers can be computed from the
		/// others. R1 to R9 form the only nine-member run, starting at 2591; all later members sit
		/// in far higher ranges.
		/// </summary>
		R1 = 2591,
		R2 = 2592,
		/// <summary>
		/// Level 1 of mode 0 departs from the BattleLimit pattern of the other mode 0 levels. R3 at
		/// StageID 3 has 12 where later levels have 8, and StageIDs 4 and 5 are swapped in kind,
		/// with R4 as the BOSS entry and R5 as a normal one.
		/// </summary>
		R3 = 2593,
		/// <summary>
		/// R4 is StageID 4 of level 1 in mode 0, titled BOSS with BattleLimit 5 and WinAPCost 8. It
		/// is the only level in either mode whose first BOSS entry sits at StageID 4 rather than 5,
		/// so code that finds BOSS stages by StageID alone would miss it.
		/// </summary>
		R4 = 2594,
		/// <summary>
		/// R5 is StageID 5 of level 1, titled Stage 5, with BattleLimit 12 and WinAPCost 5. StageID
		/// 5 in every other level of both modes is a BOSS entry.
		/// </summary>
		R5 = 2595,
		/// <summary>
		/// R6 is the first non-BOSS entry that has a loot pair set. In every mode 0 level the
		/// StageID 6, 7 and 8 entries carry loot, and each of those slots holds amount 1 or 2.
		/// </summary>
		R6 = 2596,
		R7 = 2597,
		R8 = 2598,
		/// <summary>
		/// R9 at 2599 ends the first run and R10 jumps to 80369. Casting any int from 2600 to 80368
		/// to this enum therefore gives a value with no dictionary entry, and Get returns null for
		/// it.
		/// </summary>
		R9 = 2599,
		/// <summary>
		/// From R10 onward, members come in runs of ten consecutive values, and each run starts 31
		/// above the previous one: 80369, 80400, 80431 and so on, up to R90 at 80617, with R99
		/// ending at 80626. R10 itself is the level 1 StageID 10 BOSS entry.
		/// </summary>
		R10 = 80369,
		/// <summary>
		/// R11 opens level 2 of mode 0 at StageID 1 but is titled Stage 11, so the number in
		/// StageTitle follows the enum suffix, not StageID. Code that needs the stage number should
		/// read StageID. R11's Gold is 1200, three times its Prestige of 400.
		/// </summary>
		R11 = 80370,
		R12 = 80371,
		/// <summary>
		/// From level 2 on, each mode 0 StageID 3 entry, such as R13, carries loot, while level 1's
		/// R3 has none.
		/// </summary>
		R13 = 80372,
		R14 = 80373,
		/// <summary>
		/// R15 is the first BOSS entry of level 2, at StageID 5, with BattleLimit 5, WinAPCost 8
		/// and both loot pairs filled with amount 1 each.
		/// </summary>
		R15 = 80374,
		R16 = 80375,
		R17 = 80376,
		R18 = 80377,
		R19 = 80378,
		R20 = 80400,
		/// <summary>
		/// R21 opens level 3 of mode 0. Mode 0 StageID 1 Gold rises by 900 per level: 300 for R1,
		/// 1200 for R11, 2100 for R21, and by the same step 8400 for R91.
		/// </summary>
		R21 = 80401,
		R22 = 80402,
		/// <summary>
		/// R23 has both loot slots set to the same item id with amount 1 each. Code that totals
		/// loot per item must therefore add the two slots rather than treat Loot1ID and Loot2ID as
		/// distinct items.
		/// </summary>
		R23 = 80403,
		R24 = 80404,
		R25 = 80405,
		R26 = 80406,
		R27 = 80407,
		R28 = 80408,
		R29 = 80409,
		R30 = 80431,
		/// <summary>
		/// R31 starts level 4 of mode 0 with Prestige 1000 and EXP 850. Across the hundred mode 0
		/// entries, Prestige grows by 30 and EXP by 25 per entry. For the nth mode 0 member,
		/// Prestige is 100 + 30(n − 1) and EXP is 100 + 25(n − 1), which gives 1000 and 850 for n =
		/// 31.
		/// </summary>
		R31 = 80432,
		R32 = 80433,
		/// <summary>
		/// R33 shows both loot slots carrying the same id with different amounts, 1 and 2, so the
		/// total for that item is 3 only when the slots are combined.
		/// </summary>
		R33 = 80434,
		R34 = 80435,
		R35 = 80436,
		R36 = 80437,
		R37 = 80438,
		R38 = 80439,
		R39 = 80440,
		R40 = 80462,
		/// <summary>
		/// R41 begins level 5 of mode 0. Each level holds exactly ten entries with StageID 1 to 10,
		/// so level L of mode 0 spans R(10L − 9) to R(10L), here R41 to R50.
		/// </summary>
		R41 = 80463,
		R42 = 80464,
		R43 = 80465,
		R44 = 80466,
		R45 = 80467,
		R46 = 80468,
		R47 = 80469,
		R48 = 80470,
		R49 = 80471,
		/// <summary>
		/// R50 closes level 5 yet opens the run of values starting at 80493, which covers R50 to
		/// R59. Runs are grouped by the tens digit of the suffix while levels run from suffix 1 to
		/// 10, so a run of enum values never lines up with a single level.
		/// </summary>
		R50 = 80493,
		/// <summary>
		/// R51 begins level 6 of mode 0 at row 53. This matches the rule that each row number in
		/// _db is the enum suffix plus 2, from row 3 for R1 to row 202 for R200. UpdateValues
		/// relies on these row numbers to find its line in the imported data.
		/// </summary>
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
		/// R61 begins level 7 of mode 0 with Gold 5700, which is 300 + 900 × 6 from the StageID 1
		/// step. Its BattleLimit is 8, the value every mode 0 StageID 1 entry uses.
		/// </summary>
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
		/// <summary>
		/// R71 begins level 8 of mode 0. In levels 2 to 10 of mode 0, BattleLimit follows one
		/// StageID pattern: 8 at StageID 1, 3, 6, 7 and 8; 12 at 2, 4 and 9; and 5 at the BOSS
		/// stages 5 and 10.
		/// </summary>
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
		/// <summary>
		/// R81 begins level 9 of mode 0. In mode 0, WinAPCost is 5 for every entry titled Stage and
		/// 8 for every BOSS entry, so R81 uses 5.
		/// </summary>
		R81 = 80587,
		R82 = 80588,
		R83 = 80589,
		R84 = 80590,
		R85 = 80591,
		R86 = 80592,
		R87 = 80593,
		R88 = 80594,
		R89 = 80595,
		R90 = 80617,
		/// <summary>
		/// R91 begins level 10, the last level of mode 0. No entry in _db, in either mode, has a
		/// LevelID or a StageID outside 1 to 10.
		/// </summary>
		R91 = 80618,
		R92 = 80619,
		R93 = 80620,
		R94 = 80621,
		R95 = 80622,
		R96 = 80623,
		R97 = 80624,
		R98 = 80625,
		R99 = 80626,
		/// <summary>
		/// R100 closes mode 0 as the level 10 StageID 10 BOSS entry and opens the third value range
		/// at 2491487. From here, runs of ten again start 31 apart (2491487, 2491518, 2491549 and
		/// on to 2491766 for R190), with R199 at 2491775. Value ranges do not line up with
		/// LevelMode: R100 is mode 0 yet shares its run with R101 to R109, which are mode 1.
		/// </summary>
		R100 = 2491487,
		/// <summary>
		/// R101 is the first mode 1 entry, titled Elite 1, with LevelID and StageID restarting at
		/// 1. For mode 1 the title number is the enum suffix minus 100. Prestige and EXP restart as
		/// well, so R101 matches R1 at 100 and 100, and the nth mode 1 entry matches the nth mode 0
		/// entry in both fields.
		/// </summary>
		R101 = 2491488,
		R102 = 2491489,
		R103 = 2491490,
		R104 = 2491491,
		/// <summary>
		/// R105 is the level 1 BOSS at StageID 5 in mode 1. Mode 1 BOSS entries cost WinAPCost 10
		/// and its other entries cost 8, each higher than mode 0's 8 and 5.
		/// </summary>
		R105 = 2491492,
		R106 = 2491493,
		R107 = 2491494,
		/// <summary>
		/// In mode 1, BattleLimit follows one pattern for all ten levels: 8 at StageID 1, 3 and 8;
		/// 12 at 2, 4, 6, 7 and 9; and 5 at 5 and 10. R108 at StageID 8 therefore uses 8.
		/// </summary>
		R108 = 2491495,
		R109 = 2491496,
		/// <summary>
		/// R110 is the level 1 BOSS at StageID 10 in mode 1 and starts the run at 2491518, 31 above
		/// R100's 2491487.
		/// </summary>
		R110 = 2491518,
		/// <summary>
		/// R111 opens level 2 of mode 1 with Gold 2175. Mode 1 StageID 1 Gold rises by 1800 per
		/// level from 375 at R101, so R191 holds 375 + 9 × 1800 = 16575.
		/// </summary>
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
		/// <summary>
		/// R121 begins level 3 of mode 1. As in mode 0, level L of mode 1 spans R(100 + 10L − 9) to
		/// R(100 + 10L), here R121 to R130.
		/// </summary>
		R121 = 2491550,
		R122 = 2491551,
		R123 = 2491552,
		R124 = 2491553,
		R125 = 2491554,
		R126 = 2491555,
		R127 = 2491556,
		R128 = 2491557,
		R129 = 2491558,
		R130 = 2491580,
		/// <summary>
		/// R131 begins level 4 of mode 1 with Gold 5775, which is 375 + 3 × 1800, and Prestige
		/// 1000, the same as R31.
		/// </summary>
		R131 = 2491581,
		R132 = 2491582,
		R133 = 2491583,
		R134 = 2491584,
		R135 = 2491585,
		R136 = 2491586,
		R137 = 2491587,
		R138 = 2491588,
		R139 = 2491589,
		R140 = 2491611,
		/// <summary>
		/// R141 begins level 5 of mode 1. R41 has the same LevelID and StageID and differs only by
		/// LevelMode 0, so any search by level and stage must also match LevelMode to find a single
		/// entry.
		/// </summary>
		R141 = 2491612,
		R142 = 2491613,
		R143 = 2491614,
		R144 = 2491615,
		R145 = 2491616,
		R146 = 2491617,
		R147 = 2491618,
		R148 = 2491619,
		R149 = 2491620,
		R150 = 2491642,
		R151 = 2491643,
		/// <summary>
		/// R152's Gold follows a step of 1200 per level for mode 1 StageID 2: 370 at R102, 1570 at
		/// R112, and 370 + 5 × 1200 = 6370 here.
		/// </summary>
		R152 = 2491644,
		R153 = 2491645,
		R154 = 2491646,
		R155 = 2491647,
		R156 = 2491648,
		R157 = 2491649,
		R158 = 2491650,
		R159 = 2491651,
		R160 = 2491673,
		/// <summary>
		/// R161 begins level 7 of mode 1. Its Prestige of 1900 and EXP of 1600 equal those of R61,
		/// the entry one hundred suffixes earlier.
		/// </summary>
		R161 = 2491674,
		R162 = 2491675,
		R163 = 2491676,
		R164 = 2491677,
		R165 = 2491678,
		R166 = 2491679,
		R167 = 2491680,
		R168 = 2491681,
		R169 = 2491682,
		R170 = 2491704,
		/// <summary>
		/// Every entry in _db, R171 included, has the same RewardItemID with RewardItemAmount 1.
		/// Among the reward fields, only that pair stays the same for every entry; Gold, Prestige,
		/// EXP, BattleLimit, WinAPCost and the loot pairs vary.
		/// </summary>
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
		/// <summary>
		/// Entries without loot, such as R181, hold 0 in both the id and the amount of each pair.
		/// In mode 1, loot appears mainly at StageID 3 and 8 and at the BOSS stages.
		/// </summary>
		R181 = 2491736,
		R182 = 2491737,
		R183 = 2491738,
		R184 = 2491739,
		R185 = 2491740,
		R186 = 2491741,
		R187 = 2491742,
		R188 = 2491743,
		R189 = 2491744,
		R190 = 2491766,
		/// <summary>
		/// R191 begins level 10, the last level of mode 1. Its Gold of 16575 is the largest Gold
		/// value in the table, so every stored number is far from the limits of int.
		/// </summary>
		R191 = 2491767,
		R192 = 2491768,
		R193 = 2491769,
		R194 = 2491770,
		R195 = 2491771,
		R196 = 2491772,
		R197 = 2491773,
		/// <summary>
		/// R198 holds the largest single loot amount in the table: 3 in its second slot, alongside
		/// 1 of the same id in its first slot.
		/// </summary>
		R198 = 2491774,
		R199 = 2491775,
		/// <summary>
		/// R200 breaks the run pattern. Its value is 2492448, not the value after R199's 2491775.
		/// It is the last mode 1 entry, the level 10 StageID 10 BOSS at row 202.
		/// </summary>
		R200 = 2492448,
	}

	/// <summary>
	/// database table field, spread sheet column name = "Id"
	/// </summary>
	public LevelStageRewardDBID Id { get; set; }

	/// <summary>
	/// database table field, spread sheet column name = "LevelMode"
	/// </summary>
	public int LevelMode { get; set; }

	/// <summary>
	/// database table field, spread sheet column name = "LevelID"
	/// </summary>
	public int LevelID { get; set; }

	/// <summary>
	/// database table field, spread sheet column name = "StageID"
	/// </summary>
	public int StageID { get; set; }

	/// <summary>
	/// database table field, spread sheet column name = "StageTitle"
	/// </summary>
	public string StageTitle { get; set; }

	/// <summary>
	/// database table field, spread sheet column name = "BattleLimit"
	/// </summary>
	public int BattleLimit { get; set; }

	/// <summary>
	/// database table field, spread sheet column name = "WinAPCost"
	/// </summary>
	public int WinAPCost { get; set; }

	/// <summary>
	/// database table field, spread sheet column name = "Prestige"
	/// </summary>
	public int Prestige { get; set; }

	/// <summary>
	/// database table field, spread sheet column name = "Gold"
	/// </summary>
	public int Gold { get; set; }

	/// <summary>
	/// database table field, spread sheet column name = "EXP"
	/// </summary>
	public int EXP { get; set; }

	/// <summary>
	/// database table field, spread sheet column name = "RewardItemID"
	/// </summary>
	public int RewardItemID { get; set; }

	/// <summary>
	/// database table field, spread sheet column name = "RewardItemAmount"
	/// </summary>
	public int RewardItemAmount { get; set; }

	/// <summary>
	/// database table field, spread sheet column name = "Loot1ID"
	/// </summary>
	public int Loot1ID { get; set; }

	/// <summary>
	/// database table field, spread sheet column name = "Loot1Amount"
	/// </summary>
	public int Loot1Amount { get; set; }

	/// <summary>
	/// database table field, spread sheet column name = "Loot2ID"
	/// </summary>
	public int Loot2ID { get; set; }

	/// <summary>
	/// database table field, spread sheet column name = "Loot2Amount"
	/// </summary>
	public int Loot2Amount { get; set; }

	/// <summary>
	/// Filled by a collection initializer, which calls Add once per entry when the type is
	/// initialized. A repeated key would throw ArgumentException there, and because that happens in
	/// a static initializer it would surface as TypeInitializationException on the first use of the
	/// class. Nothing checks that an entry's Id equals its key or that its row is the sheet line
	/// UpdateValues should read, so both must be kept by hand. Row is set here next to the sheet
	/// fields, and that is the only place an entry is tied to its imported line.
	/// </summary>
	private static Dictionary<LevelStageRewardDBID, LevelStageRewardDB> _db = new Dictionary<LevelStageRewardDBID, LevelStageRewardDB> {
		{ LevelStageRewardDBID.R1, new LevelStageRewardDB { row=3, Id=LevelStageRewardDBID.R1, LevelMode=0, LevelID=1, StageID=1, StageTitle="Stage 1", BattleLimit=8, WinAPCost=5, Prestige=100, Gold=300, EXP=100, RewardItemID=22110, RewardItemAmount=1, Loot1ID=0, Loot1Amount=0, Loot2ID=0, Loot2Amount=0 } },
		{ LevelStageRewardDBID.R2, new LevelStageRewardDB { row=4, Id=LevelStageRewardDBID.R2, LevelMode=0, LevelID=1, StageID=2, StageTitle="Stage 2", BattleLimit=12, WinAPCost=5, Prestige=130, Gold=260, EXP=125, RewardItemID=22110, RewardItemAmount=1, Loot1ID=0, Loot1Amount=0, Loot2ID=0, Loot2Amount=0 } },
		{ LevelStageRewardDBID.R3, new LevelStageRewardDB { row=5, Id=LevelStageRewardDBID.R3, LevelMode=0, LevelID=1, StageID=3, StageTitle="Stage 3", BattleLimit=12, WinAPCost=5, Prestige=160, Gold=320, EXP=150, RewardItemID=22110, RewardItemAmount=1, Loot1ID=0, Loot1Amount=0, Loot2ID=0, Loot2Amount=0 } },
		{ LevelStageRewardDBID.R4, new LevelStageRewardDB { row=6, Id=LevelStageRewardDBID.R4, LevelMode=0, LevelID=1, StageID=4, StageTitle="BOSS", BattleLimit=5, WinAPCost=8, Prestige=190, Gold=190, EXP=175, RewardItemID=22110, RewardItemAmount=1, Loot1ID=11111, Loot1Amount=1, Loot2ID=0, Loot2Amount=0 } },
		{ LevelStageRewardDBID.R5, new LevelStageRewardDB { row=7, Id=LevelStageRewardDBID.R5, LevelMode=0, LevelID=1, StageID=5, StageTitle="Stage 5", BattleLimit=12, WinAPCost=5, Prestige=220, Gold=440, EXP=200, RewardItemID=22110, RewardItemAmount=1, Loot1ID=0, Loot1Amount=0, Loot2ID=0, Loot2Amount=0 } },
		{ LevelStageRewardDBID.R6, new LevelStageRewardDB { row=8, Id=LevelStageRewardDBID.R6, LevelMode=0, LevelID=1, StageID=6, StageTitle="Stage 6", BattleLimit=8, WinAPCost=5, Prestige=250, Gold=250, EXP=225, RewardItemID=22110, RewardItemAmount=1, Loot1ID=25110, Loot1Amount=1, Loot2ID=0, Loot2Amount=0 } },
		{ LevelStageRewardDBID.R7, new LevelStageRewardDB { row=9, Id=LevelStageRewardDBID.R7, LevelMode=0, LevelID=1, StageID=7, StageTitle="Stage 7", BattleLimit=8, WinAPCost=5, Prestige=280, Gold=280, EXP=250, RewardItemID=22110, RewardItemAmount=1, Loot1ID=23110, Loot1Amount=1, Loot2ID=0, Loot2Amount=0 } },
		{ LevelStageRewardDBID.R8, new LevelStageRewardDB { row=10, Id=LevelStageRewardDBID.R8, LevelMode=0, LevelID=1, StageID=8, StageTitle="Stage 8", BattleLimit=8, WinAPCost=5, Prestige=310, Gold=310, EXP=275, RewardItemID=22110, RewardItemAmount=1, Loot1ID=24110, Loot1Amount=1, Loot2ID=0, Loot2Amount=0 } },
		{ LevelStageRewardDBID.R9, new LevelStageRewardDB { row=11, Id=LevelStageRewardDBID.R9, LevelMode=0, LevelID=1, StageID=9, StageTitle="Stage 9", BattleLimit=12, WinAPCost=5, Prestige=340, Gold=680, EXP=300, RewardItemID=22110, RewardItemAmount=1, Loot1ID=0, Loot1Amount=0, Loot2ID=0, Loot2Amount=0 } },
		{ LevelStageRewardDBID.R10, new LevelStageRewardDB { row=12, Id=LevelStageRewardDBID.R10, LevelMode=0, LevelID=1, StageID=10, StageTitle="BOSS", BattleLimit=5, WinAPCost=8, Prestige=370, Gold=370, EXP=325, RewardItemID=22110, RewardItemAmount=1, Loot1ID=11113, Loot1Amount=1, Loot2ID=11114, Loot2Amount=1 } },
		{ LevelStageRewardDBID.R11, new LevelStageRewardDB { row=13, Id=LevelStageRewardDBID.R11, LevelMode=0, LevelID=2, StageID=1, StageTitle="Stage 11", BattleLimit=8, WinAPCost=5, Prestige=400, Gold=1200, EXP=350, RewardItemID=22110, RewardItemAmount=1, Loot1ID=0, Loot1Amount=0, Loot2ID=0, Loot2Amount=0 } },
		{ LevelStageRewardDBID.R12, new LevelStageRewardDB { row=14, Id=LevelStageRewardDBID.R12, LevelMode=0, LevelID=2, StageID=2, StageTitle="Stage 12", BattleLimit=12, WinAPCost=5, Prestige=430, Gold=860, EXP=375, RewardItemID=22110, RewardItemAmount=1, Loot1ID=0, Loot1Amount=0, Loot2ID=0, Loot2Amount=0 } },
		{ LevelStageRewardDBID.R13, new LevelStageRewardDB { row=15, Id=LevelStageRewardDBID.R13, LevelMode=0, LevelID=2, StageID=3, StageTitle="Stage 13", BattleLimit=8, WinAPCost=5, Prestige=460, Gold=920, EXP=400, RewardItemID=22110, RewardItemAmount=1, Loot1ID=26110, Loot1Amount=1, Loot2ID=0, Loot2Amount=0 } },
		{ LevelStageRewardDBID.R14, new LevelStageRewardDB { row=16, Id=LevelStageRewardDBID.R14, LevelMode=0, LevelID=2, StageID=4, StageTitle="Stage 14", BattleLimit=12, WinAPCost=5, Prestige=490, Gold=980, EXP=425, RewardItemID=22110, RewardItemAmount=1, Loot1ID=0, Loot1Amount=0, Loot2ID=0, Loot2Amount=0 } },
		{ LevelStageRewardDBID.R15, new LevelStageRewardDB { row=17, Id=LevelStageRewardDBID.R15, LevelMode=0, LevelID=2, StageID=5, StageTitle="BOSS", BattleLimit=5, WinAPCost=8, Prestige=520, Gold=520, EXP=450, RewardItemID=22110, RewardItemAmount=1, Loot1ID=11112, Loot1Amount=1, Loot2ID=12111, Loot2Amount=1 } },
		{ LevelStageRewardDBID.R16, new LevelStageRewardDB { row=18, Id=LevelStageRewardDBID.R16, LevelMode=0, LevelID=2, StageID=6, StageTitle="Stage 16", BattleLimit=8, WinAPCost=5, Prestige=550, Gold=550, EXP=475, RewardItemID=22110, RewardItemAmount=1, Loot1ID=25110, Loot1Amount=1, Loot2ID=0, Loot2Amount=0 } },
		{ LevelStageRewardDBID.R17, new LevelStageRewardDB { row=19, Id=LevelStageRewardDBID.R17, LevelMode=0, LevelID=2, StageID=7, StageTitle="Stage 17", BattleLimit=8, WinAPCost=5, Prestige=580, Gold=580, EXP=500, RewardItemID=22110, RewardItemAmount=1, Loot1ID=23110, Loot1Amount=1, Loot2ID=0, Loot2Amount=0 } },
		{ LevelStageRewardDBID.R18, new LevelStageRewardDB { row=20, Id=LevelStageRewardDBID.R18, LevelMode=0, LevelID=2, StageID=8, StageTitle="Stage 18", BattleLimit=8, WinAPCost=5, Prestige=610, Gold=610, EXP=525, RewardItemID=22110, RewardItemAmount=1, Loot1ID=24110, Loot1Amount=1, Loot2ID=0, Loot2Amount=0 } },
		{ LevelStageRewardDBID.R19, new LevelStageRewardDB { row=21, Id=LevelStageRewardDBID.R19, LevelMode=0, LevelID=2, StageID=9, StageTitle="Stage 19", BattleLimit=12, WinAPCost=5, Prestige=640, Gold=1280, EXP=550, RewardItemID=22110, RewardItemAmount=1, Loot1ID=0, Loot1Amount=0, Loot2ID=0, Loot2Amount=0 } },
		{ LevelStageRewardDBID.R20, new LevelStageRewardDB { row=22, Id=LevelStageRewardDBID.R20, LevelMode=0, LevelID=2, StageID=10, StageTitle="BOSS", BattleLimit=5, WinAPCost=8, Prestige=670, Gold=670, EXP=575, RewardItemID=22110, RewardItemAmount=1, Loot1ID=11211, Loot1Amount=1, Loot2ID=12211, Loot2Amount=1 } },
		{ LevelStageRewardDBID.R21, new LevelStageRewardDB { row=23, Id=LevelStageRewardDBID.R21, LevelMode=0, LevelID=3, StageID=1, StageTitle="Stage 21", BattleLimit=8, WinAPCost=5, Prestige=700, Gold=2100, EXP=600, RewardItemID=22110, RewardItemAmount=1, Loot1ID=0, Loot1Amount=0, Loot2ID=0, Loot2Amount=0 } },
		{ LevelStageRewardDBID.R22, new LevelStageRewardDB { row=24, Id=LevelStageRewardDBID.R22, LevelMode=0, LevelID=3, StageID=2, StageTitle="Stage 22", BattleLimit=12, WinAPCost=5, Prestige=730, Gold=1460, EXP=625, RewardItemID=22110, RewardItemAmount=1, Loot1ID=0, Loot1Amount=0, Loot2ID=0, Loot2Amount=0 } },
		{ LevelStageRewardDBID.R23, new LevelStageRewardDB { row=25, Id=LevelStageRewardDBID.R23, LevelMode=0, LevelID=3, StageID=3, StageTitle="Stage 23", BattleLimit=8, WinAPCost=5, Prestige=760, Gold=1520, EXP=650, RewardItemID=22110, RewardItemAmount=1, Loot1ID=26110, Loot1Amount=1, Loot2ID=26110, Loot2Amount=1 } },
		{ LevelStageRewardDBID.R24, new LevelStageRewardDB { row=26, Id=LevelStageRewardDBID.R24, LevelMode=0, LevelID=3, StageID=4, StageTitle="Stage 24", BattleLimit=12, WinAPCost=5, Prestige=790, Gold=1580, EXP=675, RewardItemID=22110, RewardItemAmount=1, Loot1ID=0, Loot1Amount=0, Loot2ID=0, Loot2Amount=0 } },
		{ LevelStageRewardDBID.R25, new LevelStageRewardDB { row=27, Id=LevelStageRewardDBID.R25, LevelMode=0, LevelID=3, StageID=5, StageTitle="BOSS", BattleLimit=5, WinAPCost=8, Prestige=820, Gold=820, EXP=700, RewardItemID=22110, RewardItemAmount=1, Loot1ID=12112, Loot1Amount=1, Loot2ID=12113, Loot2Amount=1 } },
		{ LevelStageRewardDBID.R26, new LevelStageRewardDB { row=28, Id=LevelStageRewardDBID.R26, LevelMode=0, LevelID=3, StageID=6, StageTitle="Stage 26", BattleLimit=8, WinAPCost=5, Prestige=850, Gold=850, EXP=725, RewardItemID=22110, RewardItemAmount=1, Loot1ID=25110, Loot1Amount=1, Loot2ID=25110, Loot2Amount=1 } },
		{ LevelStageRewardDBID.R27, new LevelStageRewardDB { row=29, Id=LevelStageRewardDBID.R27, LevelMode=0, LevelID=3, StageID=7, StageTitle="Stage 27", BattleLimit=8, WinAPCost=5, Prestige=880, Gold=880, EXP=750, RewardItemID=22110, RewardItemAmount=1, Loot1ID=23110, Loot1Amount=1, Loot2ID=23110, Loot2Amount=1 } },
		{ LevelStageRewardDBID.R28, new LevelStageRewardDB { row=30, Id=LevelStageRewardDBID.R28, LevelMode=0, LevelID=3, StageID=8, StageTitle="Stage 28", BattleLimit=8, WinAPCost=5, Prestige=910, Gold=910, EXP=775, RewardItemID=22110, RewardItemAmount=1, Loot1ID=24110, Loot1Amount=1, Loot2ID=24110, Loot2Amount=1 } },
		{ LevelStageRewardDBID.R29, new LevelStageRewardDB { row=31, Id=LevelStageRewardDBID.R29, LevelMode=0, LevelID=3, StageID=9, StageTitle="Stage 29", BattleLimit=12, WinAPCost=5, Prestige=940, Gold=1880, EXP=800, RewardItemID=22110, RewardItemAmount=1, Loot1ID=0, Loot1Amount=0, Loot2ID=0, Loot2Amount=0 } },
		{ LevelStageRewardDBID.R30, new LevelStageRewardDB { row=32, Id=LevelStageRewardDBID.R30, LevelMode=0, LevelID=3, StageID=10, StageTitle="BOSS", BattleLimit=5, WinAPCost=8, Prestige=970, Gold=970, EXP=825, RewardItemID=22110, RewardItemAmount=1, Loot1ID=11310, Loot1Amount=1, Loot2ID=12310, Loot2Amount=1 } },
		{ LevelStageRewardDBID.R31, new LevelStageRewardDB { row=33, Id=LevelStageRewardDBID.R31, LevelMode=0, LevelID=4, StageID=1, StageTitle="Stage 31", BattleLimit=8, WinAPCost=5, Prestige=1000, Gold=3000, EXP=850, RewardItemID=22110, RewardItemAmount=1, Loot1ID=0, Loot1Amount=0, Loot2ID=0, Loot2Amount=0 } },
		{ LevelStageRewardDBID.R32, new LevelStageRewardDB { row=34, Id=LevelStageRewardDBID.R32, LevelMode=0, LevelID=4, StageID=2, StageTitle="Stage 32", BattleLimit=12, WinAPCost=5, Prestige=1030, Gold=2060, EXP=875, RewardItemID=22110, RewardItemAmount=1, Loot1ID=0, Loot1Amount=0, Loot2ID=0, Loot2Amount=0 } },
		{ LevelStageRewardDBID.R33, new LevelStageRewardDB { row=35, Id=LevelStageRewardDBID.R33, LevelMode=0, LevelID=4, StageID=3, StageTitle="Stage 33", BattleLimit=8, WinAPCost=5, Prestige=1060, Gold=2120, EXP=900, RewardItemID=22110, RewardItemAmount=1, Loot1ID=26110, Loot1Amount=1, Loot2ID=26110, Loot2Amount=2 } },
		{ LevelStageRewardDBID.R34, new LevelStageRewardDB { row=36, Id=LevelStageRewardDBID.R34, LevelMode=0, LevelID=4, StageID=4, StageTitle="Stage 34", BattleLimit=12, WinAPCost=5, Prestige=1090, Gold=2180, EXP=925, RewardItemID=22110, RewardItemAmount=1, Loot1ID=0, Loot1Amount=0, Loot2ID=0, Loot2Amount=0 } },
		{ LevelStageRewardDBID.R35, new LevelStageRewardDB { row=37, Id=LevelStageRewardDBID.R35, LevelMode=0, LevelID=4, StageID=5, StageTitle="BOSS", BattleLimit=5, WinAPCost=8, Prestige=1120, Gold=1120, EXP=950, RewardItemID=22110, RewardItemAmount=1, Loot1ID=11410, Loot1Amount=1, Loot2ID=12410, Loot2Amount=1 } },
		{ LevelStageRewardDBID.R36, new LevelStageRewardDB { row=38, Id=LevelStageRewardDBID.R36, LevelMode=0, LevelID=4, StageID=6, StageTitle="Stage 36", BattleLimit=8, WinAPCost=5, Prestige=1150, Gold=2300, EXP=975, RewardItemID=22110, RewardItemAmount=1, Loot1ID=25110, Loot1Amount=1, Loot2ID=25110, Loot2Amount=2 } },
		{ LevelStageRewardDBID.R37, new LevelStageRewardDB { row=39, Id=LevelStageRewardDBID.R37, LevelMode=0, LevelID=4, StageID=7, StageTitle="Stage 37", BattleLimit=8, WinAPCost=5, Prestige=1180, Gold=1180, EXP=1000, RewardItemID=22110, RewardItemAmount=1, Loot1ID=23110, Loot1Amount=1, Loot2ID=23110, Loot2Amount=2 } },
		{ LevelStageRewardDBID.R38, new LevelStageRewardDB { row=40, Id=LevelStageRewardDBID.R38, LevelMode=0, LevelID=4, StageID=8, StageTitle="Stage 38", BattleLimit=8, WinAPCost=5, Prestige=1210, Gold=1210, EXP=1025, RewardItemID=22110, RewardItemAmount=1, Loot1ID=24110, Loot1Amount=1, Loot2ID=24110, Loot2Amount=2 } },
		{ LevelStageRewardDBID.R39, new LevelStageRewardDB { row=41, Id=LevelStageRewardDBID.R39, LevelMode=0, LevelID=4, StageID=9, StageTitle="Stage 39", BattleLimit=12, WinAPCost=5, Prestige=1240, Gold=1240, EXP=1050, RewardItemID=22110, RewardItemAmount=1, Loot1ID=0, Loot1Amount=0, Loot2ID=0, Loot2Amount=0 } },
		{ LevelStageRewardDBID.R40, new LevelStageRewardDB { row=42, Id=LevelStageRewardDBID.R40, LevelMode=0, LevelID=4, StageID=10, StageTitle="BOSS", BattleLimit=5, WinAPCost=8, Prestige=1270, Gold=1270, EXP=1075, RewardItemID=22110, RewardItemAmount=1, Loot1ID=12211, Loot1Amount=1, Loot2ID=13211, Loot2Amount=1 } },
		{ LevelStageRewardDBID.R41, new LevelStageRewardDB { row=43, Id=LevelStageRewardDBID.R41, LevelMode=0, LevelID=5, StageID=1, StageTitle="Stage 41", BattleLimit=8, WinAPCost=5, Prestige=1300, Gold=3900, EXP=1100, RewardItemID=22110, RewardItemAmount=1, Loot1ID=0, Loot1Amount=0, Loot2ID=0, Loot2Amount=0 } },
		{ LevelStageRewardDBID.R42, new LevelStageRewardDB { row=44, Id=LevelStageRewardDBID.R42, LevelMode=0, LevelID=5, StageID=2, StageTitle="Stage 42", BattleLimit=12, WinAPCost=5, Prestige=1330, Gold=2660, EXP=1125, RewardItemID=22110, RewardItemAmount=1, Loot1ID=0, Loot1Amount=0, Loot2ID=0, Loot2Amount=0 } },
		{ LevelStageRewardDBID.R43, new LevelStageRewardDB { row=45, Id=LevelStageRewardDBID.R43, LevelMode=0, LevelID=5, StageID=3, StageTitle="Stage 43", BattleLimit=8, WinAPCost=5, Prestige=1360, Gold=2720, EXP=1150, RewardItemID=22110, RewardItemAmount=1, Loot1ID=26110, Loot1Amount=1, Loot2ID=26210, Loot2Amount=1 } },
		{ LevelStageRewardDBID.R44, new LevelStageRewardDB { row=46, Id=LevelStageRewardDBID.R44, LevelMode=0, LevelID=5, StageID=4, StageTitle="Stage 44", BattleLimit=12, WinAPCost=5, Prestige=1390, Gold=2780, EXP=1175, RewardItemID=22110, RewardItemAmount=1, Loot1ID=0, Loot1Amount=0, Loot2ID=0, Loot2Amount=0 } },
		{ LevelStageRewardDBID.R45, new LevelStageRewardDB { row=47, Id=LevelStageRewardDBID.R45, LevelMode=0, LevelID=5, StageID=5, StageTitle="BOSS", BattleLimit=5, WinAPCost=8, Prestige=1420, Gold=1420, EXP=1200, RewardItemID=22110, RewardItemAmount=1, Loot1ID=31110, Loot1Amount=1, Loot2ID=31110, Loot2Amount=2 } },
		{ LevelStageRewardDBID.R46, new LevelStageRewardDB { row=48, Id=LevelStageRewardDBID.R46, LevelMode=0, LevelID=5, StageID=6, StageTitle="Stage 46", BattleLimit=8, WinAPCost=5, Prestige=1450, Gold=1450, EXP=1225, RewardItemID=22110, RewardItemAmount=1, Loot1ID=25110, Loot1Amount=1, Loot2ID=25210, Loot2Amount=1 } },
		{ LevelStageRewardDBID.R47, new LevelStageRewardDB { row=49, Id=LevelStageRewardDBID.R47, LevelMode=0, LevelID=5, StageID=7, StageTitle="Stage 47", BattleLimit=8, WinAPCost=5, Prestige=1480, Gold=1480, EXP=1250, RewardItemID=22110, RewardItemAmount=1, Loot1ID=23110, Loot1Amount=1, Loot2ID=23210, Loot2Amount=1 } },
		{ LevelStageRewardDBID.R48, new LevelStageRewardDB { row=50, Id=LevelStageRewardDBID.R48, LevelMode=0, LevelID=5, StageID=8, StageTitle="Stage 48", BattleLimit=8, WinAPCost=5, Prestige=1510, Gold=1510, EXP=1275, RewardItemID=22110, RewardItemAmount=1, Loot1ID=24110, Loot1Amount=1, Loot2ID=24210, Loot2Amount=1 } },
		{ LevelStageRewardDBID.R49, new LevelStageRewardDB { row=51, Id=LevelStageRewardDBID.R49, LevelMode=0, LevelID=5, StageID=9, StageTitle="Stage 49", BattleLimit=12, WinAPCost=5, Prestige=1540, Gold=3080, EXP=1300, RewardItemID=22110, RewardItemAmount=1, Loot1ID=0, Loot1Amount=0, Loot2ID=0, Loot2Amount=0 } },
		{ LevelStageRewardDBID.R50, new LevelStageRewardDB { row=52, Id=LevelStageRewardDBID.R50, LevelMode=0, LevelID=5, StageID=10, StageTitle="BOSS", BattleLimit=5, WinAPCost=8, Prestige=1570, Gold=1570, EXP=1325, RewardItemID=22110, RewardItemAmount=1, Loot1ID=13112, Loot1Amount=1, Loot2ID=13113, Loot2Amount=1 } },
		{ LevelStageRewardDBID.R51, new LevelStageRewardDB { row=53, Id=LevelStageRewardDBID.R51, LevelMode=0, LevelID=6, StageID=1, StageTitle="Stage 51", BattleLimit=8, WinAPCost=5, Prestige=1600, Gold=4800, EXP=1350, RewardItemID=22110, RewardItemAmount=1, Loot1ID=0, Loot1Amount=0, Loot2ID=0, Loot2Amount=0 } },
		{ LevelStageRewardDBID.R52, new LevelStageRewardDB { row=54, Id=LevelStageRewardDBID.R52, LevelMode=0, LevelID=6, StageID=2, StageTitle="Stage 52", BattleLimit=12, WinAPCost=5, Prestige=1630, Gold=3260, EXP=1375, RewardItemID=22110, RewardItemAmount=1, Loot1ID=0, Loot1Amount=0, Loot2ID=0, Loot2Amount=0 } },
		{ LevelStageRewardDBID.R53, new LevelStageRewardDB { row=55, Id=LevelStageRewardDBID.R53, LevelMode=0, LevelID=6, StageID=3, StageTitle="Stage 53", BattleLimit=8, WinAPCost=5, Prestige=1660, Gold=3320, EXP=1400, RewardItemID=22110, RewardItemAmount=1, Loot1ID=26110, Loot1Amount=1, Loot2ID=26210, Loot2Amount=1 } },
		{ LevelStageRewardDBID.R54, new LevelStageRewardDB { row=56, Id=LevelStageRewardDBID.R54, LevelMode=0, LevelID=6, StageID=4, StageTitle="Stage 54", BattleLimit=12, WinAPCost=5, Prestige=1690, Gold=3380, EXP=1425, RewardItemID=22110, RewardItemAmount=1, Loot1ID=0, Loot1Amount=0, Loot2ID=0, Loot2Amount=0 } },
		{ LevelStageRewardDBID.R55, new LevelStageRewardDB { row=57, Id=LevelStageRewardDBID.R55, LevelMode=0, LevelID=6, StageID=5, StageTitle="BOSS", BattleLimit=5, WinAPCost=8, Prestige=1720, Gold=1720, EXP=1450, RewardItemID=22110, RewardItemAmount=1, Loot1ID=31210, Loot1Amount=1, Loot2ID=31210, Loot2Amount=2 } },
		{ LevelStageRewardDBID.R56, new LevelStageRewardDB { row=58, Id=LevelStageRewardDBID.R56, LevelMode=0, LevelID=6, StageID=6, StageTitle="Stage 56", BattleLimit=8, WinAPCost=5, Prestige=1750, Gold=1750, EXP=1475, RewardItemID=22110, RewardItemAmount=1, Loot1ID=25110, Loot1Amount=1, Loot2ID=25210, Loot2Amount=1 } },
		{ LevelStageRewardDBID.R57, new LevelStageRewardDB { row=59, Id=LevelStageRewardDBID.R57, LevelMode=0, LevelID=6, StageID=7, StageTitle="Stage 57", BattleLimit=8, WinAPCost=5, Prestige=1780, Gold=1780, EXP=1500, RewardItemID=22110, RewardItemAmount=1, Loot1ID=23110, Loot1Amount=1, Loot2ID=23210, Loot2Amount=1 } },
		{ LevelStageRewardDBID.R58, new LevelStageRewardDB { row=60, Id=LevelStageRewardDBID.R58, LevelMode=0, LevelID=6, StageID=8, StageTitle="Stage 58", BattleLimit=8, WinAPCost=5, Prestige=1810, Gold=1810, EXP=1525, RewardItemID=22110, RewardItemAmount=1, Loot1ID=24110, Loot1Amount=1, Loot2ID=24210, Loot2Amount=1 } },
		{ LevelStageRewardDBID.R59, new LevelStageRewardDB { row=61, Id=LevelStageRewardDBID.R59, LevelMode=0, LevelID=6, StageID=9, StageTitle="Stage 59", BattleLimit=12, WinAPCost=5, Prestige=1840, Gold=3680, EXP=1550, RewardItemID=22110, RewardItemAmount=1, Loot1ID=0, Loot1Amount=0, Loot2ID=0, Loot2Amount=0 } },
		{ LevelStageRewardDBID.R60, new LevelStageRewardDB { row=62, Id=LevelStageRewardDBID.R60, LevelMode=0, LevelID=6, StageID=10, StageTitle="BOSS", BattleLimit=5, WinAPCost=8, Prestige=1870, Gold=1870, EXP=1575, RewardItemID=22110, RewardItemAmount=1, Loot1ID=13211, Loot1Amount=1, Loot2ID=13114, Loot2Amount=1 } },
		{ LevelStageRewardDBID.R61, new LevelStageRewardDB { row=63, Id=LevelStageRewardDBID.R61, LevelMode=0, LevelID=7, StageID=1, StageTitle="Stage 61", BattleLimit=8, WinAPCost=5, Prestige=1900, Gold=5700, EXP=1600, RewardItemID=22110, RewardItemAmount=1, Loot1ID=0, Loot1Amount=0, Loot2ID=0, Loot2Amount=0 } },
		{ LevelStageRewardDBID.R62, new LevelStageRewardDB { row=64, Id=LevelStageRewardDBID.R62, LevelMode=0, LevelID=7, StageID=2, StageTitle="Stage 62", BattleLimit=12, WinAPCost=5, Prestige=1930, Gold=3860, EXP=1625, RewardItemID=22110, RewardItemAmount=1, Loot1ID=0, Loot1Amount=0, Loot2ID=0, Loot2Amount=0 } },
		{ LevelStageRewardDBID.R63, new LevelStageRewardDB { row=65, Id=LevelStageRewardDBID.R63, LevelMode=0, LevelID=7, StageID=3, StageTitle="Stage 63", BattleLimit=8, WinAPCost=5, Prestige=1960, Gold=3920, EXP=1650, RewardItemID=22110, RewardItemAmount=1, Loot1ID=26210, Loot1Amount=1, Loot2ID=0, Loot2Amount=0 } },
		{ LevelStageRewardDBID.R64, new LevelStageRewardDB { row=66, Id=LevelStageRewardDBID.R64, LevelMode=0, LevelID=7, StageID=4, StageTitle="Stage 64", BattleLimit=12, WinAPCost=5, Prestige=1990, Gold=3980, EXP=1675, RewardItemID=22110, RewardItemAmount=1, Loot1ID=0, Loot1Amount=0, Loot2ID=0, Loot2Amount=0 } },
		{ LevelStageRewardDBID.R65, new LevelStageRewardDB { row=67, Id=LevelStageRewardDBID.R65, LevelMode=0, LevelID=7, StageID=5, StageTitle="BOSS", BattleLimit=5, WinAPCost=8, Prestige=2020, Gold=2020, EXP=1700, RewardItemID=22110, RewardItemAmount=1, Loot1ID=13111, Loot1Amount=1, Loot2ID=31210, Loot2Amount=1 } },
		{ LevelStageRewardDBID.R66, new LevelStageRewardDB { row=68, Id=LevelStageRewardDBID.R66, LevelMode=0, LevelID=7, StageID=6, StageTitle="Stage 66", BattleLimit=8, WinAPCost=5, Prestige=2050, Gold=2050, EXP=1725, RewardItemID=22110, RewardItemAmount=1, Loot1ID=25210, Loot1Amount=1, Loot2ID=0, Loot2Amount=0 } },
		{ LevelStageRewardDBID.R67, new LevelStageRewardDB { row=69, Id=LevelStageRewardDBID.R67, LevelMode=0, LevelID=7, StageID=7, StageTitle="Stage 67", BattleLimit=8, WinAPCost=5, Prestige=2080, Gold=2080, EXP=1750, RewardItemID=22110, RewardItemAmount=1, Loot1ID=23210, Loot1Amount=1, Loot2ID=0, Loot2Amount=0 } },
		{ LevelStageRewardDBID.R68, new LevelStageRewardDB { row=70, Id=LevelStageRewardDBID.R68, LevelMode=0, LevelID=7, StageID=8, StageTitle="Stage 68", BattleLimit=8, WinAPCost=5, Prestige=2110, Gold=2110, EXP=1775, RewardItemID=22110, RewardItemAmount=1, Loot1ID=24210, Loot1Amount=1, Loot2ID=0, Loot2Amount=0 } },
		{ LevelStageRewardDBID.R69, new LevelStageRewardDB { row=71, Id=LevelStageRewardDBID.R69, LevelMode=0, LevelID=7, StageID=9, StageTitle="Stage 69", BattleLimit=12, WinAPCost=5, Prestige=2140, Gold=4280, EXP=1800, RewardItemID=22110, RewardItemAmount=1, Loot1ID=0, Loot1Amount=0, Loot2ID=0, Loot2Amount=0 } },
		{ LevelStageRewardDBID.R70, new LevelStageRewardDB { row=72, Id=LevelStageRewardDBID.R70, LevelMode=0, LevelID=7, StageID=10, StageTitle="BOSS", BattleLimit=5, WinAPCost=8, Prestige=2170, Gold=2170, EXP=1825, RewardItemID=22110, RewardItemAmount=1, Loot1ID=12310, Loot1Amount=1, Loot2ID=13310, Loot2Amount=1 } },
		{ LevelStageRewardDBID.R71, new LevelStageRewardDB { row=73, Id=LevelStageRewardDBID.R71, LevelMode=0, LevelID=8, StageID=1, StageTitle="Stage 71", BattleLimit=8, WinAPCost=5, Prestige=2200, Gold=6600, EXP=1850, RewardItemID=22110, RewardItemAmount=1, Loot1ID=0, Loot1Amount=0, Loot2ID=0, Loot2Amount=0 } },
		{ LevelStageRewardDBID.R72, new LevelStageRewardDB { row=74, Id=LevelStageRewardDBID.R72, LevelMode=0, LevelID=8, StageID=2, StageTitle="Stage 72", BattleLimit=12, WinAPCost=5, Prestige=2230, Gold=4460, EXP=1875, RewardItemID=22110, RewardItemAmount=1, Loot1ID=0, Loot1Amount=0, Loot2ID=0, Loot2Amount=0 } },
		{ LevelStageRewardDBID.R73, new LevelStageRewardDB { row=75, Id=LevelStageRewardDBID.R73, LevelMode=0, LevelID=8, StageID=3, StageTitle="Stage 73", BattleLimit=8, WinAPCost=5, Prestige=2260, Gold=4520, EXP=1900, RewardItemID=22110, RewardItemAmount=1, Loot1ID=26210, Loot1Amount=1, Loot2ID=26210, Loot2Amount=1 } },
		{ LevelStageRewardDBID.R74, new LevelStageRewardDB { row=76, Id=LevelStageRewardDBID.R74, LevelMode=0, LevelID=8, StageID=4, StageTitle="Stage 74", BattleLimit=12, WinAPCost=5, Prestige=2290, Gold=4580, EXP=1925, RewardItemID=22110, RewardItemAmount=1, Loot1ID=0, Loot1Amount=0, Loot2ID=0, Loot2Amount=0 } },
		{ LevelStageRewardDBID.R75, new LevelStageRewardDB { row=77, Id=LevelStageRewardDBID.R75, LevelMode=0, LevelID=8, StageID=5, StageTitle="BOSS", BattleLimit=5, WinAPCost=8, Prestige=2320, Gold=2320, EXP=1950, RewardItemID=22110, RewardItemAmount=1, Loot1ID=12410, Loot1Amount=1, Loot2ID=13410, Loot2Amount=1 } },
		{ LevelStageRewardDBID.R76, new LevelStageRewardDB { row=78, Id=LevelStageRewardDBID.R76, LevelMode=0, LevelID=8, StageID=6, StageTitle="Stage 76", BattleLimit=8, WinAPCost=5, Prestige=2350, Gold=2350, EXP=1975, RewardItemID=22110, RewardItemAmount=1, Loot1ID=25210, Loot1Amount=1, Loot2ID=25210, Loot2Amount=1 } },
		{ LevelStageRewardDBID.R77, new LevelStageRewardDB { row=79, Id=LevelStageRewardDBID.R77, LevelMode=0, LevelID=8, StageID=7, StageTitle="Stage 77", BattleLimit=8, WinAPCost=5, Prestige=2380, Gold=2380, EXP=2000, RewardItemID=22110, RewardItemAmount=1, Loot1ID=23210, Loot1Amount=1, Loot2ID=23210, Loot2Amount=1 } },
		{ LevelStageRewardDBID.R78, new LevelStageRewardDB { row=80, Id=LevelStageRewardDBID.R78, LevelMode=0, LevelID=8, StageID=8, StageTitle="Stage 78", BattleLimit=8, WinAPCost=5, Prestige=2410, Gold=2410, EXP=2025, RewardItemID=22110, RewardItemAmount=1, Loot1ID=24210, Loot1Amount=1, Loot2ID=24210, Loot2Amount=1 } },
		{ LevelStageRewardDBID.R79, new LevelStageRewardDB { row=81, Id=LevelStageRewardDBID.R79, LevelMode=0, LevelID=8, StageID=9, StageTitle="Stage 79", BattleLimit=12, WinAPCost=5, Prestige=2440, Gold=4880, EXP=2050, RewardItemID=22110, RewardItemAmount=1, Loot1ID=0, Loot1Amount=0, Loot2ID=0, Loot2Amount=0 } },
		{ LevelStageRewardDBID.R80, new LevelStageRewardDB { row=82, Id=LevelStageRewardDBID.R80, LevelMode=0, LevelID=8, StageID=10, StageTitle="BOSS", BattleLimit=5, WinAPCost=8, Prestige=2470, Gold=2470, EXP=2075, RewardItemID=22110, RewardItemAmount=1, Loot1ID=13211, Loot1Amount=1, Loot2ID=14211, Loot2Amount=1 } },
		{ LevelStageRewardDBID.R81, new LevelStageRewardDB { row=83, Id=LevelStageRewardDBID.R81, LevelMode=0, LevelID=9, StageID=1, StageTitle="Stage 81", BattleLimit=8, WinAPCost=5, Prestige=2500, Gold=7500, EXP=2100, RewardItemID=22110, RewardItemAmount=1, Loot1ID=0, Loot1Amount=0, Loot2ID=0, Loot2Amount=0 } },
		{ LevelStageRewardDBID.R82, new LevelStageRewardDB { row=84, Id=LevelStageRewardDBID.R82, LevelMode=0, LevelID=9, StageID=2, StageTitle="Stage 82", BattleLimit=12, WinAPCost=5, Prestige=2530, Gold=5060, EXP=2125, RewardItemID=22110, RewardItemAmount=1, Loot1ID=0, Loot1Amount=0, Loot2ID=0, Loot2Amount=0 } },
		{ LevelStageRewardDBID.R83, new LevelStageRewardDB { row=85, Id=LevelStageRewardDBID.R83, LevelMode=0, LevelID=9, StageID=3, StageTitle="Stage 83", BattleLimit=8, WinAPCost=5, Prestige=2560, Gold=5120, EXP=2150, RewardItemID=22110, RewardItemAmount=1, Loot1ID=26210, Loot1Amount=1, Loot2ID=26210, Loot2Amount=2 } },
		{ LevelStageRewardDBID.R84, new LevelStageRewardDB { row=86, Id=LevelStageRewardDBID.R84, LevelMode=0, LevelID=9, StageID=4, StageTitle="Stage 84", BattleLimit=12, WinAPCost=5, Prestige=2590, Gold=5180, EXP=2175, RewardItemID=22110, RewardItemAmount=1, Loot1ID=0, Loot1Amount=0, Loot2ID=0, Loot2Amount=0 } },
		{ LevelStageRewardDBID.R85, new LevelStageRewardDB { row=87, Id=LevelStageRewardDBID.R85, LevelMode=0, LevelID=9, StageID=5, StageTitle="BOSS", BattleLimit=5, WinAPCost=8, Prestige=2620, Gold=2620, EXP=2200, RewardItemID=22110, RewardItemAmount=1, Loot1ID=13112, Loot1Amount=1, Loot2ID=31310, Loot2Amount=1 } },
		{ LevelStageRewardDBID.R86, new LevelStageRewardDB { row=88, Id=LevelStageRewardDBID.R86, LevelMode=0, LevelID=9, StageID=6, StageTitle="Stage 86", BattleLimit=8, WinAPCost=5, Prestige=2650, Gold=2650, EXP=2225, RewardItemID=22110, RewardItemAmount=1, Loot1ID=25210, Loot1Amount=1, Loot2ID=25210, Loot2Amount=2 } },
		{ LevelStageRewardDBID.R87, new LevelStageRewardDB { row=89, Id=LevelStageRewardDBID.R87, LevelMode=0, LevelID=9, StageID=7, StageTitle="Stage 87", BattleLimit=8, WinAPCost=5, Prestige=2680, Gold=2680, EXP=2250, RewardItemID=22110, RewardItemAmount=1, Loot1ID=23210, Loot1Amount=1, Loot2ID=23210, Loot2Amount=2 } },
		{ LevelStageRewardDBID.R88, new LevelStageRewardDB { row=90, Id=LevelStageRewardDBID.R88, LevelMode=0, LevelID=9, StageID=8, StageTitle="Stage 88", BattleLimit=8, WinAPCost=5, Prestige=2710, Gold=2710, EXP=2275, RewardItemID=22110, RewardItemAmount=1, Loot1ID=24210, Loot1Amount=1, Loot2ID=24210, Loot2Amount=2 } },
		{ LevelStageRewardDBID.R89, new LevelStageRewardDB { row=91, Id=LevelStageRewardDBID.R89, LevelMode=0, LevelID=9, StageID=9, StageTitle="Stage 89", BattleLimit=12, WinAPCost=5, Prestige=2740, Gold=5480, EXP=2300, RewardItemID=22110, RewardItemAmount=1, Loot1ID=0, Loot1Amount=0, Loot2ID=0, Loot2Amount=0 } },
		{ LevelStageRewardDBID.R90, new LevelStageRewardDB { row=92, Id=LevelStageRewardDBID.R90, LevelMode=0, LevelID=9, StageID=10, StageTitle="BOSS", BattleLimit=5, WinAPCost=8, Prestige=2770, Gold=2770, EXP=2325, RewardItemID=22110, RewardItemAmount=1, Loot1ID=14112, Loot1Amount=1, Loot2ID=14113, Loot2Amount=1 } },
		{ LevelStageRewardDBID.R91, new LevelStageRewardDB { row=93, Id=LevelStageRewardDBID.R91, LevelMode=0, LevelID=10, StageID=1, StageTitle="Stage 91", BattleLimit=8, WinAPCost=5, Prestige=2800, Gold=8400, EXP=2350, RewardItemID=22110, RewardItemAmount=1, Loot1ID=0, Loot1Amount=0, Loot2ID=0, Loot2Amount=0 } },
		{ LevelStageRewardDBID.R92, new LevelStageRewardDB { row=94, Id=LevelStageRewardDBID.R92, LevelMode=0, LevelID=10, StageID=2, StageTitle="Stage 92", BattleLimit=12, WinAPCost=5, Prestige=2830, Gold=5660, EXP=2375, RewardItemID=22110, RewardItemAmount=1, Loot1ID=0, Loot1Amount=0, Loot2ID=0, Loot2Amount=0 } },
		{ LevelStageRewardDBID.R93, new LevelStageRewardDB { row=95, Id=LevelStageRewardDBID.R93, LevelMode=0, LevelID=10, StageID=3, StageTitle="Stage 93", BattleLimit=8, WinAPCost=5, Prestige=2860, Gold=5720, EXP=2400, RewardItemID=22110, RewardItemAmount=1, Loot1ID=26210, Loot1Amount=1, Loot2ID=26310, Loot2Amount=1 } },
		{ LevelStageRewardDBID.R94, new LevelStageRewardDB { row=96, Id=LevelStageRewardDBID.R94, LevelMode=0, LevelID=10, StageID=4, StageTitle="Stage 94", BattleLimit=12, WinAPCost=5, Prestige=2890, Gold=5780, EXP=2425, RewardItemID=22110, RewardItemAmount=1, Loot1ID=0, Loot1Amount=0, Loot2ID=0, Loot2Amount=0 } },
		{ LevelStageRewardDBID.R95, new LevelStageRewardDB { row=97, Id=LevelStageRewardDBID.R95, LevelMode=0, LevelID=10, StageID=5, StageTitle="BOSS", BattleLimit=5, WinAPCost=8, Prestige=2920, Gold=2920, EXP=2450, RewardItemID=22110, RewardItemAmount=1, Loot1ID=14211, Loot1Amount=1, Loot2ID=31310, Loot2Amount=2 } },
		{ LevelStageRewardDBID.R96, new LevelStageRewardDB { row=98, Id=LevelStageRewardDBID.R96, LevelMode=0, LevelID=10, StageID=6, StageTitle="Stage 96", BattleLimit=8, WinAPCost=5, Prestige=2950, Gold=2950, EXP=2475, RewardItemID=22110, RewardItemAmount=1, Loot1ID=25210, Loot1Amount=1, Loot2ID=25310, Loot2Amount=1 } },
		{ LevelStageRewardDBID.R97, new LevelStageRewardDB { row=99, Id=LevelStageRewardDBID.R97, LevelMode=0, LevelID=10, StageID=7, StageTitle="Stage 97", BattleLimit=8, WinAPCost=5, Prestige=2980, Gold=2980, EXP=2500, RewardItemID=22110, RewardItemAmount=1, Loot1ID=23210, Loot1Amount=1, Loot2ID=23310, Loot2Amount=1 } },
		{ LevelStageRewardDBID.R98, new LevelStageRewardDB { row=100, Id=LevelStageRewardDBID.R98, LevelMode=0, LevelID=10, StageID=8, StageTitle="Stage 98", BattleLimit=8, WinAPCost=5, Prestige=3010, Gold=3010, EXP=2525, RewardItemID=22110, RewardItemAmount=1, Loot1ID=24210, Loot1Amount=1, Loot2ID=24310, Loot2Amount=1 } },
		{ LevelStageRewardDBID.R99, new LevelStageRewardDB { row=101, Id=LevelStageRewardDBID.R99, LevelMode=0, LevelID=10, StageID=9, StageTitle="Stage 99", BattleLimit=12, WinAPCost=5, Prestige=3040, Gold=6080, EXP=2550, RewardItemID=22110, RewardItemAmount=1, Loot1ID=0, Loot1Amount=0, Loot2ID=0, Loot2Amount=0 } },
		{ LevelStageRewardDBID.R100, new LevelStageRewardDB { row=102, Id=LevelStageRewardDBID.R100, LevelMode=0, LevelID=10, StageID=10, StageTitle="BOSS", BattleLimit=5, WinAPCost=8, Prestige=3070, Gold=3070, EXP=2575, RewardItemID=22110, RewardItemAmount=1, Loot1ID=14114, Loot1Amount=1, Loot2ID=14111, Loot2Amount=1 } },
		{ LevelStageRewardDBID.R101, new LevelStageRewardDB { row=103, Id=LevelStageRewardDBID.R101, LevelMode=1, LevelID=1, StageID=1, StageTitle="Elite 1", BattleLimit=8, WinAPCost=8, Prestige=100, Gold=375, EXP=100, RewardItemID=22110, RewardItemAmount=1, Loot1ID=0, Loot1Amount=0, Loot2ID=0, Loot2Amount=0 } },
		{ LevelStageRewardDBID.R102, new LevelStageRewardDB { row=104, Id=LevelStageRewardDBID.R102, LevelMode=1, LevelID=1, StageID=2, StageTitle="Elite 2", BattleLimit=12, WinAPCost=8, Prestige=130, Gold=370, EXP=125, RewardItemID=22110, RewardItemAmount=1, Loot1ID=0, Loot1Amount=0, Loot2ID=0, Loot2Amount=0 } },
		{ LevelStageRewardDBID.R103, new LevelStageRewardDB { row=105, Id=LevelStageRewardDBID.R103, LevelMode=1, LevelID=1, StageID=3, StageTitle="Elite 3", BattleLimit=8, WinAPCost=8, Prestige=160, Gold=245, EXP=150, RewardItemID=22110, RewardItemAmount=1, Loot1ID=21110, Loot1Amount=1, Loot2ID=0, Loot2Amount=0 } },
		{ LevelStageRewardDBID.R104, new LevelStageRewardDB { row=106, Id=LevelStageRewardDBID.R104, LevelMode=1, LevelID=1, StageID=4, StageTitle="Elite 4", BattleLimit=12, WinAPCost=8, Prestige=190, Gold=610, EXP=175, RewardItemID=22110, RewardItemAmount=1, Loot1ID=0, Loot1Amount=0, Loot2ID=0, Loot2Amount=0 } },
		{ LevelStageRewardDBID.R105, new LevelStageRewardDB { row=107, Id=LevelStageRewardDBID.R105, LevelMode=1, LevelID=1, StageID=5, StageTitle="BOSS", BattleLimit=5, WinAPCost=10, Prestige=220, Gold=365, EXP=200, RewardItemID=22110, RewardItemAmount=1, Loot1ID=32110, Loot1Amount=1, Loot2ID=0, Loot2Amount=0 } },
		{ LevelStageRewardDBID.R106, new LevelStageRewardDB { row=108, Id=LevelStageRewardDBID.R106, LevelMode=1, LevelID=1, StageID=6, StageTitle="Elite 6", BattleLimit=12, WinAPCost=8, Prestige=250, Gold=850, EXP=225, RewardItemID=22110, RewardItemAmount=1, Loot1ID=0, Loot1Amount=0, Loot2ID=0, Loot2Amount=0 } },
		{ LevelStageRewardDBID.R107, new LevelStageRewardDB { row=109, Id=LevelStageRewardDBID.R107, LevelMode=1, LevelID=1, StageID=7, StageTitle="Elite 7", BattleLimit=12, WinAPCost=8, Prestige=280, Gold=970, EXP=250, RewardItemID=22110, RewardItemAmount=1, Loot1ID=0, Loot1Amount=0, Loot2ID=0, Loot2Amount=0 } },
		{ LevelStageRewardDBID.R108, new LevelStageRewardDB { row=110, Id=LevelStageRewardDBID.R108, LevelMode=1, LevelID=1, StageID=8, StageTitle="Elite 8", BattleLimit=8, WinAPCost=8, Prestige=310, Gold=545, EXP=275, RewardItemID=22110, RewardItemAmount=1, Loot1ID=21110, Loot1Amount=1, Loot2ID=0, Loot2Amount=0 } },
		{ LevelStageRewardDBID.R109, new LevelStageRewardDB { row=111, Id=LevelStageRewardDBID.R109, LevelMode=1, LevelID=1, StageID=9, StageTitle="Elite 9", BattleLimit=12, WinAPCost=8, Prestige=340, Gold=1210, EXP=300, RewardItemID=22110, RewardItemAmount=1, Loot1ID=0, Loot1Amount=0, Loot2ID=0, Loot2Amount=0 } },
		{ LevelStageRewardDBID.R110, new LevelStageRewardDB { row=112, Id=LevelStageRewardDBID.R110, LevelMode=1, LevelID=1, StageID=10, StageTitle="BOSS", BattleLimit=5, WinAPCost=10, Prestige=370, Gold=665, EXP=325, RewardItemID=22110, RewardItemAmount=1, Loot1ID=11510, Loot1Amount=1, Loot2ID=0, Loot2Amount=0 } },
		{ LevelStageRewardDBID.R111, new LevelStageRewardDB { row=113, Id=LevelStageRewardDBID.R111, LevelMode=1, LevelID=2, StageID=1, StageTitle="Elite 11", BattleLimit=8, WinAPCost=8, Prestige=400, Gold=2175, EXP=350, RewardItemID=22110, RewardItemAmount=1, Loot1ID=0, Loot1Amount=0, Loot2ID=0, Loot2Amount=0 } },
		{ LevelStageRewardDBID.R112, new LevelStageRewardDB { row=114, Id=LevelStageRewardDBID.R112, LevelMode=1, LevelID=2, StageID=2, StageTitle="Elite 12", BattleLimit=12, WinAPCost=8, Prestige=430, Gold=1570, EXP=375, RewardItemID=22110, RewardItemAmount=1, Loot1ID=0, Loot1Amount=0, Loot2ID=0, Loot2Amount=0 } },
		{ LevelStageRewardDBID.R113, new LevelStageRewardDB { row=115, Id=LevelStageRewardDBID.R113, LevelMode=1, LevelID=2, StageID=3, StageTitle="Elite 13", BattleLimit=8, WinAPCost=8, Prestige=460, Gold=845, EXP=400, RewardItemID=22110, RewardItemAmount=1, Loot1ID=21110, Loot1Amount=1, Loot2ID=0, Loot2Amount=0 } },
		{ LevelStageRewardDBID.R114, new LevelStageRewardDB { row=116, Id=LevelStageRewardDBID.R114, LevelMode=1, LevelID=2, StageID=4, StageTitle="Elite 14", BattleLimit=12, WinAPCost=8, Prestige=490, Gold=1810, EXP=425, RewardItemID=22110, RewardItemAmount=1, Loot1ID=0, Loot1Amount=0, Loot2ID=0, Loot2Amount=0 } },
		{ LevelStageRewardDBID.R115, new LevelStageRewardDB { row=117, Id=LevelStageRewardDBID.R115, LevelMode=1, LevelID=2, StageID=5, StageTitle="BOSS", BattleLimit=5, WinAPCost=10, Prestige=520, Gold=965, EXP=450, RewardItemID=22110, RewardItemAmount=1, Loot1ID=32110, Loot1Amount=1, Loot2ID=32110, Loot2Amount=2 } },
		{ LevelStageRewardDBID.R116, new LevelStageRewardDB { row=118, Id=LevelStageRewardDBID.R116, LevelMode=1, LevelID=2, StageID=6, StageTitle="Elite 16", BattleLimit=12, WinAPCost=8, Prestige=550, Gold=2050, EXP=475, RewardItemID=22110, RewardItemAmount=1, Loot1ID=0, Loot1Amount=0, Loot2ID=0, Loot2Amount=0 } },
		{ LevelStageRewardDBID.R117, new LevelStageRewardDB { row=119, Id=LevelStageRewardDBID.R117, LevelMode=1, LevelID=2, StageID=7, StageTitle="Elite 17", BattleLimit=12, WinAPCost=8, Prestige=580, Gold=2170, EXP=500, RewardItemID=22110, RewardItemAmount=1, Loot1ID=0, Loot1Amount=0, Loot2ID=0, Loot2Amount=0 } },
		{ LevelStageRewardDBID.R118, new LevelStageRewardDB { row=120, Id=LevelStageRewardDBID.R118, LevelMode=1, LevelID=2, StageID=8, StageTitle="Elite 18", BattleLimit=8, WinAPCost=8, Prestige=610, Gold=1145, EXP=525, RewardItemID=22110, RewardItemAmount=1, Loot1ID=21110, Loot1Amount=1, Loot2ID=21110, Loot2Amount=2 } },
		{ LevelStageRewardDBID.R119, new LevelStageRewardDB { row=121, Id=LevelStageRewardDBID.R119, LevelMode=1, LevelID=2, StageID=9, StageTitle="Elite 19", BattleLimit=12, WinAPCost=8, Prestige=640, Gold=2410, EXP=550, RewardItemID=22110, RewardItemAmount=1, Loot1ID=0, Loot1Amount=0, Loot2ID=0, Loot2Amount=0 } },
		{ LevelStageRewardDBID.R120, new LevelStageRewardDB { row=122, Id=LevelStageRewardDBID.R120, LevelMode=1, LevelID=2, StageID=10, StageTitle="BOSS", BattleLimit=5, WinAPCost=10, Prestige=670, Gold=1265, EXP=575, RewardItemID=22110, RewardItemAmount=1, Loot1ID=12112, Loot1Amount=1, Loot2ID=27110, Loot2Amount=1 } },
		{ LevelStageRewardDBID.R121, new LevelStageRewardDB { row=123, Id=LevelStageRewardDBID.R121, LevelMode=1, LevelID=3, StageID=1, StageTitle="Elite 21", BattleLimit=8, WinAPCost=8, Prestige=700, Gold=3975, EXP=600, RewardItemID=22110, RewardItemAmount=1, Loot1ID=0, Loot1Amount=0, Loot2ID=0, Loot2Amount=0 } },
		{ LevelStageRewardDBID.R122, new LevelStageRewardDB { row=124, Id=LevelStageRewardDBID.R122, LevelMode=1, LevelID=3, StageID=2, StageTitle="Elite 22", BattleLimit=12, WinAPCost=8, Prestige=730, Gold=2770, EXP=625, RewardItemID=22110, RewardItemAmount=1, Loot1ID=0, Loot1Amount=0, Loot2ID=0, Loot2Amount=0 } },
		{ LevelStageRewardDBID.R123, new LevelStageRewardDB { row=125, Id=LevelStageRewardDBID.R123, LevelMode=1, LevelID=3, StageID=3, StageTitle="Elite 23", BattleLimit=8, WinAPCost=8, Prestige=760, Gold=1445, EXP=650, RewardItemID=22110, RewardItemAmount=1, Loot1ID=21210, Loot1Amount=1, Loot2ID=0, Loot2Amount=0 } },
		{ LevelStageRewardDBID.R124, new LevelStageRewardDB { row=126, Id=LevelStageRewardDBID.R124, LevelMode=1, LevelID=3, StageID=4, StageTitle="Elite 24", BattleLimit=12, WinAPCost=8, Prestige=790, Gold=3010, EXP=675, RewardItemID=22110, RewardItemAmount=1, Loot1ID=0, Loot1Amount=0, Loot2ID=0, Loot2Amount=0 } },
		{ LevelStageRewardDBID.R125, new LevelStageRewardDB { row=127, Id=LevelStageRewardDBID.R125, LevelMode=1, LevelID=3, StageID=5, StageTitle="BOSS", BattleLimit=5, WinAPCost=10, Prestige=820, Gold=1565, EXP=700, RewardItemID=22110, RewardItemAmount=1, Loot1ID=32110, Loot1Amount=1, Loot2ID=32210, Loot2Amount=1 } },
		{ LevelStageRewardDBID.R126, new LevelStageRewardDB { row=128, Id=LevelStageRewardDBID.R126, LevelMode=1, LevelID=3, StageID=6, StageTitle="Elite 26", BattleLimit=12, WinAPCost=8, Prestige=850, Gold=3250, EXP=725, RewardItemID=22110, RewardItemAmount=1, Loot1ID=0, Loot1Amount=0, Loot2ID=0, Loot2Amount=0 } },
		{ LevelStageRewardDBID.R127, new LevelStageRewardDB { row=129, Id=LevelStageRewardDBID.R127, LevelMode=1, LevelID=3, StageID=7, StageTitle="Elite 27", BattleLimit=12, WinAPCost=8, Prestige=880, Gold=3370, EXP=750, RewardItemID=22110, RewardItemAmount=1, Loot1ID=0, Loot1Amount=0, Loot2ID=0, Loot2Amount=0 } },
		{ LevelStageRewardDBID.R128, new LevelStageRewardDB { row=130, Id=LevelStageRewardDBID.R128, LevelMode=1, LevelID=3, StageID=8, StageTitle="Elite 28", BattleLimit=8, WinAPCost=8, Prestige=910, Gold=1745, EXP=775, RewardItemID=22110, RewardItemAmount=1, Loot1ID=21210, Loot1Amount=1, Loot2ID=0, Loot2Amount=0 } },
		{ LevelStageRewardDBID.R129, new LevelStageRewardDB { row=131, Id=LevelStageRewardDBID.R129, LevelMode=1, LevelID=3, StageID=9, StageTitle="Elite 29", BattleLimit=12, WinAPCost=8, Prestige=940, Gold=3610, EXP=800, RewardItemID=22110, RewardItemAmount=1, Loot1ID=0, Loot1Amount=0, Loot2ID=0, Loot2Amount=0 } },
		{ LevelStageRewardDBID.R130, new LevelStageRewardDB { row=132, Id=LevelStageRewardDBID.R130, LevelMode=1, LevelID=3, StageID=10, StageTitle="BOSS", BattleLimit=5, WinAPCost=10, Prestige=970, Gold=1865, EXP=825, RewardItemID=22110, RewardItemAmount=1, Loot1ID=12510, Loot1Amount=1, Loot2ID=0, Loot2Amount=0 } },
		{ LevelStageRewardDBID.R131, new LevelStageRewardDB { row=133, Id=LevelStageRewardDBID.R131, LevelMode=1, LevelID=4, StageID=1, StageTitle="Elite 31", BattleLimit=8, WinAPCost=8, Prestige=1000, Gold=5775, EXP=850, RewardItemID=22110, RewardItemAmount=1, Loot1ID=0, Loot1Amount=0, Loot2ID=0, Loot2Amount=0 } },
		{ LevelStageRewardDBID.R132, new LevelStageRewardDB { row=134, Id=LevelStageRewardDBID.R132, LevelMode=1, LevelID=4, StageID=2, StageTitle="Elite 32", BattleLimit=12, WinAPCost=8, Prestige=1030, Gold=3970, EXP=875, RewardItemID=22110, RewardItemAmount=1, Loot1ID=0, Loot1Amount=0, Loot2ID=0, Loot2Amount=0 } },
		{ LevelStageRewardDBID.R133, new LevelStageRewardDB { row=135, Id=LevelStageRewardDBID.R133, LevelMode=1, LevelID=4, StageID=3, StageTitle="Elite 33", BattleLimit=8, WinAPCost=8, Prestige=1060, Gold=2045, EXP=900, RewardItemID=22110, RewardItemAmount=1, Loot1ID=21210, Loot1Amount=1, Loot2ID=0, Loot2Amount=0 } },
		{ LevelStageRewardDBID.R134, new LevelStageRewardDB { row=136, Id=LevelStageRewardDBID.R134, LevelMode=1, LevelID=4, StageID=4, StageTitle="Elite 34", BattleLimit=12, WinAPCost=8, Prestige=1090, Gold=4210, EXP=925, RewardItemID=22110, RewardItemAmount=1, Loot1ID=0, Loot1Amount=0, Loot2ID=0, Loot2Amount=0 } },
		{ LevelStageRewardDBID.R135, new LevelStageRewardDB { row=137, Id=LevelStageRewardDBID.R135, LevelMode=1, LevelID=4, StageID=5, StageTitle="BOSS", BattleLimit=5, WinAPCost=10, Prestige=1120, Gold=2165, EXP=950, RewardItemID=22110, RewardItemAmount=1, Loot1ID=32210, Loot1Amount=1, Loot2ID=0, Loot2Amount=0 } },
		{ LevelStageRewardDBID.R136, new LevelStageRewardDB { row=138, Id=LevelStageRewardDBID.R136, LevelMode=1, LevelID=4, StageID=6, StageTitle="Elite 36", BattleLimit=12, WinAPCost=8, Prestige=1150, Gold=4450, EXP=975, RewardItemID=22110, RewardItemAmount=1, Loot1ID=0, Loot1Amount=0, Loot2ID=0, Loot2Amount=0 } },
		{ LevelStageRewardDBID.R137, new LevelStageRewardDB { row=139, Id=LevelStageRewardDBID.R137, LevelMode=1, LevelID=4, StageID=7, StageTitle="Elite 37", BattleLimit=12, WinAPCost=8, Prestige=1180, Gold=4570, EXP=1000, RewardItemID=22110, RewardItemAmount=1, Loot1ID=0, Loot1Amount=0, Loot2ID=0, Loot2Amount=0 } },
		{ LevelStageRewardDBID.R138, new LevelStageRewardDB { row=140, Id=LevelStageRewardDBID.R138, LevelMode=1, LevelID=4, StageID=8, StageTitle="Elite 38", BattleLimit=8, WinAPCost=8, Prestige=1210, Gold=2345, EXP=1025, RewardItemID=22110, RewardItemAmount=1, Loot1ID=21210, Loot1Amount=1, Loot2ID=0, Loot2Amount=0 } },
		{ LevelStageRewardDBID.R139, new LevelStageRewardDB { row=141, Id=LevelStageRewardDBID.R139, LevelMode=1, LevelID=4, StageID=9, StageTitle="Elite 39", BattleLimit=12, WinAPCost=8, Prestige=1240, Gold=4810, EXP=1050, RewardItemID=22110, RewardItemAmount=1, Loot1ID=0, Loot1Amount=0, Loot2ID=0, Loot2Amount=0 } },
		{ LevelStageRewardDBID.R140, new LevelStageRewardDB { row=142, Id=LevelStageRewardDBID.R140, LevelMode=1, LevelID=4, StageID=10, StageTitle="BOSS", BattleLimit=5, WinAPCost=10, Prestige=1270, Gold=2465, EXP=1075, RewardItemID=22110, RewardItemAmount=1, Loot1ID=13114, Loot1Amount=1, Loot2ID=27110, Loot2Amount=1 } },
		{ LevelStageRewardDBID.R141, new LevelStageRewardDB { row=143, Id=LevelStageRewardDBID.R141, LevelMode=1, LevelID=5, StageID=1, StageTitle="Elite 41", BattleLimit=8, WinAPCost=8, Prestige=1300, Gold=7575, EXP=1100, RewardItemID=22110, RewardItemAmount=1, Loot1ID=0, Loot1Amount=0, Loot2ID=0, Loot2Amount=0 } },
		{ LevelStageRewardDBID.R142, new LevelStageRewardDB { row=144, Id=LevelStageRewardDBID.R142, LevelMode=1, LevelID=5, StageID=2, StageTitle="Elite 42", BattleLimit=12, WinAPCost=8, Prestige=1330, Gold=5170, EXP=1125, RewardItemID=22110, RewardItemAmount=1, Loot1ID=0, Loot1Amount=0, Loot2ID=0, Loot2Amount=0 } },
		{ LevelStageRewardDBID.R143, new LevelStageRewardDB { row=145, Id=LevelStageRewardDBID.R143, LevelMode=1, LevelID=5, StageID=3, StageTitle="Elite 43", BattleLimit=8, WinAPCost=8, Prestige=1360, Gold=2645, EXP=1150, RewardItemID=22110, RewardItemAmount=1, Loot1ID=21210, Loot1Amount=1, Loot2ID=0, Loot2Amount=0 } },
		{ LevelStageRewardDBID.R144, new LevelStageRewardDB { row=146, Id=LevelStageRewardDBID.R144, LevelMode=1, LevelID=5, StageID=4, StageTitle="Elite 44", BattleLimit=12, WinAPCost=8, Prestige=1390, Gold=5410, EXP=1175, RewardItemID=22110, RewardItemAmount=1, Loot1ID=0, Loot1Amount=0, Loot2ID=0, Loot2Amount=0 } },
		{ LevelStageRewardDBID.R145, new LevelStageRewardDB { row=147, Id=LevelStageRewardDBID.R145, LevelMode=1, LevelID=5, StageID=5, StageTitle="BOSS", BattleLimit=5, WinAPCost=10, Prestige=1420, Gold=2765, EXP=1200, RewardItemID=22110, RewardItemAmount=1, Loot1ID=32210, Loot1Amount=1, Loot2ID=32210, Loot2Amount=2 } },
		{ LevelStageRewardDBID.R146, new LevelStageRewardDB { row=148, Id=LevelStageRewardDBID.R146, LevelMode=1, LevelID=5, StageID=6, StageTitle="Elite 46", BattleLimit=12, WinAPCost=8, Prestige=1450, Gold=5650, EXP=1225, RewardItemID=22110, RewardItemAmount=1, Loot1ID=0, Loot1Amount=0, Loot2ID=0, Loot2Amount=0 } },
		{ LevelStageRewardDBID.R147, new LevelStageRewardDB { row=149, Id=LevelStageRewardDBID.R147, LevelMode=1, LevelID=5, StageID=7, StageTitle="Elite 47", BattleLimit=12, WinAPCost=8, Prestige=1480, Gold=5770, EXP=1250, RewardItemID=22110, RewardItemAmount=1, Loot1ID=0, Loot1Amount=0, Loot2ID=0, Loot2Amount=0 } },
		{ LevelStageRewardDBID.R148, new LevelStageRewardDB { row=150, Id=LevelStageRewardDBID.R148, LevelMode=1, LevelID=5, StageID=8, StageTitle="Elite 48", BattleLimit=8, WinAPCost=8, Prestige=1510, Gold=2945, EXP=1275, RewardItemID=22110, RewardItemAmount=1, Loot1ID=21210, Loot1Amount=1, Loot2ID=21210, Loot2Amount=2 } },
		{ LevelStageRewardDBID.R149, new LevelStageRewardDB { row=151, Id=LevelStageRewardDBID.R149, LevelMode=1, LevelID=5, StageID=9, StageTitle="Elite 49", BattleLimit=12, WinAPCost=8, Prestige=1540, Gold=6010, EXP=1300, RewardItemID=22110, RewardItemAmount=1, Loot1ID=0, Loot1Amount=0, Loot2ID=0, Loot2Amount=0 } },
		{ LevelStageRewardDBID.R150, new LevelStageRewardDB { row=152, Id=LevelStageRewardDBID.R150, LevelMode=1, LevelID=5, StageID=10, StageTitle="BOSS", BattleLimit=5, WinAPCost=10, Prestige=1570, Gold=3065, EXP=1325, RewardItemID=22110, RewardItemAmount=1, Loot1ID=13111, Loot1Amount=1, Loot2ID=13211, Loot2Amount=1 } },
		{ LevelStageRewardDBID.R151, new LevelStageRewardDB { row=153, Id=LevelStageRewardDBID.R151, LevelMode=1, LevelID=6, StageID=1, StageTitle="Elite 51", BattleLimit=8, WinAPCost=8, Prestige=1600, Gold=9375, EXP=1350, RewardItemID=22110, RewardItemAmount=1, Loot1ID=0, Loot1Amount=0, Loot2ID=0, Loot2Amount=0 } },
		{ LevelStageRewardDBID.R152, new LevelStageRewardDB { row=154, Id=LevelStageRewardDBID.R152, LevelMode=1, LevelID=6, StageID=2, StageTitle="Elite 52", BattleLimit=12, WinAPCost=8, Prestige=1630, Gold=6370, EXP=1375, RewardItemID=22110, RewardItemAmount=1, Loot1ID=0, Loot1Amount=0, Loot2ID=0, Loot2Amount=0 } },
		{ LevelStageRewardDBID.R153, new LevelStageRewardDB { row=155, Id=LevelStageRewardDBID.R153, LevelMode=1, LevelID=6, StageID=3, StageTitle="Elite 53", BattleLimit=8, WinAPCost=8, Prestige=1660, Gold=3245, EXP=1400, RewardItemID=22110, RewardItemAmount=1, Loot1ID=21310, Loot1Amount=1, Loot2ID=0, Loot2Amount=0 } },
		{ LevelStageRewardDBID.R154, new LevelStageRewardDB { row=156, Id=LevelStageRewardDBID.R154, LevelMode=1, LevelID=6, StageID=4, StageTitle="Elite 54", BattleLimit=12, WinAPCost=8, Prestige=1690, Gold=6610, EXP=1425, RewardItemID=22110, RewardItemAmount=1, Loot1ID=0, Loot1Amount=0, Loot2ID=0, Loot2Amount=0 } },
		{ LevelStageRewardDBID.R155, new LevelStageRewardDB { row=157, Id=LevelStageRewardDBID.R155, LevelMode=1, LevelID=6, StageID=5, StageTitle="BOSS", BattleLimit=5, WinAPCost=10, Prestige=1720, Gold=3365, EXP=1450, RewardItemID=22110, RewardItemAmount=1, Loot1ID=32210, Loot1Amount=1, Loot2ID=32310, Loot2Amount=1 } },
		{ LevelStageRewardDBID.R156, new LevelStageRewardDB { row=158, Id=LevelStageRewardDBID.R156, LevelMode=1, LevelID=6, StageID=6, StageTitle="Elite 56", BattleLimit=12, WinAPCost=8, Prestige=1750, Gold=6850, EXP=1475, RewardItemID=22110, RewardItemAmount=1, Loot1ID=0, Loot1Amount=0, Loot2ID=0, Loot2Amount=0 } },
		{ LevelStageRewardDBID.R157, new LevelStageRewardDB { row=159, Id=LevelStageRewardDBID.R157, LevelMode=1, LevelID=6, StageID=7, StageTitle="Elite 57", BattleLimit=12, WinAPCost=8, Prestige=1780, Gold=6970, EXP=1500, RewardItemID=22110, RewardItemAmount=1, Loot1ID=0, Loot1Amount=0, Loot2ID=0, Loot2Amount=0 } },
		{ LevelStageRewardDBID.R158, new LevelStageRewardDB { row=160, Id=LevelStageRewardDBID.R158, LevelMode=1, LevelID=6, StageID=8, StageTitle="Elite 58", BattleLimit=8, WinAPCost=8, Prestige=1810, Gold=3545, EXP=1525, RewardItemID=22110, RewardItemAmount=1, Loot1ID=21310, Loot1Amount=1, Loot2ID=0, Loot2Amount=0 } },
		{ LevelStageRewardDBID.R159, new LevelStageRewardDB { row=161, Id=LevelStageRewardDBID.R159, LevelMode=1, LevelID=6, StageID=9, StageTitle="Elite 59", BattleLimit=12, WinAPCost=8, Prestige=1840, Gold=7210, EXP=1550, RewardItemID=22110, RewardItemAmount=1, Loot1ID=0, Loot1Amount=0, Loot2ID=0, Loot2Amount=0 } },
		{ LevelStageRewardDBID.R160, new LevelStageRewardDB { row=162, Id=LevelStageRewardDBID.R160, LevelMode=1, LevelID=6, StageID=10, StageTitle="BOSS", BattleLimit=5, WinAPCost=10, Prestige=1870, Gold=3665, EXP=1575, RewardItemID=22110, RewardItemAmount=1, Loot1ID=13510, Loot1Amount=1, Loot2ID=27110, Loot2Amount=2 } },
		{ LevelStageRewardDBID.R161, new LevelStageRewardDB { row=163, Id=LevelStageRewardDBID.R161, LevelMode=1, LevelID=7, StageID=1, StageTitle="Elite 61", BattleLimit=8, WinAPCost=8, Prestige=1900, Gold=11175, EXP=1600, RewardItemID=22110, RewardItemAmount=1, Loot1ID=0, Loot1Amount=0, Loot2ID=0, Loot2Amount=0 } },
		{ LevelStageRewardDBID.R162, new LevelStageRewardDB { row=164, Id=LevelStageRewardDBID.R162, LevelMode=1, LevelID=7, StageID=2, StageTitle="Elite 62", BattleLimit=12, WinAPCost=8, Prestige=1930, Gold=7570, EXP=1625, RewardItemID=22110, RewardItemAmount=1, Loot1ID=0, Loot1Amount=0, Loot2ID=0, Loot2Amount=0 } },
		{ LevelStageRewardDBID.R163, new LevelStageRewardDB { row=165, Id=LevelStageRewardDBID.R163, LevelMode=1, LevelID=7, StageID=3, StageTitle="Elite 63", BattleLimit=8, WinAPCost=8, Prestige=1960, Gold=3845, EXP=1650, RewardItemID=22110, RewardItemAmount=1, Loot1ID=21310, Loot1Amount=1, Loot2ID=0, Loot2Amount=0 } },
		{ LevelStageRewardDBID.R164, new LevelStageRewardDB { row=166, Id=LevelStageRewardDBID.R164, LevelMode=1, LevelID=7, StageID=4, StageTitle="Elite 64", BattleLimit=12, WinAPCost=8, Prestige=1990, Gold=7810, EXP=1675, RewardItemID=22110, RewardItemAmount=1, Loot1ID=0, Loot1Amount=0, Loot2ID=0, Loot2Amount=0 } },
		{ LevelStageRewardDBID.R165, new LevelStageRewardDB { row=167, Id=LevelStageRewardDBID.R165, LevelMode=1, LevelID=7, StageID=5, StageTitle="BOSS", BattleLimit=5, WinAPCost=10, Prestige=2020, Gold=3965, EXP=1700, RewardItemID=22110, RewardItemAmount=1, Loot1ID=32310, Loot1Amount=1, Loot2ID=0, Loot2Amount=0 } },
		{ LevelStageRewardDBID.R166, new LevelStageRewardDB { row=168, Id=LevelStageRewardDBID.R166, LevelMode=1, LevelID=7, StageID=6, StageTitle="Elite 66", BattleLimit=12, WinAPCost=8, Prestige=2050, Gold=8050, EXP=1725, RewardItemID=22110, RewardItemAmount=1, Loot1ID=0, Loot1Amount=0, Loot2ID=0, Loot2Amount=0 } },
		{ LevelStageRewardDBID.R167, new LevelStageRewardDB { row=169, Id=LevelStageRewardDBID.R167, LevelMode=1, LevelID=7, StageID=7, StageTitle="Elite 67", BattleLimit=12, WinAPCost=8, Prestige=2080, Gold=8170, EXP=1750, RewardItemID=22110, RewardItemAmount=1, Loot1ID=0, Loot1Amount=0, Loot2ID=0, Loot2Amount=0 } },
		{ LevelStageRewardDBID.R168, new LevelStageRewardDB { row=170, Id=LevelStageRewardDBID.R168, LevelMode=1, LevelID=7, StageID=8, StageTitle="Elite 68", BattleLimit=8, WinAPCost=8, Prestige=2110, Gold=4145, EXP=1775, RewardItemID=22110, RewardItemAmount=1, Loot1ID=21310, Loot1Amount=1, Loot2ID=0, Loot2Amount=0 } },
		{ LevelStageRewardDBID.R169, new LevelStageRewardDB { row=171, Id=LevelStageRewardDBID.R169, LevelMode=1, LevelID=7, StageID=9, StageTitle="Elite 69", BattleLimit=12, WinAPCost=8, Prestige=2140, Gold=8410, EXP=1800, RewardItemID=22110, RewardItemAmount=1, Loot1ID=0, Loot1Amount=0, Loot2ID=0, Loot2Amount=0 } },
		{ LevelStageRewardDBID.R170, new LevelStageRewardDB { row=172, Id=LevelStageRewardDBID.R170, LevelMode=1, LevelID=7, StageID=10, StageTitle="BOSS", BattleLimit=5, WinAPCost=10, Prestige=2170, Gold=4265, EXP=1825, RewardItemID=22110, RewardItemAmount=1, Loot1ID=14111, Loot1Amount=1, Loot2ID=0, Loot2Amount=0 } },
		{ LevelStageRewardDBID.R171, new LevelStageRewardDB { row=173, Id=LevelStageRewardDBID.R171, LevelMode=1, LevelID=8, StageID=1, StageTitle="Elite 71", BattleLimit=8, WinAPCost=8, Prestige=2200, Gold=12975, EXP=1850, RewardItemID=22110, RewardItemAmount=1, Loot1ID=0, Loot1Amount=0, Loot2ID=0, Loot2Amount=0 } },
		{ LevelStageRewardDBID.R172, new LevelStageRewardDB { row=174, Id=LevelStageRewardDBID.R172, LevelMode=1, LevelID=8, StageID=2, StageTitle="Elite 72", BattleLimit=12, WinAPCost=8, Prestige=2230, Gold=8770, EXP=1875, RewardItemID=22110, RewardItemAmount=1, Loot1ID=0, Loot1Amount=0, Loot2ID=0, Loot2Amount=0 } },
		{ LevelStageRewardDBID.R173, new LevelStageRewardDB { row=175, Id=LevelStageRewardDBID.R173, LevelMode=1, LevelID=8, StageID=3, StageTitle="Elite 73", BattleLimit=8, WinAPCost=8, Prestige=2260, Gold=4445, EXP=1900, RewardItemID=22110, RewardItemAmount=1, Loot1ID=21310, Loot1Amount=1, Loot2ID=0, Loot2Amount=0 } },
		{ LevelStageRewardDBID.R174, new LevelStageRewardDB { row=176, Id=LevelStageRewardDBID.R174, LevelMode=1, LevelID=8, StageID=4, StageTitle="Elite 74", BattleLimit=12, WinAPCost=8, Prestige=2290, Gold=9010, EXP=1925, RewardItemID=22110, RewardItemAmount=1, Loot1ID=0, Loot1Amount=0, Loot2ID=0, Loot2Amount=0 } },
		{ LevelStageRewardDBID.R175, new LevelStageRewardDB { row=177, Id=LevelStageRewardDBID.R175, LevelMode=1, LevelID=8, StageID=5, StageTitle="BOSS", BattleLimit=5, WinAPCost=10, Prestige=2320, Gold=4565, EXP=1950, RewardItemID=22110, RewardItemAmount=1, Loot1ID=0, Loot1Amount=0, Loot2ID=0, Loot2Amount=0 } },
		{ LevelStageRewardDBID.R176, new LevelStageRewardDB { row=178, Id=LevelStageRewardDBID.R176, LevelMode=1, LevelID=8, StageID=6, StageTitle="Elite 76", BattleLimit=12, WinAPCost=8, Prestige=2350, Gold=9250, EXP=1975, RewardItemID=22110, RewardItemAmount=1, Loot1ID=32310, Loot1Amount=1, Loot2ID=32310, Loot2Amount=2 } },
		{ LevelStageRewardDBID.R177, new LevelStageRewardDB { row=179, Id=LevelStageRewardDBID.R177, LevelMode=1, LevelID=8, StageID=7, StageTitle="Elite 77", BattleLimit=12, WinAPCost=8, Prestige=2380, Gold=9370, EXP=2000, RewardItemID=22110, RewardItemAmount=1, Loot1ID=0, Loot1Amount=0, Loot2ID=0, Loot2Amount=0 } },
		{ LevelStageRewardDBID.R178, new LevelStageRewardDB { row=180, Id=LevelStageRewardDBID.R178, LevelMode=1, LevelID=8, StageID=8, StageTitle="Elite 78", BattleLimit=8, WinAPCost=8, Prestige=2410, Gold=4745, EXP=2025, RewardItemID=22110, RewardItemAmount=1, Loot1ID=21310, Loot1Amount=1, Loot2ID=0, Loot2Amount=0 } },
		{ LevelStageRewardDBID.R179, new LevelStageRewardDB { row=181, Id=LevelStageRewardDBID.R179, LevelMode=1, LevelID=8, StageID=9, StageTitle="Elite 79", BattleLimit=12, WinAPCost=8, Prestige=2440, Gold=9610, EXP=2050, RewardItemID=22110, RewardItemAmount=1, Loot1ID=0, Loot1Amount=0, Loot2ID=0, Loot2Amount=0 } },
		{ LevelStageRewardDBID.R180, new LevelStageRewardDB { row=182, Id=LevelStageRewardDBID.R180, LevelMode=1, LevelID=8, StageID=10, StageTitle="BOSS", BattleLimit=5, WinAPCost=10, Prestige=2470, Gold=4865, EXP=2075, RewardItemID=22110, RewardItemAmount=1, Loot1ID=14112, Loot1Amount=1, Loot2ID=27110, Loot2Amount=2 } },
		{ LevelStageRewardDBID.R181, new LevelStageRewardDB { row=183, Id=LevelStageRewardDBID.R181, LevelMode=1, LevelID=9, StageID=1, StageTitle="Elite 81", BattleLimit=8, WinAPCost=8, Prestige=2500, Gold=14775, EXP=2100, RewardItemID=22110, RewardItemAmount=1, Loot1ID=0, Loot1Amount=0, Loot2ID=0, Loot2Amount=0 } },
		{ LevelStageRewardDBID.R182, new LevelStageRewardDB { row=184, Id=LevelStageRewardDBID.R182, LevelMode=1, LevelID=9, StageID=2, StageTitle="Elite 82", BattleLimit=12, WinAPCost=8, Prestige=2530, Gold=9970, EXP=2125, RewardItemID=22110, RewardItemAmount=1, Loot1ID=0, Loot1Amount=0, Loot2ID=0, Loot2Amount=0 } },
		{ LevelStageRewardDBID.R183, new LevelStageRewardDB { row=185, Id=LevelStageRewardDBID.R183, LevelMode=1, LevelID=9, StageID=3, StageTitle="Elite 83", BattleLimit=8, WinAPCost=8, Prestige=2560, Gold=5045, EXP=2150, RewardItemID=22110, RewardItemAmount=1, Loot1ID=21310, Loot1Amount=1, Loot2ID=0, Loot2Amount=0 } },
		{ LevelStageRewardDBID.R184, new LevelStageRewardDB { row=186, Id=LevelStageRewardDBID.R184, LevelMode=1, LevelID=9, StageID=4, StageTitle="Elite 84", BattleLimit=12, WinAPCost=8, Prestige=2590, Gold=10210, EXP=2175, RewardItemID=22110, RewardItemAmount=1, Loot1ID=0, Loot1Amount=0, Loot2ID=0, Loot2Amount=0 } },
		{ LevelStageRewardDBID.R185, new LevelStageRewardDB { row=187, Id=LevelStageRewardDBID.R185, LevelMode=1, LevelID=9, StageID=5, StageTitle="BOSS", BattleLimit=5, WinAPCost=10, Prestige=2620, Gold=5165, EXP=2200, RewardItemID=22110, RewardItemAmount=1, Loot1ID=32310, Loot1Amount=1, Loot2ID=32410, Loot2Amount=1 } },
		{ LevelStageRewardDBID.R186, new LevelStageRewardDB { row=188, Id=LevelStageRewardDBID.R186, LevelMode=1, LevelID=9, StageID=6, StageTitle="Elite 86", BattleLimit=12, WinAPCost=8, Prestige=2650, Gold=10450, EXP=2225, RewardItemID=22110, RewardItemAmount=1, Loot1ID=0, Loot1Amount=0, Loot2ID=0, Loot2Amount=0 } },
		{ LevelStageRewardDBID.R187, new LevelStageRewardDB { row=189, Id=LevelStageRewardDBID.R187, LevelMode=1, LevelID=9, StageID=7, StageTitle="Elite 87", BattleLimit=12, WinAPCost=8, Prestige=2680, Gold=10570, EXP=2250, RewardItemID=22110, RewardItemAmount=1, Loot1ID=0, Loot1Amount=0, Loot2ID=0, Loot2Amount=0 } },
		{ LevelStageRewardDBID.R188, new LevelStageRewardDB { row=190, Id=LevelStageRewardDBID.R188, LevelMode=1, LevelID=9, StageID=8, StageTitle="Elite 88", BattleLimit=8, WinAPCost=8, Prestige=2710, Gold=5345, EXP=2275, RewardItemID=22110, RewardItemAmount=1, Loot1ID=21310, Loot1Amount=1, Loot2ID=21310, Loot2Amount=2 } },
		{ LevelStageRewardDBID.R189, new LevelStageRewardDB { row=191, Id=LevelStageRewardDBID.R189, LevelMode=1, LevelID=9, StageID=9, StageTitle="Elite 89", BattleLimit=12, WinAPCost=8, Prestige=2740, Gold=10810, EXP=2300, RewardItemID=22110, RewardItemAmount=1, Loot1ID=0, Loot1Amount=0, Loot2ID=0, Loot2Amount=0 } },
		{ LevelStageRewardDBID.R190, new LevelStageRewardDB { row=192, Id=LevelStageRewardDBID.R190, LevelMode=1, LevelID=9, StageID=10, StageTitle="BOSS", BattleLimit=5, WinAPCost=10, Prestige=2770, Gold=5465, EXP=2325, RewardItemID=22110, RewardItemAmount=1, Loot1ID=14113, Loot1Amount=1, Loot2ID=0, Loot2Amount=0 } },
		{ LevelStageRewardDBID.R191, new LevelStageRewardDB { row=193, Id=LevelStageRewardDBID.R191, LevelMode=1, LevelID=10, StageID=1, StageTitle="Elite 91", BattleLimit=8, WinAPCost=8, Prestige=2800, Gold=16575, EXP=2350, RewardItemID=22110, RewardItemAmount=1, Loot1ID=0, Loot1Amount=0, Loot2ID=0, Loot2Amount=0 } },
		{ LevelStageRewardDBID.R192, new LevelStageRewardDB { row=194, Id=LevelStageRewardDBID.R192, LevelMode=1, LevelID=10, StageID=2, StageTitle="Elite 92", BattleLimit=12, WinAPCost=8, Prestige=2830, Gold=11170, EXP=2375, RewardItemID=22110, RewardItemAmount=1, Loot1ID=0, Loot1Amount=0, Loot2ID=0, Loot2Amount=0 } },
		{ LevelStageRewardDBID.R193, new LevelStageRewardDB { row=195, Id=LevelStageRewardDBID.R193, LevelMode=1, LevelID=10, StageID=3, StageTitle="Elite 93", BattleLimit=8, WinAPCost=8, Prestige=2860, Gold=5645, EXP=2400, RewardItemID=22110, RewardItemAmount=1, Loot1ID=21310, Loot1Amount=1, Loot2ID=0, Loot2Amount=0 } },
		{ LevelStageRewardDBID.R194, new LevelStageRewardDB { row=196, Id=LevelStageRewardDBID.R194, LevelMode=1, LevelID=10, StageID=4, StageTitle="Elite 94", BattleLimit=12, WinAPCost=8, Prestige=2890, Gold=11410, EXP=2425, RewardItemID=22110, RewardItemAmount=1, Loot1ID=0, Loot1Amount=0, Loot2ID=0, Loot2Amount=0 } },
		{ LevelStageRewardDBID.R195, new LevelStageRewardDB { row=197, Id=LevelStageRewardDBID.R195, LevelMode=1, LevelID=10, StageID=5, StageTitle="BOSS", BattleLimit=5, WinAPCost=10, Prestige=2920, Gold=5765, EXP=2450, RewardItemID=22110, RewardItemAmount=1, Loot1ID=32410, Loot1Amount=1, Loot2ID=0, Loot2Amount=0 } },
		{ LevelStageRewardDBID.R196, new LevelStageRewardDB { row=198, Id=LevelStageRewardDBID.R196, LevelMode=1, LevelID=10, StageID=6, StageTitle="Elite 96", BattleLimit=12, WinAPCost=8, Prestige=2950, Gold=11650, EXP=2475, RewardItemID=22110, RewardItemAmount=1, Loot1ID=0, Loot1Amount=0, Loot2ID=0, Loot2Amount=0 } },
		{ LevelStageRewardDBID.R197, new LevelStageRewardDB { row=199, Id=LevelStageRewardDBID.R197, LevelMode=1, LevelID=10, StageID=7, StageTitle="Elite 97", BattleLimit=12, WinAPCost=8, Prestige=2980, Gold=11770, EXP=2500, RewardItemID=22110, RewardItemAmount=1, Loot1ID=0, Loot1Amount=0, Loot2ID=0, Loot2Amount=0 } },
		{ LevelStageRewardDBID.R198, new LevelStageRewardDB { row=200, Id=LevelStageRewardDBID.R198, LevelMode=1, LevelID=10, StageID=8, StageTitle="Elite 98", BattleLimit=8, WinAPCost=8, Prestige=3010, Gold=5945, EXP=2525, RewardItemID=22110, RewardItemAmount=1, Loot1ID=21310, Loot1Amount=1, Loot2ID=21310, Loot2Amount=3 } },
		{ LevelStageRewardDBID.R199, new LevelStageRewardDB { row=201, Id=LevelStageRewardDBID.R199, LevelMode=1, LevelID=10, StageID=9, StageTitle="Elite 99", BattleLimit=12, WinAPCost=8, Prestige=3040, Gold=12010, EXP=2550, RewardItemID=22110, RewardItemAmount=1, Loot1ID=0, Loot1Amount=0, Loot2ID=0, Loot2Amount=0 } },
		{ LevelStageRewardDBID.R200, new LevelStageRewardDB { row=202, Id=LevelStageRewardDBID.R200, LevelMode=1, LevelID=10, StageID=10, StageTitle="BOSS", BattleLimit=5, WinAPCost=10, Prestige=3070, Gold=6065, EXP=2575, RewardItemID=22110, RewardItemAmount=1, Loot1ID=14510, Loot1Amount=1, Loot2ID=27210, Loot2Amount=1 } }
	};

/// <summary>
/// Get LevelStageRewardDB element by index.
/// If index not found, result will be null.
/// </summary>
	public static LevelStageRewardDB Get( LevelStageRewardDBID index )
	{
		// Checks the key first, so an enum value with no entry, such as one made by casting an
		// arbitrary int, yields null instead of the KeyNotFoundException the indexer alone would
		// throw. The returned entry is the object stored in _db, a class instance, so setting its
		// properties changes what every later Get returns.
		if(_db.ContainsKey(index))
			return _db[index];
		// Callers must handle null. None of the 200 declared members reaches this line while _db
		// keeps its initial entries, because each member has an entry.
		return null;
	}

/// <summary>
/// Get LevelStageRewardDB element by index. [Warning] Cannot find elements assigned empty Id field in spread sheet.
/// If index not found, result will be null.
/// </summary>
	public static LevelStageRewardDB Get( int index )
	{
		// Casts the int to the enum without checking Enum.IsDefined, which works because a C# enum
		// can hold any value of its underlying int type. The argument must be the enum value, not
		// the sheet row or the number in the member name. For example, Get(80369) returns the R10
		// entry, while Get(10) and Get(3) return null even though R10 exists and R1 sits on sheet
		// row 3.
		if(_db.ContainsKey((LevelStageRewardDBID)index))
			return _db[(LevelStageRewardDBID)index];
		// Gives the same null result as the enum overload. Both overloads look up the same key in
		// _db, so they agree for equal values.
		return null;
	}

/// <summary>
/// !!! Do not use this function in game logic !!!
/// </summary>
	public static void Update(Dictionary<uint, List<string>> data)
	{
		// Visits every entry and lets each one read its own line from data through UpdateValues.
		// Entries whose row is missing from data keep their current values. Only property values
		// change, never the dictionary's keys, so enumerating _db while updating is allowed. If
		// UpdateValues throws for one entry, the loop stops: entries visited earlier keep their
		// new values and the rest keep their old ones, and Dictionary promises no visiting order.
		foreach(KeyValuePair<LevelStageRewardDBID, LevelStageRewardDB> item in _db)
			item.Value.UpdateValues(data);
	}

/// <summary>
/// GetEnumerator
/// </summary>
	public static IEnumerable<LevelStageRewardDBID> GetEnumerator()
	{
		// Walks the enum's declared values, not _db, so it yields all 200 members even if entries
		// were added to or removed from _db through db. Enum.GetValues returns values sorted by
		// unsigned magnitude, and because the member values here rise with the suffix, the order
		// is R1 to R200. The method is a lazy iterator, so GetValues runs only when enumeration
		// begins, and runs again on each new enumeration of the result.
		foreach(LevelStageRewardDBID key in System.Enum.GetValues(typeof(LevelStageRewardDBID)))
			yield return key;
	}

/// <summary>
/// GetRandom
/// </summary>
	public static LevelStageRewardDB GetRandom()
	{
		// Copies the current keys into a new array on every call, so the pick reflects any change
		// made through db, at the cost of one array allocation per call.
		LevelStageRewardDBID[] keys = _db.Keys.ToArray();
		// The int overload of UnityEngine.Random.Range excludes the maximum, so index runs from 0
		// to keys.Length − 1 (0 to 199 with the initial table), and each entry is equally likely.
		// The draw uses Unity's global random state, so seeding it with Random.InitState elsewhere
		// makes this pick repeatable.
		int index = UnityEngine.Random.Range(0, keys.Length);
		// Goes through Get rather than indexing _db, so the key from the array is looked up again.
		// If _db were emptied through db, Range(0, 0) returns 0 and keys[0] throws
		// IndexOutOfRangeException before Get is reached.
		return Get(keys[index]);
	}

	/// <summary>
	/// Returns _db itself, so callers can read every entry at once but can also add, remove or
	/// replace entries. Such changes affect Get, Update and GetRandom, but not GetEnumerator, which
	/// reads the enum.
	/// </summary>
	public static Dictionary<LevelStageRewardDBID, LevelStageRewardDB> db { get { return _db; } }

	/// <summary>
	/// !!! Do not use this function in game logic !!!
	/// </summary>
	public override void UpdateValues(Dictionary<uint, List<string>> data)
	{
		// Entries whose row has no key in data are left unchanged, so a partial import updates
		// only the lines it contains. Column 0 is never read and Id is never reassigned, so an
		// entry keeps its key and Id whatever the import holds in that column.
		if (!data.ContainsKey(row)) { return; }

		// Columns are read by fixed position, 1 to 15, in the same order as the properties; each
		// list needs at least 16 items or indexing throws ArgumentOutOfRangeException. int.Parse
		// uses the current culture and throws FormatException on text that is not an integer,
		// OverflowException beyond the int range, and ArgumentNullException on null. A throw part
		// way through leaves the earlier fields of this entry already overwritten.
		LevelMode = int.Parse(data[row][1]);
		// For example, R1 has row 3, so its LevelID comes from data[3][2]; if that cell is "1",
		// LevelID becomes 1, as in the initial table.
		LevelID = int.Parse(data[row][2]);
		// StageID restarts at 1 in each level. Nothing checks uniqueness, so an imported value can
		// give two entries in the same mode and level the same StageID without any error.
		StageID = int.Parse(data[row][3]);
		// Copied as given, with no parsing, so StageTitle becomes empty or null if the imported
		// cell is. No other field is derived from it.
		StageTitle = data[row][4];
		// BattleLimit takes whatever integer the cell holds. Zero and negative values parse
		// without error because no range is checked.
		BattleLimit = int.Parse(data[row][5]);
		// WinAPCost is read from column 6. In the initial data it is 5 or 8 in mode 0 and 8 or 10
		// in mode 1, but an import may set any int.
		WinAPCost = int.Parse(data[row][6]);
		// Prestige, Gold and EXP in columns 7 to 9 replace the values set in _db; for R1 they
		// start as 100, 300 and 100.
		Prestige = int.Parse(data[row][7]);
		// Gold is parsed on its own, not derived from Prestige, even though many mode 0 entries
		// start with Gold at one, two or three times Prestige. Changing one column leaves the
		// others as they are.
		Gold = int.Parse(data[row][8]);
		// EXP is parsed like the other numbers, so a blank cell throws FormatException rather than
		// becoming 0.
		EXP = int.Parse(data[row][9]);
		// RewardItemID and RewardItemAmount come from columns 10 and 11. Every initial entry has
		// the same pair, so they vary between entries only if an import sets them differently.
		RewardItemID = int.Parse(data[row][10]);
		RewardItemAmount = int.Parse(data[row][11]);
		// The two loot pairs occupy columns 12 to 15 in id, amount order. Each value is read
		// alone, so the parse does not tie an id to its amount; initial entries without loot hold
		// 0 and 0 in a pair.
		Loot1ID = int.Parse(data[row][12]);
		Loot1Amount = int.Parse(data[row][13]);
		// Loot2ID is read independently of Loot1ID, so an import can give both slots the same item
		// id, as several initial entries already do.
		Loot2ID = int.Parse(data[row][14]);
		// Loot2Amount is the last column read, and any items after index 15 in the list are
		// ignored.
		Loot2Amount = int.Parse(data[row][15]);
	}
}
