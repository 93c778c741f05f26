namespace NordeLin.Common
{
    /// <summary>
    /// A file to load (LoadFileWorkerObject).
    /// </summary>
    public interface IHandleFile<T>
    {
    }
}
