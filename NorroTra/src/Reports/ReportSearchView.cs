/*
 * Lets a report criterion be chosen as one record (patient, carrier, guarantor or carrier group)
 * through a search box and stores it as an integer ID. DataType selects both the search run by
 * SearchHandler and the lookup used by SetValue to rebuild the shown text from an ID. The ID, code
 * and both display strings are kept on SearchEditor, and the properties here simply forward to it.
 * GetValue and GetSql read that ID back, and OnClear resets it to 0.
 */
using CydeVo;
using ZendeTor;
using NorroTra.Model;
using NorroTra.Modules.Common;
using NorroTra.Modules.Search;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

namespace NorroTra.Modules.Reports
{
    public class ReportSearchView : UserControl, IDataControl
    {
        private Infragistics.Win.Misc.UltraLabel CaptionLabel;
        private IContainer components;
        private SearchBox SearchEditor;

        public ReportSearchView()
        {
            InitializeComponent();
            SearchEditor.ShowSearchButton();
        }

        #region IDataControl

        public string Caption
        {
            get
            {
                if (CaptionLabel != null)
                    return CaptionLabel.Text;
                else
                    return "";
            }
            set
            {
                if (CaptionLabel != null)
                    CaptionLabel.Text = value;
            }
        }
        public string FieldName { get; set; }
        public string DataType { get; set; }

        #endregion

        public string Code
        {
            get { return SearchEditor.Code; }
            set { SearchEditor.Code = value; }
        }

        public int ID
        {
            get { return SearchEditor.ID; }
            set { SearchEditor.ID = value; }
        }

        public string DisplayText
        {
            get { return SearchEditor.DisplayText; }
            set { SearchEditor.DisplayText = value; }
        }

        public string Display
        {
            get { return SearchEditor.Display; }
            set { SearchEditor.Display = value; }
        }

        /// <summary>
        /// Both are re-read from Constants on every access, so a change of user or location is
        /// picked up without rebuilding the control.
        /// </summary>
        IUserInfo TheUser { get { return Constants.TheUser; } }
        ILocationData MyLoc { get { return TheUser.Location; } }

        /// <summary>
        /// Must be called after all fields are set
        /// </summary>
        public void ShowCaption()
        {
            // Docking the editor right leaves the left side for the label. The width then covers
            // both controls plus 20 pixels.
            SearchEditor.Dock = DockStyle.Right;
            if (CaptionLabel == null)
            {
                CaptionLabel = new Infragistics.Win.Misc.UltraLabel() { Location = new Point(0, 0), AutoSize = true };
                CaptionLabel.Appearance.TextHAlign = Infragistics.Win.HAlign.Left;
                CaptionLabel.Appearance.TextVAlign = Infragistics.Win.VAlign.Middle;
            }
            Controls.Add(CaptionLabel);
            Width = SearchEditor.Width + CaptionLabel.Width + 20;
        }

        public void ShowClear()
        {
            SearchEditor.ShowClearButton();
        }

        public void SetCaption(string value, int min_width = 80)
        {
            Caption = value;

            // Works on CaptionLabel, which only ShowCaption creates. With min_width 80, a caption
            // measuring 120 makes the label 125 wide. A caption measuring 50 makes it 80 wide, and
            // if the control is narrower than the editor plus 80 (330 for a 250-wide editor), the
            // control is widened to 340.
            int tSize = Formatting.GetTextSize(CaptionLabel, value);
            if (tSize > min_width)
            {
                CaptionLabel.Width = tSize + 5;
            }
            else
            {
                if (Width < SearchEditor.Width + min_width)
                    Width = SearchEditor.Width + min_width + 10;
                CaptionLabel.Width = min_width;
            }
        }

        public void SetValue(object value)
        {
            // Non-numeric input is ignored and leaves the current ID in place.
            if (!value.ToString().IsNumeric())
                return;

            ID = Convert.ToInt32(value);
            // The display text is looked up only for positive IDs, and only for the DataTypes
            // listed. A zero or negative ID, such as a negated carrier group, is stored with the
            // display text left unchanged.
            if (ID > 0)
            {
                switch (DataType)
                {
                    case "Patient":
                        {
                            DisplayText = Display = MyLoc.GetPatLabel(ID);
                            break;
                        }
                    case "Carrier":
                    case "Pri Carr":
                    case "Sec Carr":
                        {
                            DisplayText = Display = MyLoc.GetCarrierDisplay(ID);
                            break;
                        }
                    case "Guarantor":
                        {
                            DisplayText = Display = MyLoc.GetContactDesc(ID);
                            break;
                        }
                    case "CarrierGroup":
                        {
                            DisplayText = Display = MyLoc.GetCarrierGroupDescription(ID);
                            break;
                        }
                }
            }
        }

        public string GetValue()
        {
            // Returns "0" after Clear rather than an empty string, so callers cannot tell "nothing
            // chosen" by length.
            return ID.ToString();
        }

