using System;
using System.Collections.Generic;

namespace NordeLin.Common
{
    public class RankPlayer_SuccessEventArgs : EventArgs
    {
        public RankPlayer_SuccessEventArgs()
        {
            TopPlayers = new List<TopPlayer>();
        }

        public List<TopPlayer> TopPlayers { get; set; }
    }
}
