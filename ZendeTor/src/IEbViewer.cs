/*
 * Declares a viewer bound to a patient id, whose Initialize returns a bool, and which raises
 * events for wait and default cursors.
 */
using System;
using System.Windows.Forms;

namespace ZendeTor
{
    public interface IEbViewer
    {
        int PatientID { get; set; }
        event EventHandler OnShowDefaultCursor;
        event EventHandler OnShowWaitCursor;
        bool Initialize(int patientID);
    }
}
