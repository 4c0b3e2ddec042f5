using System;
using System.Threading;
using CydeVo;
using CydeVo.Model;
using ZendeTor;

namespace NorroTra.Modules.DoctorHome
{
    /// <summary>
    /// Has the server work out the three-month average visit income, on a thread of its own (Run is
    /// the thread's start), and reports the figure through OnComplete. The event is raised on the
    /// thread that made the calculator, so its handler can update the screen.
    /// </summary>
    public class Calculate3MonthAvi : IDisposable
    {
        private readonly UserAuth connStr;
        private readonly SynchronizationContext context;

        public event EventHandler<DecimalEventArgs> OnComplete;

        public bool Disposed { get; private set; }

        public Calculate3MonthAvi(UserAuth connStr)
        {
            this.connStr = connStr;
            context = SynchronizationContext.Current;
        }

        /// <summary>A failed calculation is logged and reports nothing.</summary>
        public void Run()
        {
            decimal value;
            try
            {
                using (var bp = new ChargeBp(connStr))
                    value = bp.Calculate3MonthAvi();
            }
            catch (Exception ex)
            {
                Methods.LogError("Calculate3MonthAvi.Run", ex);
                return;
            }
            if (Disposed) return;
            if (context != null)
                context.Post(_ => Complete(value), null);
            else
                Complete(value);
        }

        private void Complete(decimal value)
        {
            if (!Disposed)
                OnComplete?.Invoke(this, new DecimalEventArgs(value));
        }

        public void Dispose()
        {
            Disposed = true;
            OnComplete = null;
        }
    }
}
