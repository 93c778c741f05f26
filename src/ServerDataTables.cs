using UnityEngine;

using Data;


/*
 * 
 * WHEN CHANGING THIS FILE, FOLLOW THE INSTRUCTIONS BELOW
 * 
 * Categorize data tables if possible.
 */

// Server Side Calcualate Data

public class GemOfferPriceRuleDB : GoogleDBTable
{}

public class GemOfferUnitCountRuleDB : GoogleDBTable
{}

public class ShopItemComputedValueDB : GoogleDBTable
{}

/// <summary>
/// Only an empty constructor; rows and lookups are inherited from GoogleDBTable, like the empty
/// sibling classes above.
/// </summary>
public partial class LevelMonsterLayoutVDB : GoogleDBTable
{
    public LevelMonsterLayoutVDB()
    {
    }
}

public partial class LevelMonsterLayoutIVDB : GoogleDBTable
{
    /// <summary>
    /// Declared partial, so other members of this table may sit in other files.
    /// </summary>
    public LevelMonsterLayoutIVDB()
    {
    }
}
