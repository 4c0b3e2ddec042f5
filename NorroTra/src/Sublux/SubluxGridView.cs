/*
 * Shows a grid with one row per entry of the design-time Vert column. Each row has seven sublux
 * test buttons, a technique, listing and link block, a palpation entry and an additional-finding
 * entry. Clicks on these buttons and headers raise events for a host to handle. The host pushes
 * data in through the Load*, Set*, Link and Clear* methods and reads it back through the Get*
 * methods. Sublux states are kept in GridDataList for the getters and also shown as button colours
 * and labels, so every sublux writer updates both. InitRowPalp and InitRowObs redraw palpation and
 * finding cells from InitializeRow and after each load, and the Loading flags keep InitializeRow
 * quiet while a load writes several cells.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using ZendeTor;
using CydeVo;
using CydeVo.Model;
using NorroTra.Model;
using NorroTra.Modules.Common;

namespace NorroTra.Modules.Sublux
{
   public partial class SubluxGridView : UserControl
   {
      #region Events

      /// <summary>
      /// Raised from DataGrid_ClickCellButton for a button in the seven sublux columns. It carries
      /// the row's Vert, that row's live state list from GridDataList and the clicked column key.
      /// </summary>
      public event EventHandler<SubluxEventArgs> OnSubluxButtonClicked;
      /// <summary>
      /// Raised from DataGrid_MouseUp rather than ClickCellButton, because the half of the button
      /// under the pointer decides Clicked.
      /// </summary>
      public event EventHandler<PalpEventArgs> OnPalpButtonClicked;
      public event EventHandler<NoteEventArgs> OnNotesButtonClick;
      public event EventHandler<ObsEventArgs> OnObsButtonClicked;
      public event EventHandler<NoteEventArgs> OnObsNotesButtonClick;
      /// <summary>
      /// OnLink and OnUnlink come from DataGrid_CellChange when the link checkbox is edited; the
      /// Link and Unlink methods below do not invoke them.
      /// </summary>
      public event EventHandler<TextEventArgs> OnLink;
      public event EventHandler<TextEventArgs> OnUnlink;
      public event EventHandler<TextEventArgs> OnListingClicked;
      public event EventHandler<TextEventArgs> OnTechniqueClicked;
      /// <summary>
      /// The four clear events come from PopupMenu_ToolClick after a group header's Clear item is
      /// chosen; only OnClearSublux carries the section name.
      /// </summary>
      public event EventHandler OnClearAdjustment;
      public event EventHandler<TextEventArgs> OnClearSublux;
      public event EventHandler OnClearPalp;
      public event EventHandler OnClearObs;

      #endregion

      #region Private
      /// <summary>
      /// One entry per design-time row, in row order, each holding seven sublux states.
      /// DataGrid_ClickCellButton picks a row's entry by row Index, so this order must match the
      /// grid's.
      /// </summary>
      private List<GridData> GridDataList;
      /// <summary>
      /// Cache of drawn palpation bitmaps keyed by the left/right value pair; every row with the
      /// same pair shares one bitmap.
      /// </summary>
      private List<PalpImage> ImageList;
      private List<ObsImage> ObsImageList;
      /// <summary>
      /// The ad-hoc popup created by ShowPopup; null when ClosePopup has removed it.
      /// </summary>
      private UltraPeekPopup PeekPopup;
      /// <summary>
      /// Header context menu with a single clear item. MouseDown stores the clicked group key in it
      /// as "section", and ToolClick reads it back.
      /// </summary>
      private PopupMenu PopupMenu;
      #endregion

      #region Constructor
      public SubluxGridView()
      {
         // InitializeComponent fills GridDataSource with the design-time rows, so it must run
         // before the loop that mirrors them.
         InitializeComponent();
         GridDataList = new List<GridData>();
         foreach (UltraDataRow row in GridDataSource.Rows)
         {
            // Every design-time row has a Vert value. Each GridData starts with seven None states.
            GridDataList.Add(new GridData(row.GetCellValue("Vert").ToString()));
         }
         ImageList = new List<PalpImage>();
         ObsImageList = new List<ObsImage>();
         PopupMenu = new PopupMenu();
         PopupMenu.Initialize("", Font);
         PopupMenu.AddButton("clear", "Clear", null);
         // The menu is built once here and reused; MouseDown only changes its caption and section
         // value before showing it.
         PopupMenu.ToolClick += PopupMenu_ToolClick;
      }
      #endregion

      #region Private properties
      private bool TechniqueHidden { get; set; }

      #endregion

      #region Private methods
      private Image GetEditImg()
      {
         return Methods.GetEditImg();
      }

      private Image GetNoteImg()
      {
         return Methods.GetNoteImg();
      }

      /// <summary>
      /// The Palp* and Obs* accessors read the hidden columns that hold palpation and finding
      /// values; the visible buttons only display them.
      /// </summary>
      private string PalpD(UltraGridRow dRow)
      {
         return dRow.GString("palp_display");
      }

      private string PalpL(UltraGridRow dRow)
      {
         return dRow.GString("palp_left");
      }

      private string PalpR(UltraGridRow dRow)
      {
         return dRow.GString("palp_right");
      }

      private string PalpN(UltraGridRow dRow)
      {
         return dRow.GString("palp_note");
      }

      private string ObsName(UltraGridRow dRow)
      {
         return dRow.GString("obs_name");
      }

      private string ObsV(UltraGridRow dRow)
      {
         return dRow.GString("obs_value");
      }

      private string ObsL(UltraGridRow dRow)
      {
         return dRow.GString("obs_location");
      }

      private string ObsN(UltraGridRow dRow)
      {
         return dRow.GString("obs_note");
      }
      #endregion

      #region Public methods - Palp
      public void ClearPalps()
      {
         // Each row is cleared under LoadingPalp and then redrawn once. For a named row,
         // InitRowPalp then finds or draws the blank split image for the empty pair.
         foreach (UltraGridRow dRow in DataGrid.Rows)
         {
            LoadingPalp = true;
            dRow.Cells["palp_left"].Value = "";
            dRow.Cells["palp_right"].Value = "";
            dRow.Cells["palp_note"].Value = "";
            dRow.Cells["palp_display"].ButtonAppearance.Image = null;
            dRow.Cells["Note_Display"].ButtonAppearance.Image = null;
            dRow.Cells["Note_Display"].ToolTipText = "";
            LoadingPalp = false;
            InitRowPalp(dRow);
         }
      }

      /// <summary>
      /// Only the names are blanked; values, notes and images stay. A row left without a name gets
      /// its palpation buttons disabled the next time InitRowPalp runs for it.
      /// </summary>
      public void ClearPalpNames()
      {
         foreach (UltraGridRow dRow in DataGrid.Rows)
         {
            dRow.Cells["palp_display"].Value = "";
         }
      }

      /// <summary>
      /// The ordinal is 1-based, unlike LoadObsName's 0-based index. When it is past the row count,
      /// exactly one row is appended with only its first column set, so ordinals must be at most
      /// one past the current count: with 30 rows, ordinal 31 appends a row and writes index 30.
      /// The new row has no Vert, so InitializeRow disables all but its palpation and finding
      /// cells.
      /// </summary>
      public void LoadPalpName(int ordinal, string name)
      {
         if (DataGrid.Rows.Count < ordinal)
         {
            GridDataSource.Rows.Add(new object[] { "" });
         }
         DataGrid.Rows[ordinal - 1].Cells["palp_display"].Value = name;
      }

      /// <summary>
      /// Set while a load or clear writes several palpation cells, so any InitializeRow raised by
      /// those writes returns at once; the caller then runs InitRowPalp a single time.
      /// </summary>
      private bool LoadingPalp { get; set; }

      public void LoadPalp(string name, string left, string right, string notes)
      {
         foreach (UltraGridRow dRow in DataGrid.Rows)
         {
            // Only the first row whose palpation name matches is updated; nothing happens when
            // none matches.
            if (CydeVo.Extensions.IsEqual(PalpD(dRow), name))
            {
               LoadingPalp = true;
               dRow.Cells["palp_left"].Value = left;
               dRow.Cells["palp_right"].Value = right;
               dRow.Cells["palp_note"].Value = notes;
               // Icon rule: a note shows the note image, a value without a note shows the edit
               // image, and no data removes the icon. Example: left set, right and notes empty
               // gives the edit image.
               if ((left + right).Length > 0 || notes.Length > 0)
               {
                  dRow.Cells["Note_Display"].ButtonAppearance.Image = notes.Length > 0 ? GetNoteImg() : GetEditImg();
               }
               else
               {
                  dRow.Cells["Note_Display"].ButtonAppearance.Image = null;
               }
               dRow.Cells["Note_Display"].ToolTipText = notes;
               LoadingPalp = false;
               InitRowPalp(dRow);
               return;
            }
         }
      }

      //Funzione per ottenere la lista di visitPalp
      public List<VisitPalp> GetPalpList()
      {
         List<VisitPalp> list = new List<VisitPalp>();
         foreach (UltraGridRow dRow in DataGrid.Rows)
         {
            // A row is exported only when it has a palpation name and at least one of left, right
            // or note; all four strings are copied as they stand.
            if (PalpD(dRow).Length > 0)
            {
               if (PalpL(dRow).Length > 0 || PalpR(dRow).Length > 0 || PalpN(dRow).Length > 0)
               {
                  VisitPalp p = new VisitPalp
                  {
                     Name = PalpD(dRow),
                     Left = PalpL(dRow),
                     Right = PalpR(dRow),
                     Notes = PalpN(dRow)
                  };
                  list.Add(p);
               }
            }
         }
         return list;
      }
      #endregion

      #region Obs

      /// <summary>
      /// Mirrors ClearPalps for findings. obs_name and the obs_display text are kept.
      /// </summary>
      public void ClearObs()
      {
         foreach (UltraGridRow dRow in DataGrid.Rows)
         {
            LoadingObs = true;
            dRow.Cells["obs_location"].Value = "";
            dRow.Cells["obs_value"].Value = "";
            dRow.Cells["obs_note"].Value = "";
            dRow.Cells["obs_display"].ButtonAppearance.Image = null;
            dRow.Cells["Obs_Note_Display"].ButtonAppearance.Image = null;
            dRow.Cells["Obs_Note_Display"].ToolTipText = "";
            LoadingObs = false;
            InitRowObs(dRow);
         }
      }

      /// <summary>
      /// Blanks the finding names, so InitRowObs disables both finding buttons for those rows when
      /// it next runs.
      /// </summary>
      public void ClearObsNames()
      {
         foreach (UltraGridRow dRow in DataGrid.Rows)
         {
            dRow.Cells["obs_name"].Value = "";
            dRow.Cells["obs_display"].Value = "";
         }
      }

      /// <summary>
      /// The ordinal is 0-based, and an index past the last row is ignored, so no row is ever added
      /// here. The name goes to obs_name, which lookups match on, and to obs_display, the button
      /// text.
      /// </summary>
      public void LoadObsName(int ordinal, string name)
      {
         if (DataGrid.Rows.Count >= ordinal + 1)
         {
            DataGrid.Rows[ordinal].Cells["obs_name"].Value = name;
            DataGrid.Rows[ordinal].Cells["obs_display"].Value = name;
         }
      }

      /// <summary>
      /// Same role as LoadingPalp, for the finding cells.
      /// </summary>
      private bool LoadingObs { get; set; }

      public void LoadObs(string name, string locations, string value, string notes)
      {
         foreach (UltraGridRow dRow in DataGrid.Rows)
         {
            // Matching ignores case here, while LoadObsNotes matches the name exactly.
            if (ObsName(dRow).ToLower() == name.ToLower())
            {
               LoadingObs = true;
               dRow.Cells["obs_location"].Value = locations;
               dRow.Cells["obs_value"].Value = value;
               dRow.Cells["obs_note"].Value = notes;
               // A row named custom, in any case, gets a fixed tooltip and no note icon; its note
               // tooltip is left unchanged.
               if (ObsName(dRow).ToLower() == "custom")
               {
                  dRow.Cells["obs_display"].ToolTipText = "Click to view Additional Findings";
                  dRow.Cells["Obs_Note_Display"].ButtonAppearance.Image = null;
               }
               else
               {
                  // Same icon rule as palpations, with location and value taking the place of left
                  // and right.
                  if ((locations + value).Length > 0 || notes.Length > 0)
                  {
                     dRow.Cells["Obs_Note_Display"].ButtonAppearance.Image = notes.Length > 0 ? GetNoteImg() : GetEditImg();
                  }
                  else
                  {
                     dRow.Cells["Obs_Note_Display"].ButtonAppearance.Image = null;
                  }
                  dRow.Cells["Obs_Note_Display"].ToolTipText = notes;
               }
               LoadingObs = false;
               InitRowObs(dRow);
               return;
            }
         }
      }

      //Funzione per ottenere la lista di examObs
      public List<ExamObsViewModel> GetObsList()
      {
         List<ExamObsViewModel> list = new List<ExamObsViewModel>();
         foreach (UltraGridRow dRow in DataGrid.Rows)
         {
            // && binds tighter than ||, so this reads (name and (value or location)) or note. A
            // row with only a note is exported even without a name.
            if (ObsName(dRow).Length > 0 && (ObsV(dRow).Length > 0 || ObsL(dRow).Length > 0) || ObsN(dRow).Length > 0)
            {
               ExamObsViewModel p = new ExamObsViewModel
               {
                  Name = ObsName(dRow),
                  Locations = ObsL(dRow),
                  Value = ObsV(dRow),
                  Notes = ObsN(dRow)
               };
               list.Add(p);
            }
         }
         return list;
      }
      #endregion

      #region Public methods - Sublux
      public void LoadSublux(string name, string sfLeft, string sfRight, string ptLeft, string ptSpin, string ptRight, string msLeft, string msRight, bool showLabels)
      {
         // The seven strings become states in the fixed column order sfLeft, sfRight, ptLeft,
         // ptSpin, ptRight, msLeft, msRight, the order GridData.State and GetValue also use.
         List<RenvatecState> states = new List<RenvatecState>
            {
               sfLeft.ToRenvatec(),
               sfRight.ToRenvatec(),
               ptLeft.ToRenvatec(),
               ptSpin.ToRenvatec(),
               ptRight.ToRenvatec(),
               msLeft.ToRenvatec(),
               msRight.ToRenvatec()
            };
         LoadSublux(name, states, showLabels);
      }

      /// <summary>
      /// states needs at least seven items. The list itself is stored in the matching GridData, not
      /// a copy, so later SetValue and ClearSublux calls write into the caller's list.
      /// </summary>
      public void LoadSublux(string name, List<RenvatecState> states, bool showLabels)
      {
         // GridDataList and the grid rows are matched separately by name, ignoring case; only the
         // first match in each is changed.
         var found = GridDataList.Where(x => x.Vert.ToLower() == name.ToLower());
         if (found.Any())
         {
            found.First().State = states;
         }
         foreach (UltraGridRow dRow in DataGrid.Rows)
         {
            if (dRow.GVert().ToLower() == name.ToLower())
            {
               for (int index = 1; index <= 7; index++)
               {
                  // The colour always follows the state. The label is written only when showLabels
                  // is set and is blanked otherwise, so the button then shows colour alone.
                  dRow.Cells[Constants.GetSubluxTest(index - 1)].ButtonAppearance.BackColor = states[index - 1].GetRenvatecColor();
                  if (showLabels)
                     dRow.SetGridRowValue(Constants.GetSubluxTest(index - 1), Methods.GetRenvatecLabel(states[index - 1]));
                  else
                     dRow.SetGridRowValue(Constants.GetSubluxTest(index - 1), "");
               }
               return;
            }
         }
      }

      /// <summary>
      /// Sets the checkbox and technique on the first row whose Vert matches, ignoring case, and
      /// leaves listing as is. Unlink clears listing along with the technique.
      /// </summary>
      public void Link(string vert, string tech)
      {
         foreach (UltraGridRow dRow in DataGrid.Rows)
         {
            if (dRow.GVert().ToLower() == vert.ToLower())
            {
               dRow.Cells["link"].Value = true;
               dRow.Cells["tech"].Value = tech;
               return;
            }
         }
      }

      public void Unlink(string vert)
      {
         foreach (UltraGridRow dRow in DataGrid.Rows)
         {
            if (dRow.GVert().ToLower() == vert.ToLower())
            {
               dRow.Cells["link"].Value = false;
               dRow.Cells["tech"].Value = "";
               dRow.Cells["listing"].Value = "";

               return;
            }
         }
      }

      /// <summary>
      /// first and last are 1-based, inclusive positions into the seven states. Every GridData and
      /// every grid row is reset over that range, colour and label included. Example: (3, 5) clears
      /// ptLeft, ptSpin and ptRight, i.e. State[2] to State[4].
      /// </summary>
      private void ClearSublux(int first, int last)
      {
         //Azzero tutti i dati all'interno della griglia globale
         foreach (GridData gridData in GridDataList)
         {
            for (int index = first; index <= last; index++)
            {
               // This may write into a list that was handed to LoadSublux.
               gridData.State[index - 1] = RenvatecState.None;
            }
         }
         foreach (UltraGridRow dRow in DataGrid.Rows)
         {
            for (int index = first; index <= last; index++)
            {
               dRow.Cells[Constants.GetSubluxTest(index - 1)].ButtonAppearance.BackColor = Color.Empty;
               dRow.SetGridRowValue(Constants.GetSubluxTest(index - 1), "");
            }
         }
      }

      public void ClearSublux()
      {
         ClearSublux(1, 7);
      }

      /// <summary>
      /// Maps a group header key to its sublux positions: Fixation 1–2, Pain/Tend 3–5, Spasm 6–7,
      /// matching the designer groups of those columns. The key must match exactly.
      /// </summary>
      public void ClearSublux(string section)
      {
         int first = 0, last = 0;
         switch (section)
         {
            case "Fixation":
               first = 1;
               last = 2;
               break;
            case "Pain/Tend":
               first = 3;
               last = 5;
               break;
            case "Spasm":
               first = 6;
               last = 7;
               break;
            default: break;
         }
         ClearSublux(first, last);
      }
      #endregion

      #region Technique

      /// <summary>
      /// Resets technique, listing and link on every row; OnUnlink is not invoked.
      /// </summary>
      public void ClearTechnique()
      {
         foreach (UltraGridRow dRow in DataGrid.Rows)
         {
            dRow.Cells["tech"].Value = "";
            dRow.Cells["listing"].Value = "";
            dRow.Cells["link"].Value = false;
         }
      }

      /// <summary>
      /// Changes only the technique text; link and listing are left untouched.
      /// </summary>
      public void SetTechnique(string vert, string tech)
      {
         foreach (UltraGridRow dRow in DataGrid.Rows)
         {
            if (dRow.GVert().ToLower() == vert.ToLower())
            {
               dRow.Cells["tech"].Value = tech;
               return;
            }
         }
      }

      //Funzione per ottenere la lista di vertebre che hanno una determinata tecnica
      public List<String> GetTechniqueListings(string tech)
      {
         // Technique matching ignores case. Each hit yields the Vert, plus a space and the listing
         // when one is set: Vert C5 with listing abc gives "C5 abc", and with no listing just
         // "C5".
         List<String> values = new List<String>();
         foreach (UltraGridRow dRow in DataGrid.Rows)
         {
            if(dRow.GString("tech").ToLower() == tech.ToLower())
            {
               var s = dRow.GString("listing");
               values.Add(dRow.GVert() + (s.Length > 0 ? " " + s : ""));
            }
         }
         return values;
      }

      public List<String> GetSpinalFixationList()
      {
         // Reads GridDataList, not the grid. Lists every level whose sfLeft or sfRight state gives
         // a non-empty string, in row order.
         List<String> values = new List<String>();
         foreach (GridData gridData in GridDataList)
         {
            if (gridData.State[0].GetString().Length > 0 || gridData.State[1].GetString().Length > 0)
            {
               values.Add(gridData.Vert);
            }
         }
         return values;
      }

      public void SetListing(string vert, string listing)
      {
         foreach (UltraGridRow dRow in DataGrid.Rows)
         {
            if (dRow.GVert().ToLower() == vert.ToLower())
            {
               dRow.Cells["listing"].Value = listing;
               return;
            }
         }
      }

      /// <summary>
      /// Both getters return an empty string when no row matches, so an unknown Vert reads the same
      /// as an empty value.
      /// </summary>
      public string GetTechnique(string vert)
      {
         foreach (UltraGridRow dRow in DataGrid.Rows)
         {
            if (dRow.GVert().ToLower() == vert.ToLower())
            {
               return dRow.GString("tech");
            }
         }
         return "";
      }

      public string GetListing(string vert)
      {
         foreach (UltraGridRow dRow in DataGrid.Rows)
         {
            if (dRow.GVert().ToLower() == vert.ToLower())
            {
               return dRow.GString("listing");
            }
         }
         return "";
      }
      #endregion

      #region Sublux
      /// <summary>
      /// test is a sublux column key that Constants.GetSubluxTest turns into a state index. Only
      /// the state and the button colour change; the label text stays, unlike LoadSublux.
      /// </summary>
      public void SetValue(string name, string test, RenvatecState value)
      {
         var found = GridDataList.Where(x => x.Vert.ToLower() == name.ToLower());
         if (found.Any())
         {
            found.First().State[Constants.GetSubluxTest(test)] = value;
         }
         foreach (UltraGridRow dRow in DataGrid.Rows)
         {
            if (dRow.GVert().ToLower() == name.ToLower())
            {
               dRow.Cells[test].ButtonAppearance.BackColor = Methods.GetRenvatecColor(value);
               return;
            }
         }
      }
      /// <summary>
      /// Built from GridDataList, so it returns what the last load, SetValue or clear stored; null
      /// when the name is unknown.
      /// </summary>
      public ExamSubluxViewModel GetValue(string name)
      {
         foreach (GridData gridData in GridDataList)
         {
            if (gridData.Vert.ToLower() == name.ToLower())
            {
               return new ExamSubluxViewModel
               {
                  SfLeft = gridData.State[0].GetString(),
                  SfRight = gridData.State[1].GetString(),
                  PtLeft = gridData.State[2].GetString(),
                  PtSpin = gridData.State[3].GetString(),
                  PtRight = gridData.State[4].GetString(),
                  MsLeft = gridData.State[5].GetString(),
                  MsRight = gridData.State[6].GetString()
               };
            }
         }
         return null;
      }

      /// <summary>
      /// One model per GridData in design-time row order. The models carry no vertebra name, so
      /// callers depend on that position.
      /// </summary>
      public List<ExamSubluxViewModel> GetValues()
      {
         List<ExamSubluxViewModel> exsubs = new List<ExamSubluxViewModel>();
         foreach (GridData gridData in GridDataList)
         {
            ExamSubluxViewModel exsub = new ExamSubluxViewModel
            {
               SfLeft = gridData.State[0].GetString(),
               SfRight = gridData.State[1].GetString(),
               PtLeft = gridData.State[2].GetString(),
               PtSpin = gridData.State[3].GetString(),
               PtRight = gridData.State[4].GetString(),
               MsLeft = gridData.State[5].GetString(),
               MsRight = gridData.State[6].GetString()
            };
            exsubs.Add(exsub);
         }
         return exsubs;
      }

      #endregion

      #region Events

      private void DataGrid_CellChange(object sender, CellEventArgs e)
      {
         // Checkbox edits arrive here. The cell text is compared ignoring case: "true" links and
         // anything else unlinks.
         if (e.Cell.Column.Key == "link")
         {
            if (e.Cell.Text.ToLower() == "true")
            {
               OnLink?.Invoke(this, new TextEventArgs(e.Cell.Row.GVert()));
            }
            else
            {
               OnUnlink?.Invoke(this, new TextEventArgs(e.Cell.Row.GVert()));
            }
         }
      }

      private void DataGrid_ClickCellButton(object sender, CellEventArgs e)
      {
         // Listing and technique buttons only report the row's Vert; the values themselves are set
         // later through SetListing and SetTechnique or Link.
         if (e.Cell.Column.Key == "listing")
         {
            OnListingClicked?.Invoke(this, new TextEventArgs(e.Cell.Row.GVert()));
         }
         else if (e.Cell.Column.Key == "tech")
         {
            OnTechniqueClicked?.Invoke(this, new TextEventArgs(e.Cell.Row.GVert()));
         }
         else if (e.Cell.Column.Key == "Note_Display" || e.Cell.Column.Key == "Obs_Note_Display" || e.Cell.Column.Key == "palp_display" || e.Cell.Column.Key == "obs_display")
         {
         }
         else
         {
            // Palpation, finding and note buttons are handled in DataGrid_MouseUp, which needs the
            // pointer position, so every other button here is a sublux test. The live State list
            // is passed, so a handler that edits it changes the stored state.
            OnSubluxButtonClicked?.Invoke(this, new SubluxEventArgs(e.Cell.Row.GVert(), GridDataList[e.Cell.Row.Index].State, e.Cell.Column.Key));
         }
      }

      private void DataGrid_InitializeRow(object sender, InitializeRowEventArgs e)
      {
         // While a load writes cells, nothing is redrawn here; the loader calls InitRowPalp or
         // InitRowObs itself afterwards.
         if (LoadingPalp || LoadingObs)
            return;
         // Rows without a Vert get every cell disabled except keys starting with lower-case palp
         // or obs. Note_Display and Obs_Note_Display are disabled as well, and InitRowPalp and
         // InitRowObs re-enable them when the row has a name.
         if (e.Row.GVert().Length == 0)
         {
            foreach (UltraGridColumn column in e.Row.Band.Columns)
            {
               if (!column.Key.StartsWith("palp") && !column.Key.StartsWith("obs"))
               {
                  e.Row.Cells[column.Key].Activation = Activation.Disabled;
               }
            }
         }
         InitRowPalp(e.Row);
         InitRowObs(e.Row);
      }

      private void InitRowPalp(UltraGridRow dRow)
      {
         // A row with a palpation name gets enabled buttons and a split image. Without a name,
         // both buttons are disabled and any image is left as is.
         if (dRow.GString("palp_display").Length > 0)
         {
            dRow.Cells["palp_display"].Activation = Activation.AllowEdit;
            dRow.Cells["Note_Display"].Activation = Activation.AllowEdit;
            var cell = dRow.Cells["palp_display"];
            // A cached bitmap for the same left/right pair is reused. The key holds no size, so
            // the bitmap keeps the size of the cell that first drew it.
            var img = GetImg(PalpL(dRow), PalpR(dRow));
            if (img != null)
            {
               SetCellImage(cell, img);
            }
            else
            {
               // A new bitmap is drawn at the cell's size with the split line; an empty pair is
               // cached as drawn.
               img = new Bitmap(cell.Width, cell.Height);
               img.DrawSplitLine();
               if (PalpL(dRow).Length == 0 && PalpR(dRow).Length == 0)
               {
                  ImageList.Add(new PalpImage(PalpL(dRow), PalpR(dRow), img));
                  SetCellImage(cell, img);
               }
               else
               {
                  using (Graphics g = Graphics.FromImage(img))
                  {
                     if (PalpL(dRow).Length > 0)
                     {
                        using (SolidBrush brush = new SolidBrush(PalpL(dRow).GetRenvatecColor()))
                        {
                           // The left half fills from x 0 with width w/2−1, and the right half
                           // starts at w/2+1 with the same width. Example: width 125 gives w/2 =
                           // 62, so left fills x 0–60 and right fills x 63–123, leaving 61, 62 and
                           // 124 unpainted.
                           g.FillRectangle(brush, 0, 0, img.Width / 2 - 1, img.Height);
                        }
                     }
                     if (PalpR(dRow).Length > 0)
                     {
                        using (SolidBrush brush = new SolidBrush(PalpR(dRow).GetRenvatecColor()))
                        {
                           g.FillRectangle(brush, (img.Width / 2 + 1), 0, img.Width / 2 - 1, img.Height);
                        }
                     }
                  }
                  // Each new pair is cached after drawing, so the next row with the same values
                  // reuses this bitmap.
                  ImageList.Add(new PalpImage(PalpL(dRow), PalpR(dRow), img));
                  SetCellImage(cell, img);
               }
            }
         }
         else
         {
            dRow.Cells["palp_display"].Activation = Activation.Disabled;
            dRow.Cells["Note_Display"].Activation = Activation.Disabled;
         }
      }

      private void InitRowObs(UltraGridRow dRow)
      {
         // No finding name: both finding buttons are disabled and nothing is drawn.
         if (dRow.GString("obs_name").Length == 0)
         {
            dRow.Cells["obs_display"].Activation = Activation.Disabled;
            dRow.Cells["Obs_Note_Display"].Activation = Activation.Disabled;
         }
         else
         {
            var cell = dRow.Cells["obs_display"];
            // Custom rows: only the display button is usable, and it turns yellow once a value is
            // stored.
            if (dRow.GString("obs_name") == "Custom")
            {
               cell.Activation = Activation.AllowEdit;
               dRow.Cells["Obs_Note_Display"].Activation = Activation.Disabled;
               if (ObsV(dRow).Length > 0)
               {
                  cell.ButtonAppearance.BackColor = Color.Yellow;
               }
               else
               {
                  cell.ButtonAppearance.ResetBackColor();
               }
            }
            else
            {
               string maxRenvatec = "";
               cell.Activation = Activation.AllowEdit;
               dRow.Cells["Obs_Note_Display"].Activation = Activation.AllowEdit;
               // A value that is not an RENVATEC state is shown as the button text and coloured as
               // "present".
               if (!AppEnums.IsRenvatecState(ObsV(dRow)))
               {
                  cell.Value = ObsV(dRow);
                  cell.ToolTipText = ObsName(dRow);
                  maxRenvatec = "present";
               }
               else
               {
                  cell.ToolTipText = "";
                  // An empty value with a location other than "present" means nothing is recorded.
                  // The button text goes back to the finding name, the colour is reset, and the
                  // method ends early.
                  if (ObsV(dRow).Length == 0 && ObsL(dRow) != "present")
                  {
                     if (cell.Value != dRow.Cells["obs_name"].Value)
                        cell.Value = dRow.Cells["obs_name"].Value;
                     cell.ButtonAppearance.ResetBackColor();
                     return;
                  }
               }
               // Colour source in order: "present" from a non-RENVATEC value, then "present" from
               // the location, then Methods.GetMaxRenvatec applied to the value.
               if (maxRenvatec.Length == 0)
               {
                  if (ObsL(dRow) == "present")
                     maxRenvatec = "present";
                  else
                     maxRenvatec = Methods.GetMaxRenvatec(ObsV(dRow));
               }
               cell.ButtonAppearance.BackColor = maxRenvatec.GetRenvatecColor();
            }
         }
      }

      private void SetCellImage(UltraGridCell cell, Image img)
      {
         cell.ButtonAppearance.Image = img;
      }

      private Bitmap GetImg(string left, string right)
      {
         // Exact, case-sensitive match on both strings; the first cached entry wins.
         var found = ImageList.Where(x => x.Left == left && x.Right == right);
         if (found.Any())
         {
            return found.First().Img;
         }
         return null;
      }

      private Bitmap GetObsImg(string value)
      {
         var found = ObsImageList.Where(x => x.Value == value);
         if (found.Any())
         {
            return found.First().Img;
         }
         return null;
      }

      private void DataGrid_MouseDown(object sender, MouseEventArgs e)
      {
         // LastElementEntered is the element under the pointer. A press inside a header, such as
         // on its text, is walked up to the HeaderUIElement. Column headers and groups with an
         // empty key are ignored.
         var element = DataGrid.DisplayLayout.UIElement.LastElementEntered;
         var hUIElement = element as HeaderUIElement ??
                          element.GetAncestor(typeof(HeaderUIElement)) as HeaderUIElement;
         if (hUIElement == null)
            return;
         var hHeader = hUIElement.Header as GroupHeader;
         if (hHeader == null)
            return;
         var group = hHeader.Group;
         if (group.Key.Length == 0)
            return;
         // The caption names the group, e.g. "Clear Spasm", and the key is stored for
         // PopupMenu_ToolClick. This runs for any mouse button.
         PopupMenu.Tools["clear"].SharedProps.Caption = "Clear " + group.Key;
         PopupMenu.SetValue("section",group.Key);
         PopupMenu.ShowMenu(DataGrid);
      }

      private void DataGrid_MouseUp(object sender, MouseEventArgs e)
      {
         // Hit-tests the release point. Text drawn on a button is swapped for the button element
         // so its cell can be found.
         var element = DataGrid.DisplayLayout.UIElement.ElementFromPoint(new Point(e.X, e.Y));
         if (element is DependentTextUIElement && element.Parent is CellButtonUIElement)
            element = element.Parent;
         var buttCell = element as CellButtonUIElement;
         if (buttCell != null)
         {
            var cell = (UltraGridCell)buttCell.Parent.GetContext(typeof(UltraGridCell));
            if (cell.Column.Key == "palp_display")
            {
               // The side comes from the pointer against the cell's middle. With the button drawn
               // at X 400 and a cell width of 125, the threshold is 462, so a release at 470
               // reports Right and one at 450 reports Left.
               var points = new PalpEventArgs
               {
                  Name = cell.Value.ToString(),
                  Left = PalpL(cell.Row).ToRenvatec(),
                  Right = PalpR(cell.Row).ToRenvatec(),
                  Clicked = e.X > (element.DrawingRect.X + (cell.Width/2)) ? Symmetry.Right : Symmetry.Left
               };
               OnPalpButtonClicked?.Invoke(this, points);
            }

            if (cell.Column.Key == "Note_Display")
            {
               // The UI element is passed on so a handler can anchor a popup to it through
               // ShowPopup(view, caption, owner_element).
               OnNotesButtonClick?.Invoke(this, new NoteEventArgs(PalpD(cell.Row), PalpN(cell.Row), element));
            }

            if (cell.Column.Key == "obs_display")
            {
               // Findings are always reported as Bilateral; there is no side split as with
               // palpations.
               OnObsButtonClicked?.Invoke(this, new ObsEventArgs(ObsName(cell.Row), ObsL(cell.Row), ObsV(cell.Row), ObsN(cell.Row), Symmetry.Bilateral));
            }

            if (cell.Column.Key == "Obs_Note_Display")
            {
               OnObsNotesButtonClick?.Invoke(this, new NoteEventArgs(ObsName(cell.Row), ObsN(cell.Row), element));
            }
         }
      }

      private void PopupMenu_ToolClick(object sender, ToolClickEventArgs e)
      {
         // Only the clear item is handled. Adjustment, Palpations and Additional Findings raise
         // their own events, and the three sublux sections share OnClearSublux with the section
         // name. Any other key, such as Link, raises nothing.
         if (e.Tool.Key != "clear")
            return;
         string n = PopupMenu.GetValue("section").ToString();
         switch (n)
         {
            case "Adjustment":
               OnClearAdjustment?.Invoke(this, EventArgs.Empty);
               break;
            case "Fixation":
            case "Pain/Tend":
            case "Spasm":
               OnClearSublux?.Invoke(this, new TextEventArgs(PopupMenu.GetValue("section").ToString()));
               break;
            case "Palpations":
               OnClearPalp?.Invoke(this, EventArgs.Empty);
               break;
            case "Additional Findings":
               OnClearObs?.Invoke(this, EventArgs.Empty);
               break;
         }

      }

      public void ShowPopup(Control view)
      {
         // Any open ad-hoc popup is closed first, so only one is shown through these methods; a
         // new UltraPeekPopup is built on each call.
         ClosePopup();
         PeekPopup = new UltraPeekPopup
         {
            Caption = null,
            Content = view
         };
         PeekPopup.Show();
      }

      public void ShowPopup(Control view, string caption, UIElement owner_element)
      {
         ClosePopup();
         PeekPopup = new UltraPeekPopup
         {
            Caption = caption,
            Content = view
         };
         // Shown overlapping owner_element instead of at the default location.
         PeekPopup.Show(owner_element, Infragistics.Win.Peek.PeekLocation.Overlap);
      }

      public void ClosePopup()
      {
         // Acts only while the popup is displayed; it is then closed, disposed and the field
         // cleared.
         if (PeekPopup != null && PeekPopup.IsDisplayed)
         {
            PeekPopup.Close();
            PeekPopup.Dispose();
            PeekPopup = null;
         }
      }

      public void ShowTechniquePopup(UserControl view)
      {
         // The designer-created popups are reused; each call only swaps the content before
         // showing.
         TechniquePeekPopup.Content = view;
         TechniquePeekPopup.Show();
      }

      public void CloseTechniquePopup()
      {
         TechniquePeekPopup.Close();
      }

      public void ShowGonsteadPopup(UserControl view)
      {
         GonsteadPeekPopup.Content = view;
         GonsteadPeekPopup.Show();
      }

      public void CloseGonsteadPopup()
      {
         GonsteadPeekPopup.Close();
      }

      public void ShowDiversifiedPopup(UserControl view)
      {
         DiversifiedPeekPopup.Content = view;
         DiversifiedPeekPopup.Show();
      }

      public void CloseDiversifiedPopup()
      {
         DiversifiedPeekPopup.Close();
      }
      #endregion

      #region Technique
      /// <summary>
      /// Metodo per nascondere le colonne Listing, Technique e Link
      /// </summary>
      public void HideTechnique()
      {
         var firstBand = DataGrid.DisplayLayout.Bands[0];
         firstBand.Columns["listing"].Hidden = true;
         firstBand.Columns["tech"].Hidden = true;
         firstBand.Columns["link"].Hidden = true;
         TechniqueHidden = true;
      }
      #endregion

      /// <summary>
      /// Exact match on the palpation name. Only the note and its icon change, by the same rule as
      /// LoadPalp; the palpation image is not redrawn here.
      /// </summary>
      public void LoadNotes(string palp_name, string value)
      {
         foreach (UltraGridRow dRow in DataGrid.Rows)
         {
            if (dRow.GString("palp_display") == palp_name)
            {
               dRow.Cells["palp_note"].Value = value;
               if ((PalpL(dRow) + PalpR(dRow)).Length > 0 || value.Length > 0)
               {
                  dRow.Cells["Note_Display"].ButtonAppearance.Image = value.Length > 0 ? GetNoteImg() : GetEditImg();
               }
               else
               {
                  dRow.Cells["Note_Display"].ButtonAppearance.Image = null;
               }
               dRow.Cells["Note_Display"].ToolTipText = value;
               return;
            }
         }
      }

      /// <summary>
      /// Finding counterpart of LoadNotes; the name must match obs_name exactly.
      /// </summary>
      public void LoadObsNotes(string obs_name, string value)
      {
         foreach (UltraGridRow dRow in DataGrid.Rows)
         {
            if (ObsName(dRow) == obs_name)
            {
               dRow.Cells["obs_note"].Value = value;
               if ((ObsV(dRow) + ObsL(dRow)).Length > 0 || value.Length > 0)
               {
                  dRow.Cells["Obs_Note_Display"].ButtonAppearance.Image = value.Length > 0 ? GetNoteImg() : GetEditImg();
               }
               else
               {
                  dRow.Cells["Obs_Note_Display"].ButtonAppearance.Image = null;
               }
               dRow.Cells["Obs_Note_Display"].ToolTipText = value;
               return;
            }
         }
      }

      #region Controls
      /// <summary>
      /// Per-level sublux record: the Vert plus seven states, created as None, in column order from
      /// sfLeft to msRight.
      /// </summary>
      private class GridData
      {
         public GridData(string vert)
         {
            Vert = vert;
            State = new List<RenvatecState>();
            for (int index = 1; index <= 7; index++)
            {
               State.Add(RenvatecState.None);
            }
         }
         public string Vert { get; set; }

         public List<RenvatecState> State { get; set; }
      }

      /// <summary>
      /// Entry of the palpation image cache: the left/right value pair and the bitmap drawn for it.
      /// </summary>
      private class PalpImage
      {
         public PalpImage(string left, string right, Bitmap img)
         {
            Left = left;
            Right = right;
            Img = img;
         }
         public string Left { get; set; }
         public string Right { get; set; }
         public Bitmap Img { get; set; }
      }

      private class ObsImage
      {
         public ObsImage(string value, Bitmap img)
         {
            Value = value;
            Img = img;
         }
         public string Value { get; set; }
         public Bitmap Img { get; set; }
      }

      #endregion
   }
}
