/// <summary>
/// Gives the R1 to R15 values of MonsterSkillUpgradeDBID a fixed sequence: First and Last return
/// its ends, while Next and Previous step through the order array and stop at either end rather
/// than wrapping.
/// </summary>
public static class MonsterSkillUpgradeDBExtensions {

	/// <summary>
	/// Next and Previous search this sequence, and they return any value not listed here unchanged.
	/// </summary>
	static readonly MonsterSkillUpgradeDB.MonsterSkillUpgradeDBID[] order = {
		MonsterSkillUpgradeDB.MonsterSkillUpgradeDBID.R1, MonsterSkillUpgradeDB.MonsterSkillUpgradeDBID.R2, MonsterSkillUpgradeDB.MonsterSkillUpgradeDBID.R3,
		MonsterSkillUpgradeDB.MonsterSkillUpgradeDBID.R4, MonsterSkillUpgradeDB.MonsterSkillUpgradeDBID.R5, MonsterSkillUpgradeDB.MonsterSkillUpgradeDBID.R6,
		MonsterSkillUpgradeDB.MonsterSkillUpgradeDBID.R7, MonsterSkillUpgradeDB.MonsterSkillUpgradeDBID.R8, MonsterSkillUpgradeDB.MonsterSkillUpgradeDBID.R9,
		MonsterSkillUpgradeDB.MonsterSkillUpgradeDBID.R10, MonsterSkillUpgradeDB.MonsterSkillUpgradeDBID.R11, MonsterSkillUpgradeDB.MonsterSkillUpgradeDBID.R12,
		MonsterSkillUpgradeDB.MonsterSkillUpgradeDBID.R13, MonsterSkillUpgradeDB.MonsterSkillUpgradeDBID.R14, MonsterSkillUpgradeDB.MonsterSkillUpgradeDBID.R15
	};

	/// <summary>
	/// The receiver is ignored, so any value gives R1.
	/// </summary>
	public static MonsterSkillUpgradeDB.MonsterSkillUpgradeDBID First(this MonsterSkillUpgradeDB.MonsterSkillUpgradeDBID e) { return MonsterSkillUpgradeDB.MonsterSkillUpgradeDBID.R1; }
	public static MonsterSkillUpgradeDB.MonsterSkillUpgradeDBID Last(this MonsterSkillUpgradeDB.MonsterSkillUpgradeDBID e) { return MonsterSkillUpgradeDB.MonsterSkillUpgradeDBID.R15; }
	/// <summary>
	/// The index is clamped at the last one, so R15.Next() stays R15, while R3 (index 2) gives R4.
	/// </summary>
	public static MonsterSkillUpgradeDB.MonsterSkillUpgradeDBID Next(this MonsterSkillUpgradeDB.MonsterSkillUpgradeDBID e) { int i = System.Array.IndexOf(order, e); return i < 0 ? e : order[System.Math.Min(order.Length - 1, i + 1)]; }
	/// <summary>
	/// The index is clamped at 0, so R1.Previous() stays R1.
	/// </summary>
	public static MonsterSkillUpgradeDB.MonsterSkillUpgradeDBID Previous(this MonsterSkillUpgradeDB.MonsterSkillUpgradeDBID e) { int i = System.Array.IndexOf(order, e); return i < 0 ? e : order[System.Math.Max(0, i - 1)]; }
	
}
