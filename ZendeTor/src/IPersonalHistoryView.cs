/*
 * Contract for a personal history view that takes data access, patient data, a portal ID and a
 * read-only flag, loads questions with answer values, and reports edits as code and value pairs.
 */
using CydeVo;
using CydeVo.Model;
using System;
using System.Collections.Generic;

namespace ZendeTor
{
    public interface IPersonalHistoryView
    {
        event EventHandler<CodeAndValueEventArgs> OnValueChanged;
        string Smoker { get; }

        void Initialize(IEhrDataAccess db, IPatientData pt, int PortalID, bool read_only);
        void LoadData(List<PortalQuestion> QuesDt, List<CodeAndValue> ActivityDt);
    }
}
