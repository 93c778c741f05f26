// The data tables the game reads: look up an entry by id or int, walk the ids, refresh the entries from sheet rows.
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Xunit;
using ItemId = ItemDB.ItemDBID;

public class TablesTests
{
    static Dictionary<uint, List<string>> Sheet(uint row, params string[] cells)
    {
        return new Dictionary<uint, List<string>> { { row, new List<string>(cells) } };
    }

    [Fact]
    public void LookUpByIdOrIntAndWalkTheIdsBetweenClampedEnds()
    {
        ItemDB entry = ItemDB.Get(ItemId.R2);
        Assert.Equal((12111, 4u), (entry.ItemID, entry.row));
        Assert.Same(entry, ItemDB.Get((int)ItemId.R2));
        Assert.Null(ItemDB.Get(12345));

        ItemId last = ItemId.R2.Last();
        Assert.Equal((last, ItemId.R1), (last.Next(), ItemId.R2.First().Previous()));
        var walked = new List<ItemId> { ItemId.R1 };
        while (walked[walked.Count - 1] != last)
            walked.Add(walked[walked.Count - 1].Next());
        Assert.Equal(ItemDB.GetEnumerator(), walked);
    }

    [Fact]
    public void UpdateSkipsAMissingRowAndStopsAtABadCell()
    {
        ItemDB entry = ItemDB.Get(ItemId.R2);
        object[] values = { entry.ItemID, entry.ItemDisplayName, entry.FunctionalityDescription, entry.IconFrame, entry.AtlasName, entry.PurchaseCurrency,
            entry.PurchasePrice, entry.SellCurrency, entry.SellPrice, entry.BaseChance, entry.HpValue, entry.AttackValue, entry.DefenseValue, entry.LuckValue, entry.DodgeValue };
        string[] row = new[] { "" }.Concat(values.Select(v => v.ToString())).ToArray();

        ItemDB.Update(Sheet(entry.row + 1000, "", "7", "Name"));
        Assert.Equal((12111, "Epiphany Horn"), (entry.ItemID, entry.ItemDisplayName));

        // The price in column 7 does not parse: the columns before it have changed, the later ones not.
        Assert.Throws<System.FormatException>(() => ItemDB.Update(Sheet(entry.row, "", "7", "Name", "Text", "Frame", "Atlas", "Gold", "x")));
        Assert.Equal((7, "Name", "Atlas", 80), (entry.ItemID, entry.ItemDisplayName, entry.AtlasName, entry.PurchasePrice));

        // A device whose culture writes decimals with a comma reads the sheet's "0.2" as 0.2 all the same.
        row[10] = "0.2";
        CultureInfo culture = CultureInfo.CurrentCulture;
        CultureInfo.CurrentCulture = new CultureInfo("de-DE");
        try { ItemDB.Update(Sheet(entry.row, row)); }
        finally { CultureInfo.CurrentCulture = culture; }
        Assert.Equal(0.2f, entry.BaseChance);
        row[10] = values[9].ToString();

        ItemDB.Update(Sheet(entry.row, row));
        Assert.Equal((12111, "Epiphany Horn", "Item_GearRank2WeaponRarity1Assault", 80), (entry.ItemID, entry.ItemDisplayName, entry.AtlasName, entry.PurchasePrice));
    }
}
