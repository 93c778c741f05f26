using Parse;

namespace NordeLin.ParseData.Player
{
    [ParseClassName("PlayerOwnedItem")]
    public class PlayerOwnedItem : ParseObject
    {
        [ParseFieldName("playerId")]
        public string PlayerId { get { return GetProperty<string>(); } }
        [ParseFieldName("itemId")]
        public string ItemId { get { return GetProperty<string>(); } }
        [ParseFieldName("amount")]
        public int Amount { get { return GetProperty<int>(); } }
        [ParseFieldName("equipped")]
        public bool Equipped { get { return GetProperty<bool>(); } }
    }
}
