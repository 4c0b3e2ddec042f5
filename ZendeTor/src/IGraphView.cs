/*
 * Graph view contract: Initialize takes a case id, Shin records, and back and finished flags; the
 * view raises back, complete and report events.
 */
using CydeVo.Model;
using System;
using System.Collections.Generic;

namespace ZendeTor {
    public interface IGraphView {
        event EventHandler OnBack;
        event EventHandler OnComplete;
        event EventHandler OnReport;

        bool CanClose { get; set; }

        string LastExamDate { get; set; }

        void CloseControl();

        void Initialize(int patientCaseId, List<Shin> shi_list, bool showBack, bool showFinished);
    }
}
