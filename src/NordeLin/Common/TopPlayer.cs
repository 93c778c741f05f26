namespace NordeLin.Common
{
    public class TopPlayer
    {
        public string DisplayName { get; set; }
        public int CurrentExp { get; set; }
        public int Level { get; set; }
    }
}
