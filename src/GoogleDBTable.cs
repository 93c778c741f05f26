using System;
using System.Collections.Generic;

/// <summary>
/// Base of every spreadsheet-imported table: a record knows the spreadsheet row it came from and
/// refreshes itself from that row. Tables without columns keep the empty refresh.
/// </summary>
public class GoogleDBTable
{
	public uint row { get; set; }

	public virtual void UpdateValues(Dictionary<uint, List<string>> data)
	{
	}

	// For tables without compiled-in rows: one entry per member of TId in enum order, on sheet rows 3, 4, ...
	protected static Dictionary<TId, T> Rows<TId, T>(Func<TId, int, T> make) where T : GoogleDBTable
	{
		var db = new Dictionary<TId, T>();
		foreach (TId id in Enum.GetValues(typeof(TId)))
		{
			T entry = make(id, db.Count);
			entry.row = (uint)(db.Count + 3);
			db.Add(id, entry);
		}
		return db;
	}
}
