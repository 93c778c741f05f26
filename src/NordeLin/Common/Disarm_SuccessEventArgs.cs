/*
 * An EventArgs with no fields; only its type is informative.
 */
using System;

namespace NordeLin.Common
{
    public class Disarm_SuccessEventArgs : EventArgs
    {
    }
}
