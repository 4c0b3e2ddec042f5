/*
 * A user control with a calculator tab and a payment-plan tab. Clicking the button splits the
 * total minus the down payment into 3, 6, 9 and 12 monthly amounts and binds them to the grid as
 * rows. It then shows the grid's panel, which starts hidden.
 */
using CydeVo;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

namespace NorroTra.Modules.Common
{
    public partial class CalculatorView : UserControl
    {
        public CalculatorView()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Runs as the grid lays out its bound rows, leaving only the Description column visible,
        /// so each row reads as one plan line.
        /// </summary>
        private void PlanGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridLayout oLayout = e.Layout;
            UltraGridBand oBand = oLayout.Bands[0];

            oLayout.RemoveActiveAndSelectedAppearances();
            oBand.HideGridCols();
            oBand.ShowGridCols("Description");
            oLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            oLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            ((UltraGrid)sender).SizeUltraGrid(true, true, false, false, false, false, true, false, false, false, AutoFitStyle.None, 1);

        }

        private void CalcButton_Click(object sender, EventArgs e)
        {
            decimal dDownPayment = numDown.Value;
            decimal dTotal = numTotal.Value;
            List<IdAndDescription> ItemList = new List<IdAndDescription>();

            // Division is exact decimal and only the display is rounded: a total of 1000 with 0
            // down gives 333.333..., shown in currency format as 333.33.
            decimal dAmt = (dTotal - dDownPayment) / 3;
            ItemList.Add(new IdAndDescription { Description = string.Format(" 3 @ {0:c} /month", dAmt), ID = 3 });

            dAmt = (dTotal - dDownPayment) / 6;
            ItemList.Add(new IdAndDescription { Description = string.Format(" 6 @ {0:c} /month", dAmt), ID = 6 });

            dAmt = (dTotal - dDownPayment) / 9;
            ItemList.Add(new IdAndDescription { Description = string.Format(" 9 @ {0:c} /month", dAmt), ID = 9 });

            dAmt = (dTotal - dDownPayment) / 12;
            ItemList.Add(new IdAndDescription { Description = string.Format("12 @ {0:c} /month", dAmt), ID = 12 });

            PlanGrid.SetGridDt(ItemList.ObjListToDt<IdAndDescription>("", true));
            // The designer starts this panel hidden, so the plan appears only after the first
            // click.
            GridPanel.Visible = true;
        }
    }
}
