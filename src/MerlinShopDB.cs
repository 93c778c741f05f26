using System.Collections.Generic;
using System.Linq;

/// <summary>
/// Shop offers per weekday (1..7; 0 = every day) and shop type (1 gear, 2 normal, 3 chest).
/// The sheet rows are not in the source: the entries hold placeholder values.
/// </summary>
public class MerlinShopDB : GoogleDBTable
{
	public enum MerlinShopDBID
	{
		R1 = 2591, R2 = 2592, R3 = 2593, R4 = 2594, R5 = 2595, R6 = 2596, R7 = 2597, R8 = 2598, R9 = 2599, R10 = 80369,
		R11 = 80370, R12 = 80371, R13 = 80372, R14 = 80373, R15 = 80374, R16 = 80375, R17 = 80376, R18 = 80377, R19 = 80378, R20 = 80400,
		R21 = 80401,
	}

	public int MerlinShopType { get; set; }
	public int Week { get; set; }
	public int ItemID { get; set; }
	public int ItemCaps { get; set; }

	private static Dictionary<MerlinShopDBID, MerlinShopDB> _db = Rows<MerlinShopDBID, MerlinShopDB>((id, k) => new MerlinShopDB { MerlinShopType = k % 3 + 1, Week = k / 3 + 1, ItemID = ItemDB.db.Values.First(i => i.ItemID / 10000 == k % 3 + 1).ItemID });

	public static Dictionary<MerlinShopDBID, MerlinShopDB> db { get { return _db; } }
}
