using Parse;

namespace NordeLin.ParseData.Player
{
    [ParseClassName("PlayerBuilding")]
    public class PlayerBuilding : ParseObject
    {
        [ParseFieldName("temple")]
        public int Temple { get { return GetProperty<int>(); } }
        [ParseFieldName("formation")]
        public int Formation { get { return GetProperty<int>(); } }
        [ParseFieldName("mythGate")]
        public int MythGate { get { return GetProperty<int>(); } }
        [ParseFieldName("storeHouse")]
        public int StoreHouse { get { return GetProperty<int>(); } }
        [ParseFieldName("merlinsShop")]
        public int MerlinsShop { get { return GetProperty<int>(); } }
    }
}
