/*
 * Exam view contract: Initialize hands in visit data, a VisitEx and the exam lists, and the view
 * raises a general update event and a palpation update event.
 */
using CydeVo.Model;
using System;
using System.Collections.Generic;

namespace ZendeTor {
    public interface IExView {
        event EventHandler OnUpdate;

        event EventHandler<ExPalpEventArgs> OnPalpUpdate;

        VisitEx Vex { get; }

        void Initialize(string title, string target, IVisitData vd, VisitEx vex, List<ExamObs> obs, VisitExPalps palps, List<ExamRom> roms, List<ExamOrtho> ortho, List<ExamMuscleTest> muscle_test);
    }
}
