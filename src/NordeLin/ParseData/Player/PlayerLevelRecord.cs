using Parse;

namespace NordeLin.ParseData.Player
{
    [ParseClassName("PlayerLevelRecord")]
    public class PlayerLevelRecord : ParseObject
    {
        [ParseFieldName("levelIndex")]
        public int LevelIndex { get { return GetProperty<int>(); } }
        [ParseFieldName("mode")]
        public int Mode { get { return GetProperty<int>(); } }
        [ParseFieldName("rewardStep")]
        public int RewardStep { get { return GetProperty<int>(); } }
    }
}
