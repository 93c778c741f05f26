/*
 * Builds star reward rows through GoogleDBTable.Rows for 20 enum members. Index k gives mode k /
 * 10 and level k % 10 + 1, so modes 0 and 1 each get levels 1 to 10. Every row asks 10, 20 and 30
 * stars, with each bonus ID set to 91000 and each amount to 100.
 */
using System.Collections.Generic;

/// <summary>
/// Star rewards per level and mode. The sheet rows are not in the source: the entries hold placeholder values.
/// </summary>
public class LevelStarBonusDB : GoogleDBTable
{
	public enum LevelStarBonusDBID
	{
		R1 = 2591, R2 = 2592, R3 = 2593, R4 = 2594, R5 = 2595, R6 = 2596, R7 = 2597, R8 = 2598, R9 = 2599, R10 = 80369,
		R11 = 80370, R12 = 80371, R13 = 80372, R14 = 80373, R15 = 80374, R16 = 80375, R17 = 80376, R18 = 80377, R19 = 80378, R20 = 80400,
	}

	public int LevelMode { get; set; }
	public int LevelID { get; set; }
	public int OwnedStarClaim1 { get; set; }
	public int OwnedStarClaim2 { get; set; }
	public int OwnedStarClaim3 { get; set; }
	public int Claim1Bonus1ID { get; set; }
	public int Claim1Bonus1Amount { get; set; }
	public int Claim2Bonus1ID { get; set; }
	public int Claim2Bonus1Amount { get; set; }
	public int Claim2Bonus2ID { get; set; }
	public int Claim2Bonus2Amount { get; set; }
	public int Claim3Bonus1ID { get; set; }
	public int Claim3Bonus1Amount { get; set; }
	public int Claim3Bonus2ID { get; set; }
	public int Claim3Bonus2Amount { get; set; }

	/// <summary>
	/// Example: R15 has index 14, giving mode 1, level 5 and sheet row 17.
	/// </summary>
	private static Dictionary<LevelStarBonusDBID, LevelStarBonusDB> _db = Rows<LevelStarBonusDBID, LevelStarBonusDB>((id, k) => new LevelStarBonusDB { LevelMode = k / 10, LevelID = k % 10 + 1, OwnedStarClaim1 = 10, OwnedStarClaim2 = 20, OwnedStarClaim3 = 30, Claim1Bonus1ID = 91000, Claim1Bonus1Amount = 100, Claim2Bonus1ID = 91000, Claim2Bonus1Amount = 100, Claim2Bonus2ID = 91000, Claim2Bonus2Amount = 100, Claim3Bonus1ID = 91000, Claim3Bonus1Amount = 100, Claim3Bonus2ID = 91000, Claim3Bonus2Amount = 100 });

	public static Dictionary<LevelStarBonusDBID, LevelStarBonusDB> db { get { return _db; } }
}
