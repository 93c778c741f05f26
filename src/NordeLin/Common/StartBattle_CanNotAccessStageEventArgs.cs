using System;

namespace NordeLin.Common
{
    public class StartBattle_CanNotAccessStageEventArgs : EventArgs
    {
    }
}
