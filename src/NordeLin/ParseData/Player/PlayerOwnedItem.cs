using Parse;

namespace NordeLin.ParseData.Player
{
    [ParseClassName("PlayerOwnedItem")]
    public class PlayerOwnedItem : ParseObject
    {
        [ParseFieldName("itemId")]
        public string ItemId { get { return GetProperty<string>(); } }
        [ParseFieldName("amount")]
        public int Amount { get { return GetProperty<int>(); } }
        [ParseFieldName("equipped")]
        public bool Equipped { get { return GetProperty<bool>(); } }
    }
}
