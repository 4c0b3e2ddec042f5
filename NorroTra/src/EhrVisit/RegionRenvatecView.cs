/*
 * Collects body locations, each paired with a level string, from a body-region picker and a grid
 * of existing complaints. Initialize turns the two comma strings into the parallel Locations and
 * Renvatec lists, where Locations[i] has level Renvatec[i], and then LoadValues rebuilds the
 * summary text, the grid's level column, the button colours and the picker's selection from those
 * lists. Each edit path (picker selection, grid button, clear, undo) changes the lists and then
 * calls LoadValues, so the two lists are the only state the others follow. Save sets Saved before
 * closing the parent form, while Cancel only closes it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using CydeVo;
using CydeVo.Model;
using ZendeTor;

namespace NorroTra.Modules.EhrVisit
{
    public partial class RegionRenvatecView : UserControl
    {
        public RegionRenvatecView()
        {
            InitializeComponent();
            // Values must exist before Initialize runs, because LoadValues clears it and appends
            // to it.
            Values = new List<string>();
        }
        public void Initialize(IEhrDataAccess db, string gender, string title, string description, int RegionTypeID, List<Complaint> problems, string locations, string renvatec)
        {
            CtrlBodyRegion1.Initialize(db, gender, RegionTypeID, 5);
            lblPrompt.Text = title;
            ValuesEditor.TitleLabelText = "";
            Desc = description;

            Locations = locations.RemoveCommas();
            Renvatec = renvatec.RemoveCommas();

            // With two or more levels, pads the levels to one per location, then fills each blank with the nearest
            // non-blank level before it, so Locations and Renvatec stay index-aligned. Example: three
            // locations with levels "Severe" become "Severe", "Severe", "Severe". Blanks before
            // the first non-blank level stay "".
            if (Renvatec.Count > 1 && Renvatec.Count < Locations.Count)
            {
                for (int i = Renvatec.Count; i <= Locations.Count - 1; i++)
                {
                    Renvatec.Add("");
                }
                string defaultvalue = "";
                for (int i = 0; i <= Renvatec.Count - 1; i++)
                {
                    if (Renvatec[i] == null || Renvatec[i].Length == 0)
                    {
                        Renvatec[i] = defaultvalue;
                    }
                    else
                    {
                        defaultvalue = Renvatec[i];
                    }
                }
            }

            //Problems
            DataTable dt = new DataTable();
            // Name holds each complaint's location, and RENVATEC starts empty until LoadValues
            // copies in the level of a matching location.
            dt.Columns.Add("Name", typeof(string));
            dt.Columns.Add("RENVATEC", typeof(string));
            foreach (Complaint Complaint in problems)
            {
                dt.Rows.Add(new object[] { Complaint.Location, "" });
            }
            // With no complaints the grid is hidden instead of being bound to an empty table.
            if (dt.Rows.Count > 0)
            { Ultra.SetGridDt(ProblemGrid, dt); }
            else
            { ProblemGrid.Visible = false; }

            // Runs after the grid is bound, so the grid rows exist when their levels are filled
            // in.
            LoadValues();
        }
        public bool Saved { get; private set; }
        public List<string> Locations { get; private set; }
        public List<string> Renvatec { get; private set; }

        private List<string> Values { get; set; }
        private string Desc { get; set; }
        private List<RenvatecImage> ImageList { get; set; }

        //Methods
        private void LoadValues()
        {
            if (Locations.Count > 0)
            {
                // Handles only zero or one level here. For example, three locations with no levels
                // become three "Mild" entries, and a single level is title-cased and copied to
                // each location.
                if (Renvatec.Count < Locations.Count)
                {
                    //If there are no renvatec, default to mild
                    if (Renvatec.Count == 0)
                    {
                        for (int i = 0; i <= Locations.Count - 1; i++)
                        {
                            Renvatec.Add("");
                        }
                        for (int i = 0; i <= Renvatec.Count - 1; i++)
                        {
                            Renvatec[i] = "Mild";
                        }
                    }

                    //If there is only one item, default all complaints to this value
                    else if (Renvatec.Count == 1)
                    {
                        string RenvatecLevel = Renvatec[0];
                        for (int i = Renvatec.Count; i <= Locations.Count - 1; i++)
                        {
                            Renvatec.Add("");
                        }
                        for (int i = 0; i <= Renvatec.Count - 1; i++)
                        {
                            Renvatec[i] = RenvatecLevel.TitleCase();
                        }
                    }
                }

                // Values is rebuilt from scratch on every call so the text always matches the
                // lists. For example, Locations ["Neck","Knee"] with Renvatec ["Mild","Severe"]
                // gives "Neck (Mild)" and "Knee (Severe)", which WriteValues joins. A location
                // without a level is written alone.
                Values.Clear();
                for (int i = 0; i <= Locations.Count - 1; i++)
                {
                    if (i <= Renvatec.Count - 1)
                    {
                        WriteValue(Locations[i] + " (" + Renvatec[i] + ")");
                    }
                    else
                    {
                        WriteValue(Locations[i]);
                    }
                }

                // Blanks every row first, so a row whose location was removed loses its old level.
                foreach (UltraGridRow Row in ProblemGrid.Rows)
                {
                    Row.SetGridRowValue("RENVATEC", "");
                }
                foreach (UltraGridRow Row in ProblemGrid.Rows)
                {
                    // Matches grid names to locations ignoring case; a row with no matching
                    // location keeps the blank level.
                    for (int i = 0; i <= Locations.Count - 1; i++)
                    {
                        if (Row.GName().ToLower() == Locations[i].ToLower())
                        {
                            Row.SetGridRowValue("RENVATEC", Renvatec[i]);
                        }
                    }
                }
            }

            else     //No complaints
            {
                // With no locations the summary text becomes empty.
                Values.Clear();
                WriteValues();
            }
            ColorButtons();
            // Passes copies of the lists, so the picker does not share these list instances.
            CtrlBodyRegion1.SetValues(Locations.ToList(), Renvatec.ToList());
        }
        private void ColorButtons()
        {
            foreach (UltraGridRow Row in ProblemGrid.Rows)
            {
                // A row without a level is drawn grey, and a row with a level gets the colour for
                // that level.
                if (Row.GString("RENVATEC") == "")
                {
                    Ultra.SetRenvatecCellImage(ImageList, Row.Cells["RENVATEC"], Row.GString("RENVATEC"), Color.Gainsboro);
                }
                else
                {
                    Ultra.SetRenvatecCellImage(ImageList, Row.Cells["RENVATEC"], Row.GString("RENVATEC"), Extensions.GetRenvatecColor(Row.GString("RENVATEC")));
                }
            }
        }
        private void WriteValues()
        {
            // The summary text is always the full Values list joined, never an appended fragment.
            ValuesEditor.TextValues = Values.AddCommasWithAnd();
        }
        private void WriteValue(string value)
        {
            Values.AddToList(value, true);
            WriteValues();
        }
        /// <summary>
        /// An empty level removes the location; otherwise the level of an existing location is
        /// updated or a new pair is appended. This relies on Renvatec having at least as many entries as
        /// Locations, because it indexes both with the same i.
        /// </summary>
        private void ValueSelected(string location, string renvatec)
        {
            // An empty level is checked first, so a removal happens even when location is empty. A
            // non-empty level with an empty location changes nothing, and only LoadValues runs.
            if (renvatec.Length == 0)
            {
                //Remove complaint
                List<string> RemainingLocations = new List<string>();
                List<string> RemainingRenvatec = new List<string>();
                for (int i = 0; i <= Locations.Count - 1; i++)
                {
                    if (Locations[i].ToLower() != location.ToLower())
                    {
                        RemainingLocations.Add(Locations[i]);
                        RemainingRenvatec.Add(Renvatec[i]);
                    }
                }
                Locations = RemainingLocations;
                Renvatec = RemainingRenvatec;
            }
            else if (location.Length > 0 && renvatec.Length > 0)
            {
                bool IsExisting = false;
                // The first case-insensitive match is updated in place, and a location not found
                // is appended with its level.
                for (int i = 0; i <= Locations.Count - 1; i++)
                {
                    if (Locations[i].ToLower() == location.ToLower())
                    {
                        IsExisting = true;
                        Renvatec[i] = renvatec;
                        break;
                    }
                }
                if (!IsExisting)
                {
                    Locations.Add(location);
                    Renvatec.Add(renvatec);
                }
            }
            // Every outcome, including no change, ends in a full redraw from the lists.
            LoadValues();
        }


        //Events
        private void CtrlBodyRegion1_OnListLoaded(object sender, EventArgs e)
        {
            // Re-applies the current lists to the picker when it reports that its list has loaded.
            CtrlBodyRegion1.SetValues(Locations, Renvatec);
        }
        private void CtrlBodyRegion1_OnValueSelected(object sender, CodeAndValueEventArgs e)
        {
            // The event's Code is used as the location and its ValueText as the level.
            ValueSelected(e.Code, e.ValueText);
        }
        private void ProblemGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand Band = e.Layout.Bands[0];
            Band.FormatButtonCol("RENVATEC", "");
            Ultra.SizeUltraGrid((UltraGrid)sender, true, true, false, false, false, false, true, false, false, false);
            // The name column gets the grid width minus the 80-pixel button column and a further
            // 20 pixels. For example, a 287-wide grid gives a 187-wide name column.
            Band.SetColWidth("Name", ((UltraGrid)sender).Width - (80) - 20);
            Band.SetColWidth("RENVATEC", 80);
        }
        private void ProblemGrid_ClickCellButton(object sender, CellEventArgs e)
        {
            if (e.Cell.Column.Key == "RENVATEC")
            {
                // Advances the cell's level to its next toggle state, recolours the buttons and
                // then records the new level. If the new level is empty, ValueSelected removes
                // that location from the lists.
                e.Cell.Value = Extensions.ToRenvatec(e.Cell.Value.ToString()).ToggleRenvatecState(false).GetString(false);
                ColorButtons();
                ValueSelected(e.Cell.Row.GName(), e.Cell.Value.ToString());
            }
        }
        private void ValuesEditor_OnClear(object sender, EventArgs e)
        {
            // Clears both lists in place, so they stay the same instances the picker last received
            // from the list-loaded handler.
            Locations.Clear();
            Renvatec.Clear();
            LoadValues();
        }
        private void ValuesEditor_OnUndo(object sender, EventArgs e)
        {
            List<string> RemainingLocations = new List<string>();
            List<string> RemainingRenvatec = new List<string>();
            // Copies every pair except the last, which drops the most recently appended location.
            // With one location or none the loop runs zero times and both lists end up empty.
            for (int i = 0; i <= Locations.Count - 2; i++)
            {
                RemainingLocations.Add(Locations[i]);
                RemainingRenvatec.Add(Renvatec[i]);
            }
            Locations = RemainingLocations;
            Renvatec = RemainingRenvatec;
            LoadValues();
        }
        private void SaveButton_Click(object sender, EventArgs e)
        {
            // Saved is set before closing, so after the form closes it tells Save apart from
            // Cancel.
            Saved = true;
            ParentForm.Close();
        }
        private void CancelButton_Click(object sender, EventArgs e)
        {
            // Saved stays false, so the lists are closed without being marked as saved.
            ParentForm.Close();
        }
    }
}
