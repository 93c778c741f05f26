using System.Collections.Generic;

namespace NordeLin.Data
{
    /// <summary>
    /// A list of rows: the player's Parse objects of one class, or one .dat table.
    /// </summary>
    public class DataCollection<T>
    {
        public List<T> Datas { get; set; }
    }
}
