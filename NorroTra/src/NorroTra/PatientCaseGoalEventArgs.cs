/*
 * Event data wrapping one PatientCaseGoal object, stored as given by the constructor.
 */
using CydeVo.Model;
using System;

namespace NorroTra
{
    public class PatientCaseGoalEventArgs : EventArgs
    {
        public PatientCaseGoalEventArgs(PatientCaseGoal value)
        {
            Value = value;
        }

        public PatientCaseGoal Value { get; set; }
    }
}
