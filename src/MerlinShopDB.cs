using System.Collections.Generic;
using System.Linq;

/// <summary>
/// Shop offers per weekday (1..7; 0 = every day) and shop type (1 gear, 2 normal, 3 chest).
/// The sheet rows are not in the source: the entries hold placeholder values (README) until Update brings the rows.
/// </summary>
public class MerlinShopDB : GoogleDBTable
{
	public enum MerlinShopDBID
	{
		R1 = 2591, R2 = 2592, R3 = 2593, R4 = 2594, R5 = 2595, R6 = 2596, R7 = 2597, R8 = 2598, R9 = 2599, R10 = 80369,
		R11 = 80370, R12 = 80371, R13 = 80372, R14 = 80373, R15 = 80374, R16 = 80375, R17 = 80376, R18 = 80377, R19 = 80378, R20 = 80400,
		R21 = 80401,
	}

	public MerlinShopDBID Id { get; set; }
	public int MerlinShopType { get; set; }
	public int Week { get; set; }
	public int ItemID { get; set; }
	public int ItemCaps { get; set; }

	private static Dictionary<MerlinShopDBID, MerlinShopDB> _db = Rows<MerlinShopDBID, MerlinShopDB>((id, k) => new MerlinShopDB { Id = id, MerlinShopType = k % 3 + 1, Week = k / 3 + 1, ItemID = ItemDB.db.Values.First(i => i.ItemID / 10000 == k % 3 + 1).ItemID });

	public static MerlinShopDB Get(MerlinShopDBID index)
	{
		return _db.ContainsKey(index) ? _db[index] : null;
	}

	public static MerlinShopDB Get(int index)
	{
		return Get((MerlinShopDBID)index);
	}

	public static void Update(Dictionary<uint, List<string>> data)
	{
		foreach (MerlinShopDB entry in _db.Values)
			entry.UpdateValues(data);
	}

	public static IEnumerable<MerlinShopDBID> GetEnumerator()
	{
		foreach (MerlinShopDBID index in System.Enum.GetValues(typeof(MerlinShopDBID)))
			yield return index;
	}

	public static MerlinShopDB GetRandom()
	{
		MerlinShopDBID[] keys = _db.Keys.ToArray();
		return Get(keys[UnityEngine.Random.Range(0, keys.Length)]);
	}

	public static Dictionary<MerlinShopDBID, MerlinShopDB> db { get { return _db; } }

	// Columns 1.. in declaration order; a missing row keeps the values, a bad cell throws after the earlier columns changed.
	public override void UpdateValues(Dictionary<uint, List<string>> data)
	{
		if (!data.ContainsKey(row))
			return;
		MerlinShopType = int.Parse(data[row][1]);
		Week = int.Parse(data[row][2]);
		ItemID = int.Parse(data[row][3]);
		ItemCaps = int.Parse(data[row][4]);
	}
}
