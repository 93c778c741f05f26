/*
 * Pairs an ItemId string with an integer Amount; neither is checked here.
 */
namespace NordeLin.Common
{
    public class GainedItem
    {
        public string ItemId { get; set; }
        public int Amount { get; set; }
    }
}
