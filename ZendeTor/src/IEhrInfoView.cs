/*
 * Declares a view contract made up only of events: title display, patient log edits, form loads,
 * and requests to show the timeline and messages.
 */
using System;

namespace ZendeTor {
    public interface IEhrInfoView {
        event EventHandler<TextEventArgs> OnDisplayTitle;
        event EventHandler<PatientLogEventArgs> OnEditPatientLogItem;
        event EventHandler<FormEventArgs> OnLoadForm;
        event EventHandler OnShowTimeline;
        event EventHandler OnShowMessages;
    }
}
