namespace NordeLin.Common
{
    /// <summary>
    /// A piece of work to run (DataManipulation).
    /// </summary>
    public interface ICommand
    {
    }
}
