/*
 * Edits the posture findings of one visit. Initialize takes an IVisitData, wires handlers to the
 * region controls, loads the saved ExamPostureMeasure list into them and prepares the previous
 * posture tests for import. A region is identified by the digit at the end of a control's name, so
 * tilt1, wnl1 and antHead1 belong to region 1 and footAnkleLeft4 to region 4. A value change on a
 * wired control collects every control into one fixed list through GetPostureMeasure, passes it to
 * Vd.UpdatePostureMeasurements and raises OnUpdate, while a WNL button saves only its own region.
 * When the SHI feature is on, two extra combos write their scores to the visit's shin record.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using CydeVo;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using CydeVo.Model;
using ZendeTor;
using NorroTra.Modules.Common;
using NorroTra.Modules.Html;
using NorroTra.Modules.Search;

namespace NorroTra.Modules.EhrVisit
{
	public partial class PostureView: UserControl
	{
        /// <summary>
        /// Enum to represent each posture region
        /// </summary>
        private enum PostureRegion
        {
            /// <summary>
            /// The numbers match the RegionID integers that the methods below take and that end
            /// each region control's name, such as tilt1 or wnl4.
            /// </summary>
            HeadCervical = 1,
            ShoulderThoracic = 2,
            PelvisLumbar = 3,
            FootAnkle = 4
        }

        #region variables

        /// <summary>
        /// Flag to indicate that we are loading the control and do not want any events to fire, used for Shi
        /// </summary>
        private bool Loading { get; set; }

        /// <summary>
        /// Visit data interface
        /// </summary>
        private IVisitData Vd { get; set; }

        /// <summary>
        /// List of the WNL Buttons
        /// </summary>
        private List<UltraButton> WnlButtons { get; set; }

        /// <summary>
        /// Set from the database feature check "SHI" in Initialize; it decides whether pnlShi is
        /// shown and whether UpdateShiValue writes anything.
        /// </summary>
        private bool Shi { get; set; }
        #endregion

        /// <summary>
        /// Holds one region's measures while Wnl_Click runs. ResetMeasures creates it on first use
        /// and empties it after that.
        /// </summary>
        private List<ExamPostureMeasure> Measures { get; set; }

        /// <summary>
        /// Raised only by UpdateMeasurements, which means after the full measure list has been
        /// saved. A WNL click or Clear All does not raise it.
        /// </summary>
        public event EventHandler OnUpdate;
        /// <summary>
        /// Previous posture tests for the patient case, filled in Initialize. Their Details text is
        /// rewritten there into readable posture text before ImportButton_Click lists them.
        /// </summary>
        private List<ExamTest> Prev { get; set; }

        /// <summary>
        /// Loading starts out true, so the SHI combo ValueChanged handlers ignore anything set
        /// before Initialize has finished.
        /// </summary>
        public PostureView()
		{
			InitializeComponent();
		    Loading = true;
        }

        /// <summary>
        /// Display the control
        /// </summary>
        /// <param name="vd"></param>
        public void Initialize( IVisitData vd )
        {
            Vd = vd;
            // Must be read before the combo setup further down, because that block and
            // UpdateShiValue both depend on it.
            Shi = vd.Db.CheckFeature("SHI");
            pnlShi.Visible = Shi;
            // The list index is RegionID - 1, which is what SetWnl relies on. The list has four
            // buttons, so only regions 1 to 4 are valid. Every button starts with the Undetermined
            // colour until CheckWnl runs at the end.
            WnlButtons = new List<UltraButton>() { wnl1, wnl2, wnl3, wnl4 };
            for ( int w = 0; w <= WnlButtons.Count - 1; w++ )
            {
                WnlButtons[w].SetBackColorAndUnderline(Methods.WnlColor( WnlType.Undetermined ));
                WnlButtons[w].Click += Wnl_Click;
            }
            // Only direct children of the control are visited, so PostureC and PostureL inside
            // pnlShi are not reached here. Types are matched by their exact runtime name, so a
            // subclass of one of these controls would not be matched.
            foreach ( Control c in this.Controls )
            {
                if ( c.GetType().Name == "NoneLeftRightDropdown" )
                {
                    (( NoneLeftRightDropdown ) c).Initialize( Constants.PostureMeasureList );
                    (( NoneLeftRightDropdown ) c).OnWnlSelected += postureMeasureDropdown_WnlSelected;
                    (( NoneLeftRightDropdown ) c).OnValueChanged += Control_ValueChanged;
                }
                else if ( c.GetType().Name == "LeftRightDropdown" )
                {
                    (( LeftRightDropdown ) c).Initialize( Constants.PostureMeasureList );
                    (( LeftRightDropdown ) c).OnValueChanged += Control_ValueChanged;
                }
                else if ( c.GetType().Name == "LeftRightAntPost" )
                {
                    (( LeftRightAntPost ) c).Initialize( Constants.PostureMeasureList );
                    (( LeftRightAntPost ) c).OnWnlSelected += postureMeasure2_WnlSelected;
                    (( LeftRightAntPost ) c).OnValueChanged += Control_ValueChanged;
                }
                else if ( c.GetType().Name == "NormalButton1Button2" )
                {
                    (( NormalButton1Button2 ) c).OnWnlSelected += postureMeasure3_WnlSelected;
                    (( NormalButton1Button2 ) c).OnValueChanged += Control_ValueChanged;
                }
                else if ( c.GetType().Name == "RenvatecValue" )
                {
                    (( RenvatecValue ) c).Initialize( Constants.PostureMeasureList2 );
                    (( RenvatecValue ) c).OnWnlSelected += renvatec_WnlSelected;
                    (( RenvatecValue ) c).OnValueChanged += Control_ValueChanged;
                }
            }
            supinated4.OnValueChanged += Control_ValueChanged;
            pronated4.OnValueChanged += Control_ValueChanged;
            // bilateral4 is a LeftRightValue, a type the loop above does not match, so this line
            // is its only value-change subscription.
            bilateral4.OnValueChanged += Control_ValueChanged;

            PostureC.ValueChanged += PostureC_ValueChanged;
            PostureL.ValueChanged += PostureL_ValueChanged;

            // Loading is still true in this block, so setting PostureC and PostureL from the saved
            // shin record does not call UpdateShiValue.
            if ( Shi )
            {
                foreach ( var c in new UltraCombo[] { PostureC, PostureL } )
                {
                    // Both combos are bound to a table built from the same RenvatecList. They
                    // store the Value column and show Description, and Convert.ToInt32 in
                    // UpdateShiValue later relies on that stored value.
                    c.DataSource = ShiHelpers.RenvatecList().ObjListToDt("", true);
                    c.ValueMember = "Value";
                    c.DisplayMember = "Description";
                }
                // A ShinID of 0 means no shin record is loaded yet. In that case the combos stay
                // empty until the user picks a value.
                if (Vd.ShinID > 0)
                {
                    PostureC.Value = vd.SHI.PostureC;
                    PostureL.Value = vd.SHI.PostureL;
                }
                pnlShi.BorderStyle = BorderStyle.FixedSingle;
            }
            // This is cleared before the saved measures are loaded. LoadMeasure sets it again
            // around each measure on its own.
            Loading = false;
            foreach (var epm in vd.PostureMeasure)
            {
                LoadMeasure(epm);
            }
            // ImportButton is enabled from the count before any Details are rewritten, so a
            // failure in the loop below leaves the button enabled.
            Prev = vd.Db.GetPreviousTestList(Vd.PatientCaseID, Vd.VisitDate, "Posture");
            ImportButton.Enabled = Prev.Count > 0;
            try
            {
                foreach (var et in Prev)
                {
                    var pm = new List<ExamPostureMeasure>();
                    // Each Details string is a comma-separated list of pipe-separated items in the
                    // order region, name, side and value. For example, "1|Tilt|Left|Mild" becomes
                    // new ExamPostureMeasure(1, "Tilt", "Left", "Mild").
                    foreach (string s in et.Details.RemoveCommas(false))
                    {
                        var items = s.RemovePipes();
                        pm.Add(new ExamPostureMeasure(Convert.ToInt32(items[0]), items[1], items[2], items[3]));
                    }
                    et.Details = SoapHelpers.GetPostureText(pm).AddLineFeed();
                }
            }
            catch (Exception ex)
            {
                // The first malformed entry stops the loop. Tests that were already rewritten keep
                // their new text, and the rest keep their raw Details.
                ex.WriteEx("PostureView.Prev");
            }
            // This runs after all saved measures are loaded, so the WNL buttons show the loaded
            // state and not the Undetermined colour set above.
            CheckWnl();
        }

        /// <summary>
        /// Finish the control
        /// </summary>
        public void Complete()
        {
        }

        /// <summary>
        /// Called when returning to the main screen
        /// </summary>
        public void ReturnToMain()
        {
        }

        /// <summary>
        /// Load a saved posture measure
        /// </summary>
        /// <param name="epm"></param>
        private void LoadMeasure(ExamPostureMeasure epm)
        {
            // Only PostureC_ValueChanged and PostureL_ValueChanged check this flag.
            // Control_ValueChanged does not check it.
            Loading = true;
            // Names that are not handled here fall through to default and are ignored. Tilt,
            // Translation and Rotation are sent to a control picked by epm.RegionID.
            switch (epm.Name)
            {
                case "Tilt":
                    SetTilt(epm.RegionID, epm.Side, epm.Value);
                    break;
                case "Translation":
                    SetTranslation(epm.RegionID, epm.Side, epm.Value);
                    break;
                case "Rotation":
                    SetRotation(epm.RegionID, epm.Side, epm.Value);
                    break;
                case "AntHead":
                    // The side of an AntHead measure can come as "flag|text". If the first part is
                    // the number 1, the side becomes Normal. If there is a non-empty second part,
                    // it then becomes Mild, which overrides Normal. For example, "1|" gives Normal
                    // and "1|x" gives Mild. A non-numeric first part makes Convert.ToInt32 throw.
                    if (epm.Side.Contains("|"))
                    {
                        var ss = epm.Side.RemovePipes();
                        if (ss[0].Length > 0 && Convert.ToInt32(ss[0]) == 1)
                        {
                            antHead1.SetSide("Normal");
                        }
                        if (ss.Count > 1 &&  ss[1].Length > 0)
                        {
                            antHead1.SetSide("Mild");
                        }
                    }
                    else
                    {
                        antHead1.SetSide(epm.Side);
                    }
                    antHead1.SetValue(epm.Value);
                    break;
                case "Lordosis":
                    // The value "up" or "down", in any letter case, is mapped to the button texts
                    // "Increased" or "Decreased". This also rewrites epm.Value on the passed
                    // object. Other values are used as they are.
                    if (epm.Value.ToLower() == "up")
                    {
                        epm.Value = "Increased";
                    }
                    else if (epm.Value.ToLower() == "down")
                    {
                        epm.Value = "Decreased";
                    }
                    lordosis3.Value = epm.Value;
                    break;
                case "Kyphosis":
                    if (epm.Value.ToLower() == "up")
                    {
                        epm.Value = "Increased";
                    }
                    else if (epm.Value.ToLower() == "down")
                    {
                        epm.Value = "Decreased";
                    }
                    kyphosis2.Value = epm.Value;
                    break;
                case "Pronated":
                    pronated4.SetSide(epm.Side);
                    pronated4.SetValue(epm.Value);
                    break;
                // "Left" and "Right" are the foot-ankle buttons of region 4. RegionID is not
                // checked for these names.
                case "Left":
                    footAnkleLeft4.Value = epm.Value;
                    break;
                case "Right":
                    footAnkleRight4.Value = epm.Value;
                    break;
                case "Supinated":
                    supinated4.SetSide(epm.Side);
                    supinated4.SetValue(epm.Value);
                    break;
                case "Bilateral Scales":
                    bilateral4.SetValue(epm.Value);
                    break;
                default:
                    break;
            }
            Loading = false;
        }

        /// <summary>
        /// This re-colours all four WNL buttons. Region numbers 1 to 4 match the WnlButtons indexes
        /// 0 to 3.
        /// </summary>
        private void CheckWnl()
        {
            for ( int region = 1; region <= 4; region++ )
            {
                CheckWnl( region );
            }
        }

        /// <summary>
        /// An Abnormal result also shows the Undetermined colour. Only an all-normal region gets
        /// the Normal colour.
        /// </summary>
        private void CheckWnl( int RegionID )
        {
            if ( ExamineWnl( RegionID ) == WnlType.Normal )
            {
                SetWnl( RegionID, WnlType.Normal );
            }
            else
            {
                SetWnl( RegionID, WnlType.Undetermined );
            }
        }

        /// <summary>
        /// The side is set before the value on each dropdown.
        /// </summary>
        private void SetPostureMeasure(NoneLeftRightDropdown ctrl, string Side, string Value)
        {
            ctrl.SetSide(Side);
            ctrl.SetValue(Value);
        }
        private void SetPostureMeasure2(LeftRightAntPost ctrl, string Side, string Value)
        {
            ctrl.SetSide(Side);
            ctrl.SetValue(Value);
        }

        /// <summary>
        /// Tilt exists only in regions 1 to 3. A RegionID of 4 or more is ignored, as it is in
        /// SetTranslation and SetRotation.
        /// </summary>
        private void SetTilt( int RegionID, string Side, string Value )
        {
            switch ( RegionID )
            {
                case 1:
                    SetPostureMeasure(tilt1, Side, Value);
                    break;
                case 2:
                    SetPostureMeasure(tilt2, Side, Value);
                    break;
                case 3:
                    SetPostureMeasure(tilt3, Side, Value);
                    break;
                default:
                    break;
            }
        }

        private void SetTranslation(int RegionID, string Side, string Value)
        {
            switch (RegionID)
            {
                case 1:
                    SetPostureMeasure(trans1, Side, Value);
                    break;
                case 2:
                    SetPostureMeasure(trans2, Side, Value);
                    break;
                case 3:
                    SetPostureMeasure(trans3, Side, Value);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Region 3 uses rotation3, a LeftRightAntPost control, so it needs SetPostureMeasure2 and
        /// not the NoneLeftRightDropdown overload.
        /// </summary>
        private void SetRotation(int RegionID, string Side, string Value)
        {
            switch (RegionID)
            {
                case 1:
                    SetPostureMeasure(rotation1, Side, Value);
                    break;
                case 2:
                    SetPostureMeasure(rotation2, Side, Value);
                    break;
                case 3:
                    SetPostureMeasure2(rotation3, Side, Value);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Only sides and button values are set here, and no dropdown value is cleared. Region 4
        /// sets only the two foot-ankle buttons and leaves supinated4, pronated4 and bilateral4
        /// unchanged.
        /// </summary>
        private void SetRegionNormal(int RegionID)
        {
            switch (RegionID)
            {
                case 1:
                    tilt1.SetSide("None");
                    trans1.SetSide("None");
                    rotation1.SetSide("None");
                    antHead1.SetSide("Normal");
                    break;
                case 2:
                    tilt2.SetSide("None");
                    trans2.SetSide("None");
                    rotation2.SetSide("None");
                    kyphosis2.Value = "Normal";
                    break;
                case 3:
                    tilt3.SetSide("None");
                    trans3.SetSide("None");
                    rotation3.SetSide("None");
                    lordosis3.Value = "Normal";
                    break;
                case 4:
                    footAnkleLeft4.Value = "Normal";
                    footAnkleRight4.Value = "Normal";
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// This does the reverse of SetRegionNormal with empty strings, which leaves each control
        /// with no selection.
        /// </summary>
        private void ClearRegion(int RegionID)
        {
            switch (RegionID)
            {
                case 1:
                    tilt1.SetSide("");
                    trans1.SetSide("");
                    rotation1.SetSide("");
                    antHead1.SetSide("");
                    break;
                case 2:
                    tilt2.SetSide("");
                    trans2.SetSide("");
                    rotation2.SetSide("");
                    kyphosis2.Value = "";
                    break;
                case 3:
                    tilt3.SetSide("");
                    trans3.SetSide("");
                    rotation3.SetSide("");
                    lordosis3.Value = "";
                    break;
                case 4:
                    footAnkleLeft4.Value = "";
                    footAnkleRight4.Value = "";
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Returns 17 measures in a fixed order, one for each control, whatever their state.
        /// Kyphosis, Lordosis, Left, Right and Bilateral Scales always have an empty side. The
        /// names here are the ones LoadMeasure switches on.
        /// </summary>
        public List<ExamPostureMeasure> GetPostureMeasure()
        {
            return new List<ExamPostureMeasure>
            {
                new ExamPostureMeasure(1, "Tilt", tilt1.GetSide(), tilt1.GetValue())
                , new ExamPostureMeasure(2, "Tilt", tilt2.GetSide(), tilt2.GetValue())
                , new ExamPostureMeasure(3, "Tilt", tilt3.GetSide(), tilt3.GetValue())
                , new ExamPostureMeasure(1, "Translation", trans1.GetSide(), trans1.GetValue())
                , new ExamPostureMeasure(2, "Translation", trans2.GetSide(), trans2.GetValue())
                , new ExamPostureMeasure(3, "Translation", trans3.GetSide(), trans3.GetValue())
                , new ExamPostureMeasure(1, "Rotation", rotation1.GetSide(), rotation1.GetValue())
                , new ExamPostureMeasure(2, "Rotation", rotation2.GetSide(), rotation2.GetValue())
                , new ExamPostureMeasure(3, "Rotation", rotation3.GetSide(), rotation3.GetValue())
                , new ExamPostureMeasure(1, "AntHead", antHead1.GetSide(), antHead1.GetValue())
                , new ExamPostureMeasure(2, "Kyphosis", "", kyphosis2.Value)
                , new ExamPostureMeasure(3, "Lordosis", "", lordosis3.Value)
                , new ExamPostureMeasure(4, "Left", "", footAnkleLeft4.Value)
                , new ExamPostureMeasure(4, "Right", "", footAnkleRight4.Value)
                , new ExamPostureMeasure(4, "Supinated", supinated4.GetSide(), supinated4.GetValue())
                , new ExamPostureMeasure(4, "Pronated", pronated4.GetSide(), pronated4.GetValue())
                , new ExamPostureMeasure(4, "Bilateral Scales", "", bilateral4.GetValue())
            };
        }

        private void SetWnl(int RegionID, WnlType wnl_type)
        {
            // RegionID must be between 1 and 4, or the index is out of range.
            WnlButtons[RegionID - 1].SetBackColorAndUnderline(Methods.WnlColor(wnl_type));
        }

        /// <summary>
        /// i stays -1 until some control in the region reports Normal, and then it becomes 0. Any
        /// abnormal control returns Abnormal at once. So the result is Abnormal if any control is
        /// abnormal, otherwise Normal if at least one control is normal, and otherwise
        /// Undetermined.
        /// </summary>
        private WnlType ExamineWnl( int RegionID )
        {
            int i = -1;
            if ( RegionID == 4 )
            {
                // Region 4 looks only at the two foot-ankle buttons. supinated4, pronated4 and
                // bilateral4 have no effect on it.
                if ( footAnkleLeft4.Value.Abnormal() || footAnkleRight4.Value.Abnormal() )
                {
                    return WnlType.Abnormal;
                }
                else if ( footAnkleLeft4.Value.Normal() && footAnkleRight4.Value.Normal() && ( i == -1 ) )
                {
                    i = 0;
                }
            }
            else
            {
                foreach ( Control c in this.Controls )
                {
                    // Controls are found by their exact names, for example tilt2, trans2 and
                    // rotation2 for region 2.
                    if ( c.Name == "tilt" + RegionID.ToString() || c.Name == "trans" + RegionID.ToString() || c.Name == "rotation" + RegionID.ToString() )
                    {
                        if ( c.GetType().Name == "NoneLeftRightDropdown" )
                        {
                            // A dropdown counts as abnormal if its Wnl_Type is Abnormal or if it
                            // holds any value text. So selecting the side "None" with an empty
                            // value is the only way it can count as normal.
                            if ( ( (NoneLeftRightDropdown) c ).Wnl_Type == WnlType.Abnormal || ( (NoneLeftRightDropdown) c ).GetValue().Length > 0 )
                            {
                                return WnlType.Abnormal;
                            }
                            else if ( ( ( NoneLeftRightDropdown ) c ).Wnl_Type == WnlType.Normal && i == -1 )
                            {
                                i = 0;
                            }
                        }
                        else if ( c.GetType().Name == "LeftRightAntPost" )
                        {
                            if ( ( (LeftRightAntPost) c ).Wnl_Type == WnlType.Abnormal || ( (LeftRightAntPost) c ).GetValue().Length > 0 )
                            {
                                return WnlType.Abnormal;
                            }
                            else if ( ( ( LeftRightAntPost ) c ).Wnl_Type == WnlType.Normal && i == -1 )
                            {
                                i = 0;
                            }
                        }
                    }
                    else if ( c.Name == "side" + RegionID.ToString() )
                    {
                        if ( ( ( RenvatecValue ) c ).Wnl_Type == WnlType.Abnormal ) return WnlType.Abnormal;
                        if ( ( ( RenvatecValue ) c ).Wnl_Type == WnlType.Normal && i == -1 ) i = 0;
                    }
                    else if ( c.Name == "antHead" + RegionID.ToString() )
                    {
                        if ( ( ( RenvatecValue ) c ).Wnl_Type == WnlType.Abnormal ) return WnlType.Abnormal;
                        if ( ( ( RenvatecValue ) c ).Wnl_Type == WnlType.Normal && i == -1 ) i = 0;
                    }
                    else if ( c.Name == "kyphosis" + RegionID.ToString() || c.Name == "lordosis" + RegionID.ToString() )
                    {
                        if ( ( ( NormalButton1Button2 ) c ).Value.Abnormal() ) return WnlType.Abnormal;
                        if ( ( ( NormalButton1Button2 ) c ).Wnl_Type == WnlType.Normal && i == -1 ) i = 0;
                    }
                }
            }
            if ( i == 0 ) return WnlType.Normal;
            return WnlType.Undetermined;
        }

        /// <summary>
        /// Counts abnormal regions in an area: "C" covers regions 1 and 2, and "L" covers regions 3
        /// and 4. The result is -1 when no region in the area is normal or abnormal, and also for
        /// any other area string. For example, region 1 Normal and region 2 Abnormal gives 0 and
        /// then 1. Both regions Abnormal gives 2. Both Normal gives 0.
        /// </summary>
        public int GetAbnormalCount(string area)
        {
            int i = -1;

            switch (area)
            {
                case "C":
                    // ExamineWnl may be called a second time in the else branch, and each call
                    // scans the controls again.
                    if (ExamineWnl(1) == WnlType.Abnormal)
                    {
                        i = i == -1 ? 1 : i + 1;
                    }
                    else if (ExamineWnl(1) == WnlType.Normal && i == -1)
                    {
                        i = 0;
                    }

                    if (ExamineWnl(2) == WnlType.Abnormal)
                    {
                        i = i == -1 ? 1 : i + 1;
                    }
                    else if (ExamineWnl(2) == WnlType.Normal && i == -1)
                    {
                        i = 0;
                    }
                    break;
                case "L":
                    if (ExamineWnl(3) == WnlType.Abnormal)
                    {
                        i = i == -1 ? 1 : i + 1;
                    }
                    else if (ExamineWnl(3) == WnlType.Normal && i == -1)
                    {
                        i = 0;
                    }

                    if (ExamineWnl(4) == WnlType.Abnormal)
                    {
                        i = i == -1 ? 1 : i + 1;
                    }
                    else if (ExamineWnl(4) == WnlType.Normal && i == -1)
                    {
                        i = 0;
                    }
                    break;
                default:
                    break;
            }
            return i;
        }

        private void UpdateMeasurements()
        {
            // The full 17-item list is saved before OnUpdate is raised, so listeners see the
            // stored state.
            Vd.UpdatePostureMeasurements(GetPostureMeasure());
            if (OnUpdate != null)
            {
                OnUpdate(this, EventArgs.Empty);
            }
        }
        /// <summary>
        /// This saves only the current Measures list, which Wnl_Click fills with a single region.
        /// </summary>
        private void UpdatePostureMeasurements()
        {
            Vd.UpdatePostureMeasurements(Measures);
        }

        private void ResetMeasures()
        {
            if (Measures == null)
            {
                Measures = new List<ExamPostureMeasure>();
            }
            else
            {
                Measures.Clear();
            }
        }

        private void StartUpdateMeasurements()
        {
            // The cursor is changed around the save, so the wait cursor shows while Vd is updated.
            this.ShowWaitCursor();
            UpdateMeasurements();
            this.ShowDefaultCursor();
        }

        private void Wnl_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            // The region comes from the last character of the button name, so wnl3 gives 3. The
            // same pattern in the WnlSelected handlers needs every sender's name to end in a
            // digit.
            int RegionID = Convert.ToInt32(((Control)sender).Name.Right(1));
            // The button toggles: if it has the Undetermined colour, the region is set to normal.
            // Any other colour, including Normal, clears the region.
            if (((UltraButton)sender).GetBackColor() == Methods.WnlColor(WnlType.Undetermined))
            {
                ((UltraButton)sender).SetWnlColor(WnlType.Normal);
                SetRegionNormal(RegionID);
            }
            else
            {
                ((UltraButton)sender).SetWnlColor(WnlType.Undetermined);
                ClearRegion(RegionID);
            }
            // Measures is emptied so that only this region's entries are saved. The entries are
            // read back from the controls after they were changed above.
            ResetMeasures();

            switch (RegionID)
            {
                case 1:
                    Measures.Add(new ExamPostureMeasure(1, "Tilt", tilt1.GetSide(), tilt1.GetValue()));
                    Measures.Add(new ExamPostureMeasure(1, "Translation", trans1.GetSide(), trans1.GetValue()));
                    Measures.Add(new ExamPostureMeasure(1, "Rotation", rotation1.GetSide(), rotation1.GetValue()));
                    Measures.Add(new ExamPostureMeasure(1, "AntHead", antHead1.GetSide(), antHead1.GetValue()));
                    break;
                case 2:
                    Measures.Add(new ExamPostureMeasure(2, "Tilt", tilt2.GetSide(), tilt2.GetValue()));
                    Measures.Add(new ExamPostureMeasure(2, "Translation", trans2.GetSide(), trans2.GetValue()));
                    Measures.Add(new ExamPostureMeasure(2, "Rotation", rotation2.GetSide(), rotation2.GetValue()));
                    Measures.Add(new ExamPostureMeasure(2, "Kyphosis", "", kyphosis2.Value));
                    break;
                case 3:
                    Measures.Add(new ExamPostureMeasure(3, "Tilt", tilt3.GetSide(), tilt3.GetValue()));
                    Measures.Add(new ExamPostureMeasure(3, "Translation", trans3.GetSide(), trans3.GetValue()));
                    Measures.Add(new ExamPostureMeasure(3, "Rotation", rotation3.GetSide(), rotation3.GetValue()));
                    Measures.Add(new ExamPostureMeasure(3, "Lordosis", "", lordosis3.Value));
                    break;
                // Region 4 saves only the two foot-ankle values, to match the controls
                // SetRegionNormal and ClearRegion change.
                case 4:
                    Measures.Add(new ExamPostureMeasure(4, "Left", "", footAnkleLeft4.Value));
                    Measures.Add(new ExamPostureMeasure(4, "Right", "", footAnkleRight4.Value));
                    break;
                default:
                    break;
            }

            UpdatePostureMeasurements();
            this.ShowDefaultCursor();
        }

        private void postureMeasureDropdown_WnlSelected(object sender, EventArgs e)
        {
            // All four WnlSelected handlers recompute the colour of only the sender's region,
            // which comes from the digit at the end of its name.
            int RegionID = Convert.ToInt32(((Control) sender).Name.Right(1));
            CheckWnl(RegionID);
        }

        private void postureMeasure2_WnlSelected(object sender, EventArgs e)
        {
            int RegionID = Convert.ToInt32(((Control) sender).Name.Right(1));
            CheckWnl(RegionID);
        }

        private void postureMeasure3_WnlSelected(object sender, EventArgs e)
        {
            int RegionID = Convert.ToInt32(((Control)sender).Name.Right(1));
            CheckWnl(RegionID);
        }

        private void renvatec_WnlSelected(object sender, EventArgs e)
        {
            int RegionID = Convert.ToInt32(((Control)sender).Name.Right(1));
            CheckWnl(RegionID);
        }
        private void postureMeasureDropdown_ValueChanged(object sender, EventArgs e)
        {
            StartUpdateMeasurements();
        }

        private void postureMeasure2_ValueChanged(object sender, EventArgs e)
        {
            StartUpdateMeasurements();
        }

        private void postureMeasure3_ValueChanged(object sender, EventArgs e)
        {
            StartUpdateMeasurements();
        }

        private void renvatec_ValueChanged(object sender, EventArgs e)
        {
            StartUpdateMeasurements();
        }

        private void PostureC_ValueChanged(object sender, EventArgs e)
        {
            // This skips changes made while the combos are filled from the saved shin record
            // during Initialize.
            if (Loading)
            {
                return;
            }
            // Convert.ToString turns a null combo value into an empty string, and UpdateShiValue
            // then ignores it.
            UpdateShiValue(new CodeAndValue("PostureC", Convert.ToString(PostureC.Value)));
        }

        private void PostureL_ValueChanged(object sender, EventArgs e)
        {
            if (Loading)
            {
                return;
            }
            UpdateShiValue(new CodeAndValue("PostureL", Convert.ToString(PostureL.Value)));
        }

        private void UpdateShiValue( CodeAndValue r )
        {
            // Nothing is written when the feature is off or no value is chosen.
            if (!Shi || string.IsNullOrEmpty(r.Value))
            {
                return;
            }
            // Creates or loads the shin record before the first value is written to it.
            if (Vd.ShinID == 0)
            {
                Vd.LoadShin(true);
            }
            // The code is either "PostureC" or "PostureL" and the value must be an integer string.
            // The total is recomputed only when the update reports success.
            if (Vd.UpdateShinValue(r.Code, Convert.ToInt32(r.Value)))
            {
                Vd.UpdateShinTotal();
            }
        }

        /// <summary>
        /// This is the shared handler for every region control subscribed in Initialize. Each
        /// change saves the whole list.
        /// </summary>
        private void Control_ValueChanged(object sender, EventArgs e)
        {
            StartUpdateMeasurements();
        }

		private void PostureC_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
            // Shows only the Description column in the drop-down, while Value stays the bound
            // value, and then sizes the combo to fit.
            UltraGridBand grid = e.Layout.Bands[0];
            grid.HideGridCols();
            grid.ShowGridCols(new string[] { "Description" });
            PostureC.SizeCombo(false);
        }

		private void PostureL_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
            UltraGridBand grid = e.Layout.Bands[0];
            grid.HideGridCols();
            grid.ShowGridCols(new string[] { "Description" });
            PostureL.SizeCombo(false);
        }

        /// <summary>
        /// All four buttons are painted Normal without calling ExamineWnl. LeftRightDropdown and
        /// LeftRightValue controls, which are supinated4, pronated4 and bilateral4, are not
        /// changed. The whole list is then saved and OnUpdate is raised.
        /// </summary>
        private void AllWnlButton_Click(object sender, EventArgs e)
        {
            for ( int w = 0; w <= WnlButtons.Count - 1; w++ )
            {
                WnlButtons[w].SetBackColorAndUnderline(Methods.WnlColor(WnlType.Normal));
            }
            foreach ( Control c in this.Controls )
            {
                if ( c.GetType().Name == "NoneLeftRightDropdown" )
                {
                    (( NoneLeftRightDropdown ) c).SetSide( "None" );
                    (( NoneLeftRightDropdown ) c).SetValue( "" );
                }
                else if ( c.GetType().Name == "LeftRightAntPost" )
                {
                    ((LeftRightAntPost)c).SetSide("None");
                    ((LeftRightAntPost)c).SetValue("");
                }
                else if ( c.GetType().Name == "NormalButton1Button2" )
                {
                    (( NormalButton1Button2 ) c).Value = "Normal";
                }
                else if (c.GetType().Name == "RenvatecValue")
                {
                    (( RenvatecValue ) c).SetSide("Normal");
                }
            }
            StartUpdateMeasurements();
        }

        /// <summary>
        /// Unlike All Normal, this also clears the LeftRightDropdown and LeftRightValue controls.
        /// The SHI combos inside pnlShi are not direct children, so they keep their values.
        /// </summary>
        private void ClearAllButton_Click(object sender, EventArgs e)
        {
            for ( int w = 0; w <= WnlButtons.Count - 1; w++ )
            {
                WnlButtons[w].SetBackColorAndUnderline(Methods.WnlColor(WnlType.Undetermined));
            }
            foreach ( Control c in this.Controls )
            {
                if ( c.GetType().Name == "NoneLeftRightDropdown" )
                {
                    (( NoneLeftRightDropdown ) c).SetSide( "" );
                    (( NoneLeftRightDropdown ) c).SetValue( "" );
                }
                else if ( c.GetType().Name == "LeftRightAntPost" )
                {
                    ((LeftRightAntPost)c).SetSide("");
                    ((LeftRightAntPost)c).SetValue("");
                }
                else if ( c.GetType().Name == "NormalButton1Button2" )
                {
                    (( NormalButton1Button2 ) c).Value = "";
                }
                else if (c.GetType().Name == "RenvatecValue")
                {
                    (( RenvatecValue ) c).SetSide("");
                    (( RenvatecValue ) c).SetValue("");
                }
                else if ( c.GetType().Name == "LeftRightDropdown" )
                {
                    (( LeftRightDropdown ) c).SetSide( "" );
                    (( LeftRightDropdown ) c).SetValue( "" );
                }
                else if ( c.GetType().Name == "LeftRightValue" )
                {
                    (( LeftRightValue ) c).SetValue( "" );
                }
            }
            // The clearing goes through Vd.ClearPosture and not UpdateMeasurements, so OnUpdate is
            // not raised here.
            Vd.ClearPosture();
        }

        private void ReportButton_Click(object sender, EventArgs e)
        {
            // The report is built from the current controls and not from the saved data. An empty
            // result shows a message and no dialog opens.
            string html = SoapHelpers.GetPostureHtml(GetPostureMeasure()).ListToDivs();
            if ( html.Length == 0 )
            {
                Methods.DisplayMsg( "No report text generated" );
                return;
            }

            using ( ControlForm cf = new ControlForm() )
            {
                using ( var hv = new HtmlOnlyView() )
                {
                    // The dialog title comes from ParentForm.Text, so the control must be placed
                    // on a form when this button is clicked.
                    Methods.InitializeForm( cf, hv, this.ParentForm.Text );
                    hv.Initialize(false, false, false, false);
                    hv.LoadHtml(html);
                    cf.ShowDialog();
                }
            }
        }

        private void ImportButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            string title = "Select Previous Test";
            // The list offers the Prev tests, whose Details Initialize has already rewritten as
            // readable text. The ID column is hidden from the search but still gives SelectedID.
            var dt = Methods.ObjListToDt(Prev, "", true);
            string search = "";
            var exclude = new List<string> { "ID" };

            using (var sp = new SearchPresenter(title, dt, search, exclude))
            {
                sp.Start();
                // A SelectedID of 0 or less means nothing was chosen, and the controls stay as
                // they are.
                if (sp.SelectedID > 0)
                {
                    // The chosen visit's measures are saved through Vd first. The controls are
                    // then reloaded from Vd.PostureMeasure, one LoadMeasure call per entry.
                    Vd.UpdatePostureMeasurements(Vd.Db.GetVisitPostureMeasure(sp.SelectedID));
                    foreach (ExamPostureMeasure epm in Vd.PostureMeasure)
                    {
                        LoadMeasure(epm);
                    }
                }
            }

            this.ShowDefaultCursor();
        }
    }
}
