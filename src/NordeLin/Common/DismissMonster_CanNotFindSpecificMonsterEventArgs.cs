/*
 * No data inside; handlers match on this class's type only.
 */
using System;

namespace NordeLin.Common
{
    public class DismissMonster_CanNotFindSpecificMonsterEventArgs : EventArgs
    {
    }
}
