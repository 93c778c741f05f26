/*
 * Equal, Increase and Decrease take the values 0, 1 and 2, in that order.
 */
namespace NordeLin
{
    public enum StatusModifiedColor
    {
        Equal,
        Increase,
        Decrease
    }
}
