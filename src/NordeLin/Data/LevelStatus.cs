namespace NordeLin.Data
{
    public class MonsterLevelStatus
    {
        public string MonsterId { get; set; }
        public int Level { get; set; }
        public int Hp { get; set; }
        public int Attack { get; set; }
        public int Defense { get; set; }
        public int Luck { get; set; }
        public int Dodge { get; set; }
    }

    public class SummonerLevelStatus
    {
        public string SummonerId { get; set; }
        public int Level { get; set; }
        public int Hp { get; set; }
        public int Mp { get; set; }
        public int Defense { get; set; }
    }
}
