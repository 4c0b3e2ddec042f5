/*
 * Declares a presenter whose only member is an event that carries text in TextEventArgs.
 */
using System;

namespace ZendeTor
{
    public interface IChargeEntryTpPresenter
    {
        event EventHandler<TextEventArgs> OnTpTextAvailable;
    }
}
