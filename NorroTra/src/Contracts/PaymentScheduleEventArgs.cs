/*
 * Carries a payment schedule as event data; the constructor sets it, and handlers may replace it
 * through the public setter.
 */
using System;
namespace NorroTra.Modules.Contracts {
    public class PaymentScheduleEventArgs : EventArgs {
        public PaymentScheduleEventArgs(Model.PaymentSchedule payment_schedule) => PaymentSchedule = payment_schedule;
        public Model.PaymentSchedule PaymentSchedule { get; set; }
    }
}
