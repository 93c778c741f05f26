/*
 * Empty payload; the event type itself tells handlers what happened.
 */
using System;

namespace NordeLin.Common
{
    public class BuyItem_NotEnoughCurrencyEventArgs : EventArgs
    {
    }
}
