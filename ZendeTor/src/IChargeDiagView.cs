using System;
using System.Collections.Generic;
using CydeVo.Model;

namespace ZendeTor
{
    /// <summary>
    /// The diagnosis list of charge entry: its codes in order and which ones the current charge
    /// points to.
    /// </summary>
    public interface IChargeDiagView
    {
        event EventHandler OnPoint;
        event EventHandler<IdAndIntEventArgs> OnMoved;
        event EventHandler<TextEventArgs> OnDelete;
        event EventHandler OnAdd;

        void Initialize();
        void LoadDiags(List<Diag> list);
        /// <summary>
        /// The view sets the ordinal the code takes in the list.
        /// </summary>
        void AddDiag(ref Diag diag);
        ChgDiag GetDiag(int ordinal);
        List<ChgDiag> GetDiags();
    }
}
