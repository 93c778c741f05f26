using UnityEngine;


public partial class LevelMonsterLayoutIDB : GoogleDBTable {
	/// <summary>
	/// Parameterless constructor; partial class, so other members may live elsewhere.
	/// </summary>
	public LevelMonsterLayoutIDB()
	{
	}
}
