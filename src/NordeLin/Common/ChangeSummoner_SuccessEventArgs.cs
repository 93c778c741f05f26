/*
 * Adds no members to EventArgs; only its type carries meaning.
 */
using System;

namespace NordeLin.Common
{
    public class ChangeSummoner_SuccessEventArgs : EventArgs
    {
    }
}
