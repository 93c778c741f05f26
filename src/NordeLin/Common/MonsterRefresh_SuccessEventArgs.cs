using System;
using System.Collections.Generic;

namespace NordeLin.Common
{
    public class MonsterRefresh_SuccessEventArgs : EventArgs
    {
        /// <summary>
        /// Both lists start empty rather than null, so handlers can add to or iterate them at once.
        /// </summary>
        public MonsterRefresh_SuccessEventArgs()
        {
            CanGets = new List<bool>();
            MonsterIds = new List<string>();
        }

        public int ItemAmount { get; set; }
        public List<bool> CanGets { get; set; }
        public List<string> MonsterIds { get; set; }
    }
}
