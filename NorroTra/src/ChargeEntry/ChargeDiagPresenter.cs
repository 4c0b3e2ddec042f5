/*
 * Connects a diagnosis-code view to its owner. The constructor re-raises the view's point, move,
 * delete and add events as this class's own events, then calls View.Initialize so the view
 * subscribes to its slots. Data goes the other way through LoadDiags, LoadDiag and the two
 * getters, which hand off to the view.
 */
using CydeVo.Model;
using ZendeTor;
using System;
using System.Collections.Generic;

namespace NorroTra.Modules.ChargeEntry
{
    public class ChargeDiagPresenter
    {
        public ChargeDiagPresenter(IChargeDiagView view)
        {
            View = view;
            View.OnPoint += View_OnPoint;
            View.OnMoved += View_OnMoved;
            View.OnDelete += DiagDeleted;
            View.OnAdd += AddDiag;
            View.Initialize();
        }

        public IChargeDiagView View { get; set; }

        #region Methods

        public  event EventHandler Disposed;
        public  event EventHandler OnPoint;
        public event EventHandler<IdAndIntEventArgs> OnMoved;
        public event EventHandler<TextEventArgs> OnDelete;
        public event EventHandler OnAdd;
        public  event EventHandler<DiagEventArgs> OnDiagLoaded;


        private void View_OnPoint(object sender, EventArgs e)
        {
            OnPoint?.Invoke(this, EventArgs.Empty);
        }

        private void View_OnMoved(object sender, IdAndIntEventArgs e)
        {
            // Unlike the other forwarders, this passes the view's sender through rather than the
            // presenter.
            OnMoved?.Invoke(sender, e);
        }

        private void DiagDeleted(object sender, TextEventArgs e)
        {
            OnDelete?.Invoke(this, e);
        }

        private void AddDiag(object sender, EventArgs e)
        {
            OnAdd?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Renumbers the caller's Diag objects in place to 1..Count in list order, e.g. three items
        /// become 1, 2, 3 whatever they carried.
        /// </summary>
        public void LoadDiags(List<Diag> list)
        {
            for (int i = 0; i <= list.Count - 1; i++)
            {
                list[i].Ordinal = i + 1;
            }
            View.LoadDiags(list);
        }

        public void LoadDiag(Diag diag)
        {
            // The fourth argument is always true and the fifth is true only when the incoming
            // Ordinal is 12 or less, tested before the view assigns a new ordinal.
            Diag d = new Diag(
                                 diag.Ordinal,
                                 diag.Code,
                                 diag.Description,
                                 true,
                                 diag.Ordinal <= 12);
            // Passed by ref so OnDiagLoaded reports the slot number the view assigned.
            View.AddDiag(ref d);
            OnDiagLoaded?.Invoke(this, new DiagEventArgs(d));
        }

        public ChgDiag GetDiag(int ordinal)
        {
            return View.GetDiag(ordinal);
        }

        public List<ChgDiag> GetDiags()
        {
            return View.GetDiags();
        }

        #endregion

        #region Dispose

        private bool disposedValue;

        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                disposedValue = true;
            }
            // Raised on every call, even after disposedValue is already set.
            Disposed?.Invoke(this, EventArgs.Empty);
        }


        public void Dispose()
        {
            Dispose(true);
        }

        #endregion

    }
}
