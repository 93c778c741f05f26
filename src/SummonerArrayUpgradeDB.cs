/*
 * Builds a static table of array-size upgrade rows keyed by SummonerArrayUpgradeDBID. The table is
 * filled by the static field initializer, through GoogleDBTable's Rows helper and a lambda that
 * takes an id and an index k, before the class's static members are first used. Each row takes its
 * summoner from SummonerAbilityDB.db by position, so that table must already hold its entries when
 * this one is built. The requirement ids and amounts are the same constants in every row.
 */
using System.Collections.Generic;
using System.Linq;

/// <summary>
/// Summoner array size upgrades (sizes 1..9 to the next) per summoner of SummonerAbilityDB.
/// The sheet rows are not in the source: the entries hold placeholder values.
/// </summary>
public class SummonerArrayUpgradeDB : GoogleDBTable
{
	public enum SummonerArrayUpgradeDBID
	{
		R1 = 2591, R2 = 2592, R3 = 2593, R4 = 2594, R5 = 2595, R6 = 2596, R7 = 2597, R8 = 2598, R9 = 2599, R10 = 80369,
		R11 = 80370, R12 = 80371, R13 = 80372, R14 = 80373, R15 = 80374, R16 = 80375, R17 = 80376, R18 = 80377, R19 = 80378, R20 = 80400,
		R21 = 80401, R22 = 80402, R23 = 80403, R24 = 80404, R25 = 80405, R26 = 80406, R27 = 80407, R28 = 80408, R29 = 80409, R30 = 80431,
		R31 = 80432, R32 = 80433, R33 = 80434, R34 = 80435, R35 = 80436, R36 = 80437, R37 = 80438, R38 = 80439, R39 = 80440, R40 = 80462,
		R41 = 80463, R42 = 80464, R43 = 80465, R44 = 80466, R45 = 80467, R46 = 80468, R47 = 80469, R48 = 80470, R49 = 80471, R50 = 80493,
		R51 = 80494, R52 = 80495, R53 = 80496, R54 = 80497, R55 = 80498, R56 = 80499, R57 = 80500, R58 = 80501, R59 = 80502, R60 = 80524,
		R61 = 80525, R62 = 80526, R63 = 80527, R64 = 80528, R65 = 80529, R66 = 80530, R67 = 80531, R68 = 80532, R69 = 80533, R70 = 80555,
		R71 = 80556, R72 = 80557, R73 = 80558, R74 = 80559, R75 = 80560, R76 = 80561, R77 = 80562, R78 = 80563, R79 = 80564, R80 = 80586,
		R81 = 80587, R82 = 80588, R83 = 80589, R84 = 80590, R85 = 80591, R86 = 80592, R87 = 80593, R88 = 80594, R89 = 80595, R90 = 80617,
		R91 = 80618, R92 = 80619, R93 = 80620, R94 = 80621, R95 = 80622, R96 = 80623, R97 = 80624, R98 = 80625, R99 = 80626, R100 = 2491487,
		R101 = 2491488, R102 = 2491489, R103 = 2491490, R104 = 2491491, R105 = 2491492, R106 = 2491493, R107 = 2491494, R108 = 2491495, R109 = 2491496, R110 = 2491518,
		R111 = 2491519, R112 = 2491520, R113 = 2491521, R114 = 2491522, R115 = 2491523, R116 = 2491524, R117 = 2491525, R118 = 2491526, R119 = 2491527, R120 = 2491549,
		R121 = 2491550, R122 = 2491551, R123 = 2491552, R124 = 2491553, R125 = 2491554, R126 = 2491555, R127 = 2491556, R128 = 2491557, R129 = 2491558, R130 = 2491580,
		R131 = 2491581, R132 = 2491582, R133 = 2491583, R134 = 2491584, R135 = 2491585,
	}

	public int SummonerID { get; set; }
	public int CurrentSize { get; set; }
	public int UpgradeSize { get; set; }
	public int Enable { get; set; }
	public int Requirement1ID { get; set; }
	public int Requirement1Amount { get; set; }
	public int Requirement2ID { get; set; }
	public int Requirement2Amount { get; set; }

	/// <summary>
	/// Nine consecutive k values share one summoner, element k / 9 of SummonerAbilityDB.db.Values,
	/// and step the size from 1→2 up to 9→10. For k = 10 that is the second summoner (10 / 9 = 1),
	/// with CurrentSize 2 and UpgradeSize 3 (10 % 9 = 1). Enable is 1 in every row.
	/// </summary>
	private static Dictionary<SummonerArrayUpgradeDBID, SummonerArrayUpgradeDB> _db = Rows<SummonerArrayUpgradeDBID, SummonerArrayUpgradeDB>((id, k) => new SummonerArrayUpgradeDB { SummonerID = SummonerAbilityDB.db.Values.ElementAt(k / 9).SummonerID, CurrentSize = k % 9 + 1, UpgradeSize = k % 9 + 2, Enable = 1, Requirement1ID = 26110, Requirement1Amount = 1, Requirement2ID = 91000, Requirement2Amount = 1000 });

	/// <summary>
	/// Returns the shared dictionary instance itself, so a caller that changes it changes the table
	/// for every other user.
	/// </summary>
	public static Dictionary<SummonerArrayUpgradeDBID, SummonerArrayUpgradeDB> db { get { return _db; } }
}
