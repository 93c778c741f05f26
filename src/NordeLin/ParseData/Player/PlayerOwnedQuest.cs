using Parse;

namespace NordeLin.ParseData.Player
{
    [ParseClassName("PlayerOwnedQuest")]
    public class PlayerOwnedQuest : ParseObject
    {
        [ParseFieldName("questId")]
        public string QuestId { get { return GetProperty<string>(); } }
        [ParseFieldName("step")]
        public int Step { get { return GetProperty<int>(); } }
    }
}
