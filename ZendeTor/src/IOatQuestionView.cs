/*
 * Contract for an OAT question view. Saved and Delete are read-only outcome flags, and NewOat is
 * settable. GetScore returns an OatScore, and saves and updates travel as typed event arguments.
 */
using CydeVo;
using CydeVo.Model;
using System;
using System.Collections.Generic;

namespace ZendeTor
{
    public interface IOatQuestionView
    {
        bool Saved { get; }
        bool Delete { get; }
        bool NewOat { get; set; }

        event EventHandler<IdEventArgs> OnDelete;
        event EventHandler<IntEventArgs> OnNewOat;
        event EventHandler OnReturnToComplaint;
        event EventHandler<VisitOatEventArgs> OnSave;
        event EventHandler<ProblemOatQuestionEventArgs> OnUpdate;
        /// <summary>
        /// Takes the OAT id plus read_only and can_select flags.
        /// </summary>
        void Initialize(int oatId, bool read_only, bool can_select);
        void LoadAnswers(List<ProblemOatQuestion> list);
        void LoadPrevious(int ProblemOatID, DateTime VisitDate, int Score, string Unit, string Label, string Answered);
        OatScore GetScore();
        void Dispose();
    }
}
