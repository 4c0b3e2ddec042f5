/*
 * Wraps a range-of-motion view with a severity selector: after Initialize, changing the selector
 * pushes its value into the ROM view, and ROM update events are re-raised from this control as its
 * own OnUpdate. LoadData fills the view and sizes its grid from the row count.
 */
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace NorroTra.Modules.EhrExam
    {
    public partial class ExamRomView : UserControl
        {
        #region Construction

        public ExamRomView()
            {
            InitializeComponent();
            }

        public void Initialize(IVisitData vd, int jointId)
            {
            RomView.Initialize(vd, jointId);
            // The selector's handler is attached only at the end, so the starting severity is
            // pushed into the ROM view directly on the next line.
            RenvatecEditor.SetValue(RenvatecState.Unaffected);
            RomView.SetSeverity(RenvatecState.Unaffected);
            RomView.OnUpdate += Rom_Save;
            RenvatecEditor.ValueChanged += RenvatecEditor_ValueChanged;
            }

        #endregion

        #region Properties

        #endregion

        #region Events

        public event EventHandler<RomEventArgs> OnUpdate;

        public void LoadData(List<ExamRom> rom_list)
            {
            RomView.LoadData(rom_list);
            // Grid height grows with the row count; for example 4 rows gives 4 * 25 + 85 = 185.
            RomView.RomGridPanelHeight = (RomView.RomCount * 25) + 85;
            }

        public void ClearAll()
            {
            RomView.ClearAll();
            }

        #endregion

        #region Methods

        #endregion

        #region EventHandlers

        private void RenvatecEditor_ValueChanged(object sender, EventArgs e)
            {
            RomView.SetSeverity(RenvatecEditor.Value);
            }

        private void Rom_Save(object sender, RomEventArgs e)
            {
            OnUpdate?.Invoke(this, e);
            }

        #endregion
        }
    }
