using Parse;

namespace NordeLin.ParseData.Player
{
    [ParseClassName("PlayerNews")]
    public class PlayerNews : ParseObject
    {
        [ParseFieldName("NewsId")]
        public int NewsId { get { return GetProperty<int>(); } }
        [ParseFieldName("taken")]
        public bool Taken { get { return GetProperty<bool>(); } }
    }
}
