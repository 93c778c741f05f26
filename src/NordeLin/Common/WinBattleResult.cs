using System.Collections.Generic;

namespace NordeLin.Common
{
    public class WinBattleResult
    {
        public WinBattleResult()
        {
            LeveledMonsters = new List<LeveledMonster>();
            GainedItems = new List<GainedItem>();
        }

        public bool PlayerLeveled { get; set; }
        public int PlayerPreviousLevel { get; set; }
        public int PlayerCurrentLevel { get; set; }
        public int playerCurrentExp { get; set; }
        public bool AnyMonsterLeveled { get; set; }
        public List<LeveledMonster> LeveledMonsters { get; set; }
        public List<GainedItem> GainedItems { get; set; }
    }
}
