using System;

namespace NordeLin.Common
{
    public class TakeOutRefreshedMonster_NoMonsterToTakeEventArgs : EventArgs
    {
    }
}
