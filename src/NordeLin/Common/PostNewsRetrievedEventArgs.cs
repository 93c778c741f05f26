/*
 * Event data carrying a DataCollection of PostNews entries; it stays null until assigned.
 */
using System;
using NordeLin.Data;
using NordeLin.ParseData.Player;

namespace NordeLin.Common
{
    public class PostNewsRetrievedEventArgs : EventArgs
    {
        public DataCollection<PostNews> PostNewsCollection { get; set; }
    }
}
