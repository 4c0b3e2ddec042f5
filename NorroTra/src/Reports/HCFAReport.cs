/*
 * Builds and shows an HCFA claim form report for one or more claims, and adjusts it for printing
 * onto pre-printed paper. Initialize must run before Start, which loads HCFA records in groups of
 * up to ten claim IDs and binds them to the form. Start also opens a report view and hooks its
 * direct-print event. On the first direct print, decorative lines, borders and unbound labels are
 * hidden. Fields are then shifted by the facility's HCFAx/HCFAy offsets and by the user's
 * per-field settings. Progress and failures go out through the OnHasStatus and OnHasError events.
 */
using DevExpress.XtraReports.UI;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace NorroTra.Modules.Reports
{
    public class HcfaReport : IDisposable
    {
        /// <summary>
        /// Reads Constants.TheUser on every access rather than caching it, so the current shared
        /// user is always used.
        /// </summary>
        private IUserInfo TheUser { get { return Constants.TheUser; } }
        /// <summary>
        /// Raised with short progress text; the empty string sent at the end of Start clears the
        /// status.
        /// </summary>
        public event EventHandler<TextEventArgs> OnHasStatus;
        /// <summary>
        /// Carries only the exception message when loading HCFA records fails; Start then stops
        /// without showing a form.
        /// </summary>
        public event EventHandler<TextEventArgs> OnHasError;
        private string Title { get; set; }
        private List<int> ClaimIDs { get; set; }
        private ZalmeTec.HcfaForm Rpt;
        private IReportView View;
        /// <summary>
        /// Tracks whether the pre-print changes have already been applied to the current Rpt; Start
        /// resets it whenever a new form is built.
        /// </summary>
        private bool PrePrintApplied;

        /// <summary>
        /// Wraps the single ID in a one-item list so both overloads share the same state.
        /// </summary>
        public void Initialize(string title, int claimId)
        {
            List<int> claimIds = new List<int> { claimId };

            Initialize(title, claimIds);
        }

        public void Initialize(string title, List<int> claimIds)
        {
            Title = title;
            ClaimIDs = claimIds;
        }
        /// <summary>
        /// Returns silently when no claim IDs were set. Any failed group aborts the whole run, so
        /// records from earlier groups are never shown. The form is rendered once here for
        /// on-screen viewing before it is displayed.
        /// </summary>
        public void Start()
        {
            var claimIds = new List<int>();
            List<HCFA> hcfas;
            var allHcfas = new List<HCFA>();

            if ((ClaimIDs == null) || ClaimIDs.Count == 0)
                return;

            OnHasStatus?.Invoke(this, new TextEventArgs($"Querying HCFA{(ClaimIDs.Count == 1 ? "" : "s")}"));

            // Collects IDs into groups of ten. For 25 IDs, the 11th and 21st IDs each trigger a
            // query of the full group before starting a new one. That gives queries of 10 and 10
            // here and 5 after the loop.
            foreach (var claimId in ClaimIDs)
            {
                if (claimIds.Count < 10)
                {
                    claimIds.Add(claimId);
                }
                else
                {
                    try
                    {
                        hcfas = GetHCFAs(claimIds);
                    }
                    catch (Exception ex)
                    {
                        OnHasError?.Invoke(this, new TextEventArgs(ex.Message));
                        return;
                    }
                    allHcfas.AddRange(hcfas);

                    claimIds.Clear();
                    claimIds.Add(claimId);
                }
            }

            // Queries whatever the loop left over; this is the only query when there are ten or
            // fewer IDs.
            if (claimIds.Count > 0)
            {
                try
                {
                    hcfas = GetHCFAs(claimIds);
                }
                catch (Exception ex)
                {
                    OnHasError?.Invoke(this, new TextEventArgs(ex.Message));
                    return;
                }
                allHcfas.AddRange(hcfas);
            }

            OnHasStatus?.Invoke(this, new TextEventArgs($"Querying HCFA{(ClaimIDs.Count == 1 ? "" : "s")}"));

            // Each call to Start replaces the form and view, and the flag reset lets the new form
            // receive the pre-print changes on its own first direct print.
            Rpt = new ZalmeTec.HcfaForm { DataSource = allHcfas };
            PrePrintApplied = false;
            View = TheUser.GetReportView();

            var form = new ControlForm();
            Methods.InitializeForm(form, (Control)View, Title);
            View.Initialize(Rpt, 0, "", "", "", true, null, "Print on Pre-Printed Form", Properties.Resources.file_invoice);
            View.OnPrintDirect += ReportViewer_OnPrintDirect;
            Rpt.CreateDocument();
            TheUser.DisplayForm(form);
            OnHasStatus?.Invoke(this, new TextEventArgs(""));
        }

        /// <summary>
        /// The document is regenerated before every print so that hidden and moved controls show up
        /// in the printed output.
        /// </summary>
        private void ReportViewer_OnPrintDirect(object sender, EventArgs e)
        {
            // Hiding and moving change the report's controls in place, so they are applied only on
            // the first direct print for this report.
            if (!PrePrintApplied)
            {
                HideLines();
                MoveFields();
                PrePrintApplied = true;
            }
            Rpt.CreateDocument();
            View.Print();
        }

        /// <summary>
        /// A blank HCFAx or HCFAy setting leaves that offset at 0; a non-numeric value makes
        /// Convert.ToInt32 throw. Each move happens only if the new position stays above 0. For
        /// example, with LeftF 20 and x set to -30, the sum is -10, so the control stays where it
        /// is.
        /// </summary>
        private void MoveFields()
        {
            int x = 0;
            int y = 0;
            if (TheUser.GetUserFacilitySetting("HCFAx").Length > 0)
                x = Convert.ToInt32(TheUser.GetUserFacilitySetting("HCFAx"));
            if (TheUser.GetUserFacilitySetting("HCFAy").Length > 0)
                y = Convert.ToInt32(TheUser.GetUserFacilitySetting("HCFAy"));

            List<UserHcfaSetting> settings;
            using (var bp = new CommonBp(TheUser.ConnectionString))
            {
                settings = bp.GetUserHcfaSettingList(TheUser.DesktopUserID);
            }

            var titleLabel = Rpt.FindControl("TitleLabel", true);
            if (titleLabel != null)
                titleLabel.Visible = false;

            // Only the header label and the main table take the facility-wide offset; the title
            // label is hidden whatever the offsets are.
            if ((x != 0) || (y != 0))
            {
                var headerLabel = Rpt.FindControl("HeaderLabel", true);
                if (headerLabel != null)
                {
                    if ((x != 0) && (headerLabel.LeftF + x > 0))
                        headerLabel.LeftF += x;
                    if ((y != 0) && (headerLabel.TopF + y > 0))
                        headerLabel.TopF += y;
                }

                var mainTable = Rpt.FindControl("MainTable", true);
                if (mainTable != null)
                {
                    if ((x != 0) && (mainTable.LeftF + x > 0))
                        mainTable.LeftF += x;
                    if ((y != 0) && (mainTable.TopF + y > 0))
                        mainTable.TopF += y;
                }
            }

            // Every XRLabel in the report is checked against the user's per-field settings by
            // control name.
            if (settings.Count > 0)
            {
                var labels = Rpt.AllControls<DevExpress.XtraReports.UI.XRLabel>();
                foreach (var label in labels)
                    MoveLabels(label, settings);
            }
        }

        /// <summary>
        /// Walks each band's top-level controls; nested tables are reached through the XRTable
        /// overload.
        /// </summary>
        private void HideLines()
        {
            foreach (Band b in Rpt.Controls)
            {
                foreach (var c in b.Controls.Cast<XRControl>())
                {
                    HideLines(c);
                }
            }
        }

        /// <summary>
        /// Matches by exact runtime type name, so a subclass with a different name is left alone.
        /// Labels with no data bindings are treated as printed captions and hidden, while bound
        /// labels stay visible.
        /// </summary>
        private void HideLines(XRControl c)
        {
            if (c.GetType().Name == "XRLine")
            {
                c.Visible = false;
                return;
            }
            if ((c.GetType().Name == "XRLabel") && c.DataBindings.Count == 0)
            {
                c.Visible = false;
                return;
            }
            if (c.GetType().Name == "XRTable")
            {
                HideLines((XRTable)c);
            }

        }

        /// <summary>
        /// Inside tables, cell borders are cleared, lines and unbound labels are hidden, and bound
        /// labels lose their borders. Nested tables are handled recursively.
        /// </summary>
        private void HideLines(XRTable t)
        {
            // Process directly on the table
            foreach (XRControl row in t.Controls)
            {
                if (row.GetType().Name == "XRTableRow")
                {
                    foreach (XRTableCell cell in ((XRTableRow)row).Cells.Cast<XRTableCell>())
                    {
                        cell.Borders = DevExpress.XtraPrinting.BorderSide.None;
                        foreach (XRControl c in cell.Controls)
                        {
                            if (c.GetType().Name == "XRTable")
                            {
                                HideLines((XRTable)c);
                            }
                            else if ((c.GetType().Name == "XRLine") || ((c.GetType().Name == "XRLabel") && (c.DataBindings.Count == 0)))
                            {
                                c.Visible = false;
                            }
                            else if (c.GetType().Name == "XRLabel")
                            {
                                c.Borders = DevExpress.XtraPrinting.BorderSide.None;
                            }
                        }
                    }
                }
            }

        }


        /// <summary>
        /// Applies one per-field offset with the same positive-position rule as the global shift.
        /// </summary>
        private void MoveLabels(XRControl c, List<UserHcfaSetting> settings)
        {
            var labelSetting = GetHcfaSetting(settings, c.Name);

            if (labelSetting != null)
            {
                if ((labelSetting.X != 0) && ((c.LeftF + labelSetting.X) > 0))
                    c.LeftF += labelSetting.X;
                if ((labelSetting.Y != 0) && ((c.TopF + labelSetting.Y) > 0))
                    c.TopF += labelSetting.Y;
            }
        }

        /// <summary>
        /// Inside a table, and recursively in nested tables, applies the global x/y shift first and
        /// then any per-field setting to each label. Both adjustments add up on the same label.
        /// </summary>
        private void MoveLabels(XRTable t, int x, int y, List<UserHcfaSetting> settings)
        {
            foreach (XRControl row in t.Controls)
            {
                if (row.GetType().Name == "XRTableRow")
                {
                    foreach (XRTableCell cell in ((XRTableRow)row).Cells.Cast<XRTableCell>())
                    {
                        foreach (XRControl c in cell.Controls)
                        {
                            if (c.GetType().Name == "XRTable")
                            {
                                MoveLabels((XRTable)c, x, y, settings);
                            }
                            else if (c.GetType().Name == "XRLabel")
                            {
                                if ((x != 0) && ((c.LeftF + x) > 0))
                                    c.LeftF += x;
                                if ((y != 0) && ((c.TopF + y) > 0))
                                    c.TopF += y;

                                var labelSetting = GetHcfaSetting(settings, c.Name);
                                if (labelSetting != null)
                                {
                                    if ((labelSetting.X != 0) && ((c.LeftF + labelSetting.X) > 0))
                                        c.LeftF += labelSetting.X;
                                    if ((labelSetting.Y != 0) && ((c.TopF + labelSetting.Y) > 0))
                                        c.TopF += labelSetting.Y;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Opens a fresh ClaimBp connection for each group and disposes it once the records are
        /// returned.
        /// </summary>
        private List<HCFA> GetHCFAs(List<int> claimIds)
        {
            using (var bp = new ClaimBp(TheUser.ConnectionString))
            {
                return bp.GetHCFAs(claimIds);
            }
        }

        /// <summary>
        /// Compares field names without regard to case. When several settings share a name, the
        /// first one in the list wins; null means the label keeps its position.
        /// </summary>
        private UserHcfaSetting GetHcfaSetting(List<UserHcfaSetting> settings, string name)
        {
            var setting = settings.Where(x => x.Field.ToLower() == name.ToLower());
            if (setting.Any())
                return setting.First();
            return null;
        }

        #region IDisposable Support
        private bool disposedValue = false;

        /// <summary>
        /// Only sets the flag, so repeated Dispose calls do nothing; no other state is released
        /// here.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                disposedValue = true;
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
