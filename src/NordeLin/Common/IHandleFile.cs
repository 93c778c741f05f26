using System;

namespace NordeLin.Common
{
    /// <summary>
    /// A file to load: where it is, whether it was loaded, and what it held.
    /// </summary>
    public interface IHandleFile<T>
    {
        String PathFileName { get; set; }
        Boolean Handled { get; set; }
        T Data { get; set; }
    }
}
