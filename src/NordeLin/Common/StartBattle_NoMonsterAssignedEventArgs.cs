using System;

namespace NordeLin.Common
{
    public class StartBattle_NoMonsterAssignedEventArgs : EventArgs
    {
    }
}
