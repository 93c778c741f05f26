/*
 * Another empty EventArgs subclass that carries no values to handlers.
 */
using System;

namespace NordeLin.Common
{
    public class DismissMonster_SuccessEventArgs : EventArgs
    {
    }
}