        /// <summary>
        /// Converts the data control value to SQL criteria
        /// </summary>
        /// <param name="IsSp">Creates Sp criteria if true. Defaults to false</param>
        /// <returns></returns>
        public string GetSql(bool IsSp = false)
        {
            if (!IsSp)
            {
                // The two patient label fields map to fixed column names: FieldName "FromPatLabel"
                // with ID 12 gives "FromPatientID = 12". A condition is produced even when ID is
                // 0.
                if (FieldName.IsEqual("FromPatLabel"))
                {
                    return string.Format("FromPatientID = {0}", ID);
                }
                else if (FieldName.IsEqual("ToPatLabel"))
                {
                    return string.Format("ToPatientID = {0}", ID);
                }
                else
                {
                    return string.Format("{0} = {1}", Formatting.Fsql(FieldName, ""), ID);
                }
            }
            else
            {
                // Stored-procedure form, e.g. "@CarrierID = 12", with the field name not passed
                // through Fsql.
                return string.Format("@{0} = {1}", FieldName, ID);
            }
        }

        public void SetWidth(int w)
        {
            Width = w;
        }

        #region Private Methods

        private void Clear()
        {
            ID = 0;
            DisplayText = Display = Code = "";
        }

        /// <summary>
        /// Each branch changes ID and the display text only when the dialog returns a choice, so
        /// cancelling keeps the previous selection. DataTypes not listed do nothing.
        /// </summary>
        private void SearchHandler()
        {
            switch (DataType)
            {
                case "Patient":
                    {
                        // The typed text is used as the search term only when it differs from the
                        // stored Display; an unchanged display starts an empty search.
                        var r = Methods.PatientSearch(DisplayText == Display ? "" : DisplayText, "");
                        if (r != null)
                        {
                            ID = r.RPatientID();
                            DisplayText = Display = Methods.GetPatLabel(r);
                        }
                        break;
                    }
                case "Carrier":
                case "Pri Carr":
                case "Sec Carr":
                    {
                        DataRow r = Methods.CarrierSearch(DisplayText == Display ? "" : DisplayText, TheUser.Location.GetCarriers(false),
                            "", false, false, false, 0, false);
                        if (r != null)
                        {
                            ID = r.RId();
                            DisplayText = Display = r.RString("Company");
                        }
                        break;
                    }
                case "Guarantor":
                    {
                        // The columns, each with an optional header title and type, shown in the
                        // guarantor search dialog over the location's contacts.
                        var SearchCf = new List<Cf>();
                        SearchCf.Add(new Cf("Company"));
                        SearchCf.Add(new Cf("FirstName", "First Name"));
                        SearchCf.Add(new Cf("LastName", "Last Name"));
                        SearchCf.Add(new Cf("Phone", "Phone", ColType.Phone));
                        SearchCf.Add(new Cf("Address", "Street Address"));
                        SearchCf.Add(new Cf("Address2", "Address 2"));
                        SearchCf.Add(new Cf("City"));
                        SearchCf.Add(new Cf("State"));
                        SearchCf.Add(new Cf("Zip"));

                        using (SearchPresenter view = new SearchPresenter("Select Guarantor", Methods.ObjListToDt(TheUser.Location.GetContacts(), "", true), "", null, SearchCf, true,
                            false, true, false, false, false, 0, "", null, false, false, false, false, true, 0, 0, 0, false, false, 0, "", true,
                            Infragistics.Win.UIElementBorderStyle.None, "", ""))
                        {
                            view.Start("");
                            // A SelectedID of 0 or less means nothing was picked.
                            if (view.SelectedID > 0)
                            {
                                ID = view.SelectedID;
                                DisplayText = Display = TheUser.Location.GetContactDesc(view.SelectedID);
                            }
                        }
                        break;
                    }
                case "CarrierGroup":
                    {
                        DataRow r = Methods.CarrierSearch(DisplayText == Display ? "" : DisplayText, null, "", false, true, false, 0, false);
                        if (r != null)
                        {
                            // Carrier group IDs are stored negated, so group 4 becomes ID -4 and
                            // GetValue returns "-4".
                            ID = -r.RId();
                            DisplayText = Display = r.RString("Company");
                        }
                        break;
                    }
            }
        }

        #endregion Private Methods

        private void SearchEditor_OnSearch(object sender, TextEventArgs e)
        {
            // The wait cursor is shown only while the search dialog runs.
            this.ShowWaitCursor();
            SearchHandler();
            this.ShowDefaultCursor();
        }

        private void SearchEditor_OnClear(object sender, EventArgs e)
        {
            Clear();
        }

        #region Designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SearchEditor = new NorroTra.Modules.Common.SearchBox();
            ((System.ComponentModel.ISupportInitialize)(this.SearchEditor)).BeginInit();
            this.SuspendLayout();
            // 
            // SearchEditor
            // 
            this.SearchEditor.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SearchEditor.Location = new System.Drawing.Point(0, 0);
            this.SearchEditor.Name = "SearchEditor";
            this.SearchEditor.ShowOverflowIndicator = true;
            this.SearchEditor.Size = new System.Drawing.Size(250, 26);
            this.SearchEditor.TabIndex = 68;
            this.SearchEditor.Tag = "";
            this.SearchEditor.OnSearch += new System.EventHandler<ZendeTor.TextEventArgs>(this.SearchEditor_OnSearch);
            this.SearchEditor.OnClear += new System.EventHandler(this.SearchEditor_OnClear);
            // 
            // ReportSearchView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.SearchEditor);
            this.Font = new System.Drawing.Font("Arial", 11.25F);
            this.Name = "ReportSearchView";
            this.Size = new System.Drawing.Size(250, 26);
            ((System.ComponentModel.ISupportInitialize)(this.SearchEditor)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion Designer
    }
}
