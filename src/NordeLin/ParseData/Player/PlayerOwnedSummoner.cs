using Parse;

namespace NordeLin.ParseData.Player
{
    [ParseClassName("PlayerOwnedSummoner")]
    public class PlayerOwnedSummoner : ParseObject
    {
        [ParseFieldName("summonerId")]
        public string SummonerId { get { return GetProperty<string>(); } }
        [ParseFieldName("monsterId")]
        public string MonsterId { get { return GetProperty<string>(); } }
        [ParseFieldName("level")]
        public int Level { get { return GetProperty<int>(); } }
        [ParseFieldName("amount")]
        public int Amount { get { return GetProperty<int>(); } }
        [ParseFieldName("linkedWithMonster")]
        public bool LinkedWithMonster { get { return GetProperty<bool>(); } }
    }
}
