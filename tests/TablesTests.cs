using System.Collections.Generic;
using System.Linq;
using Xunit;
using LayoutId = LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID;

public class TablesTests
{
    static Dictionary<uint, List<string>> Sheet(uint row, params string[] cells)
    {
        return new Dictionary<uint, List<string>> { { row, new List<string>(cells) } };
    }

    [Fact]
    public void LookUpWalkAndRefreshATable()
    {
        LegionDB.LegionDBID id = LegionDB.LegionDBID.R50.First().Next();
        LegionDB entry = LegionDB.Get(id);
        Assert.Same(entry, LegionDB.Get((int)id));
        Assert.Contains(LegionDB.GetRandom(), LegionDB.db.Values);
        Assert.Equal(LegionDB.db.Keys, LegionDB.GetEnumerator());

        int[] old = { entry.LegionLevel, entry.LegionEXP, entry.MonsterOwnLimit, entry.MonsterDeployableLimit, entry.SummonerLevelLimit };
        LegionDB.Update(Sheet(entry.row, "", "2", "300", "40", "12", "30"));
        Assert.Equal(new[] { 2, 300, 40, 12, 30 }, new[] { entry.LegionLevel, entry.LegionEXP, entry.MonsterOwnLimit, entry.MonsterDeployableLimit, entry.SummonerLevelLimit });
        LegionDB.Update(Sheet(entry.row, new[] { "" }.Concat(old.Select(v => v.ToString())).ToArray()));
    }

    [Fact]
    public void AbsentIdsGiveNullAndWalksStopAtBothEnds()
    {
        Assert.Null(LegionDB.Get(12345));
        Assert.Null(LevelMonsterLayoutVIIIDB.Get(LayoutId.R500 + 1));

        LayoutId last = LayoutId.R1.Last();
        Assert.Equal(last, last.Next());
        Assert.Equal(LayoutId.R1, LayoutId.R1.Previous());
        var walked = new List<LayoutId> { LayoutId.R1 };
        while (walked[walked.Count - 1] != last)
            walked.Add(walked[walked.Count - 1].Next());
        Assert.Equal(LevelMonsterLayoutVIIIDB.GetEnumerator(), walked);
    }

    [Fact]
    public void UpdateSkipsAMissingRowAndStopsAtABadCell()
    {
        LevelMonsterLayoutVIIIDB entry = LevelMonsterLayoutVIIIDB.Get(LayoutId.R2);
        int mode = entry.Mode, level = entry.Level, stage = entry.Stage;

        LevelMonsterLayoutVIIIDB.Update(Sheet(entry.row + 1000, "", "7", "7", "7"));
        Assert.Equal(new[] { mode, level, stage }, new[] { entry.Mode, entry.Level, entry.Stage });

        Assert.Throws<System.FormatException>(() => LevelMonsterLayoutVIIIDB.Update(Sheet(entry.row, "", "7", "x", "7")));
        Assert.Equal(new[] { 7, level, stage }, new[] { entry.Mode, entry.Level, entry.Stage });
        entry.Mode = mode;
    }
}
