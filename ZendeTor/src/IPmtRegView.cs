/*
 * Contract for a payment register view set up with a patient ID and payment ID, signalling
 * completion through Finished.
 */
using System;

namespace ZendeTor
{
    public interface IPmtRegView
    {
        event EventHandler Finished;

        int PatientID { get; }
        void LoadCredits();
        void ShowCredits();
        void Initialize(int PatientID, int PmtID);
    }
}
