using Parse;

namespace NordeLin.ParseData.Player
{
    [ParseClassName("PlayerBasic")]
    public class PlayerBasic : ParseObject
    {
        [ParseFieldName("level")]
        public int Level { get { return GetProperty<int>(); } set { SetProperty(value); } }
        [ParseFieldName("currentExp")]
        public int CurrentExp { get { return GetProperty<int>(); } set { SetProperty(value); } }
        [ParseFieldName("displayName")]
        public string DisplayName { get { return GetProperty<string>(); } set { SetProperty(value); } }
        [ParseFieldName("crystal")]
        public int Crystal { get { return GetProperty<int>(); } set { SetProperty(value); } }
        [ParseFieldName("gold")]
        public int Gold { get { return GetProperty<int>(); } set { SetProperty(value); } }
        [ParseFieldName("flag")]
        public int Flag { get { return GetProperty<int>(); } set { SetProperty(value); } }
        [ParseFieldName("remainingAp")]
        public int RemainingAp { get { return GetProperty<int>(); } set { SetProperty(value); } }
        [ParseFieldName("refillApCount")]
        public int RefillApCount { get { return GetProperty<int>(); } }
        [ParseFieldName("dailyTaken")]
        public bool DailyTaken { get { return GetProperty<bool>(); } set { SetProperty(value); } }
        [ParseFieldName("comboDay")]
        public int ComboDay { get { return GetProperty<int>(); } set { SetProperty(value); } }
        [ParseFieldName("comboID")]
        public int ComboID { get { return GetProperty<int>(); } }
        [ParseFieldName("dailyID")]
        public int DailyID { get { return GetProperty<int>(); } }
        [ParseFieldName("tutorialCompletion")]
        public int TutorialCompletion { get { return GetProperty<int>(); } }
    }
}
