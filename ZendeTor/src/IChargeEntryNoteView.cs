/*
 * Declares a view that takes a list of charge entry notes.
 */
using CydeVo.Model;
using System.Collections.Generic;

namespace ZendeTor
{
    public interface IChargeEntryNoteView
    {
        void LoadData(List<ChargeEntryNote> list);
    }
}
