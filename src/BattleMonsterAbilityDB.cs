/*
 * Builds one battle record per enum member through GoogleDBTable.Rows. Member index k, from 0 to
 * 89, takes the MonsterID of the k-th value of MonsterAbilityDB.db, move and attack speed 1,
 * longest range 2, and sheet row k + 3. All other columns stay 0. The static initializer reads
 * MonsterAbilityDB.db on first use of this class, so that table must by then hold at least 90
 * entries, or ElementAt throws.
 */
using System.Collections.Generic;
using System.Linq;

/// <summary>
/// Battle values per monster of MonsterAbilityDB (MonsterAttackType 0 near, 1 far, 2 charge, else magic).
/// The sheet rows are not in the source: the entries hold placeholder values.
/// </summary>
public class BattleMonsterAbilityDB : GoogleDBTable
{
	/// <summary>
	/// Each member is one key of db. Enum.GetValues yields them in ascending value order, which
	/// here matches R1 to R90, so R1 gets index 0 and row 3.
	/// </summary>
	public enum BattleMonsterAbilityDBID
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
	}

	/// <summary>
	/// Copied by position, so entry k here and value k of MonsterAbilityDB name the same monster.
	/// </summary>
	public int MonsterID { get; set; }
	public int VisualIndex { get; set; }
	public float MoveSpeed { get; set; }
	public float AttackSpeed { get; set; }
	public int MonsterAttackType { get; set; }
	public int FormationTarget { get; set; }
	public int CloserTarget { get; set; }
	public int MonsterType { get; set; }
	public int SummonerType { get; set; }
	public float ChangeRate { get; set; }
	public float AttackRangeLongest { get; set; }
	public float AttackRangeShortest { get; set; }
	public float AttackRangeMaxAngle { get; set; }
	public float ResummonTime { get; set; }

	/// <summary>
	/// Example: R10 has index 9, so it takes the tenth MonsterAbilityDB value's MonsterID and sheet
	/// row 12.
	/// </summary>
	private static Dictionary<BattleMonsterAbilityDBID, BattleMonsterAbilityDB> _db = Rows<BattleMonsterAbilityDBID, BattleMonsterAbilityDB>((id, k) => new BattleMonsterAbilityDB { MonsterID = MonsterAbilityDB.db.Values.ElementAt(k).MonsterID, MoveSpeed = 1f, AttackSpeed = 1f, AttackRangeLongest = 2f });

	/// <summary>
	/// Returns the same dictionary on every call, so a change made through it is seen by all
	/// callers.
	/// </summary>
	public static Dictionary<BattleMonsterAbilityDBID, BattleMonsterAbilityDB> db { get { return _db; } }
}
