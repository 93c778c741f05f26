namespace NordeLin.Common
{
    public interface ICommand
    {
        void Execute();
    }
}
