/*
 * Edits one carrier's EOB settings, which are read from and written to the current user's
 * location. The right side hosts a CarrierCptView that fills the view. The left side offers a
 * single-choice balance option and an auto-paid check box. Initialize stores the carrier id and
 * loads both controls, using "0" or unchecked when no setting exists. Each change handler writes
 * through CarrierBp and then reloads the location's settings for that carrier, so later reads see
 * the saved value.
 */
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTree;
using CydeVo;
using ZendeTor;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace NorroTra.Modules.CarrierInfo {
    public partial class CarrierEobSettingsView: UserControl {
        private CarrierCptView CarrierCptView;

        public CarrierEobSettingsView() {
            InitializeComponent();
            AutoButton.Appearance.Image = Methods.GetAppImage(ZendeTor.Images.Img.Wand);
            AutoButton.Appearance.ImageHAlign = Infragistics.Win.HAlign.Left;
            // The codes "0", "1" and "2" are stored as the BalGoesTo setting. LoadEobSettings
            // falls back to "0" when nothing is stored.
            BalGoesToOption.AddOption("0", "Not Set");
            BalGoesToOption.AddOption("1", "Patient Responsibility");
            BalGoesToOption.AddOption("2", "Adjustment");

            // The CPT view is built here, so LoadEobSettings and AutoButton_Click can call it
            // directly.
            CarrierCptView = new CarrierCptView();
            FillPanel.Controls.Add(CarrierCptView);
            CarrierCptView.Dock = DockStyle.Fill;
        }

        public void Initialize(int carrierId) {
            CarrierID = carrierId;
            LoadEobSettings();
        }

        /// <summary>
        /// The user and location are read from Constants on every access rather than kept.
        /// </summary>
        private IUserInfo TheUser { get => Constants.TheUser; }
        private ILocationData MyLoc { get => TheUser.Location; }

        private int CarrierID { get; set; }
        private List<CydeVo.CodeAndValue> EobSettings { get; set; }

        public void LoadCptCodes() {
            // The view may already be disposed when this is called, so the check avoids touching a
            // dead control.
            if (CarrierCptView != null && !CarrierCptView.IsDisposed) {
                CarrierCptView.LoadItems();
            }
        }

        private string GetEobSetting(string code) {
            return MyLoc.GetCarrierEobSetting(CarrierID, code);
        }

        private bool CheckEobSetting(string code) {
            return MyLoc.CarrierEobSettingExists(CarrierID, code);
        }

        private void LoadEobSettings() {
            CarrierCptView.Initialize(CarrierID);
            // Each control's Tag doubles as its setting code, "BalGoesTo" or "AutoPaid".
            if (CheckEobSetting(BalGoesToOption.Tag.ToString())) {
                BalGoesToOption.Value = GetEobSetting(BalGoesToOption.Tag.ToString());
            } else {
                BalGoesToOption.Value = "0";
            }
            // Only a stored "1" checks the box; any other stored value leaves it unchecked.
            if (CheckEobSetting(AutoPaidEditor.Tag.ToString())) {
                AutoPaidEditor.Checked = GetEobSetting(AutoPaidEditor.Tag.ToString()) == "1";
            } else {
                AutoPaidEditor.Checked = false;
            }
        }

        private void AutoPaidEditor_CheckedChanged(object sender, EventArgs e) {
            try {
                using (var cn = new CarrierBp(TheUser.ConnectionString)) {
                    if (CheckEobSetting(AutoPaidEditor.Tag.ToString())) {
                        // A write happens only when the stored value differs. For example, if load
                        // sets Checked from a stored "1", the handler finds "1" equal to "1" and
                        // writes nothing.
                        if (GetEobSetting(AutoPaidEditor.Tag.ToString()) != (AutoPaidEditor.Checked ? "1" : "0")) {
                            cn.UpdateCarrierEobSetting(CarrierID, AutoPaidEditor.Tag.ToString(), AutoPaidEditor.Checked ? "1" : "0");
                            MyLoc.LoadCarrierEobSettings(CarrierID);
                        }
                    } else if (AutoPaidEditor.Checked) {
                        cn.UpdateCarrierEobSetting(CarrierID, AutoPaidEditor.Tag.ToString(), "1");
                        MyLoc.LoadCarrierEobSettings(CarrierID);
                    }
                }
            } catch (Exception ex) {
                // The error is shown but not rethrown, and the check box keeps its new state even
                // though the write failed.
                Methods.DisplayEx(ex, "CarrierEobSettingsView.AutoPaid");
            }
        }

        private void BalGoesToOption_ValueChanged(object sender, ZendeTor.ValueEventArgs e) {
            try {
                using (var cn = new CarrierBp(TheUser.ConnectionString)) {
                    // Writes on every value change, including the "0" set while loading and the
                    // stored value echoed back; the location cache is reloaded, as for AutoPaid, so
                    // that reopening the carrier shows (and writes back) the value just saved.
                    cn.UpdateCarrierEobSetting(CarrierID, BalGoesToOption.Tag.ToString(), BalGoesToOption.Value);
                    MyLoc.LoadCarrierEobSettings(CarrierID);
                }
            } catch (Exception ex) {
                Methods.DisplayEx(ex, "CarrierEobSettingsView.BalGoesTo");
            }
        }

        private void AutoButton_Click(object sender, EventArgs e) {
            this.ShowWaitCursor();
            CarrierCptView.AutoPop();
            this.ShowDefaultCursor();
        }
    }
}
