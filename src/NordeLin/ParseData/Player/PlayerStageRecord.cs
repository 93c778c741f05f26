/*
 * Reads one PlayerStageRecord row from Parse as integers, each property fetching the field named
 * in its ParseFieldName attribute through GetProperty. WinCount alone has a setter, so it is the
 * only field code can change through this class.
 */
using Parse;

namespace NordeLin.ParseData.Player
{
    [ParseClassName("PlayerStageRecord")]
    public class PlayerStageRecord : ParseObject
    {
        [ParseFieldName("levelIndex")]
        public int LevelIndex { get { return GetProperty<int>(); } }
        [ParseFieldName("mode")]
        public int Mode { get { return GetProperty<int>(); } }
        [ParseFieldName("stageIndex")]
        public int StageIndex { get { return GetProperty<int>(); } }
        [ParseFieldName("rank")]
        public int Rank { get { return GetProperty<int>(); } }
        [ParseFieldName("winCount")]
        public int WinCount { get { return GetProperty<int>(); } set { SetProperty(value); } }
        [ParseFieldName("resetCount")]
        public int ResetCount { get { return GetProperty<int>(); } }
    }
}
