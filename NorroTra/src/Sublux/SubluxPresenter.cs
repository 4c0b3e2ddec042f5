/*
 * Drives an exam grid of subluxation cells, muscle palpations and observations. The constructor
 * subscribes to the view's click and clear events and fills the observation name list. Clicks
 * compute new cell states, write them to the view, and raise events that carry the data to the
 * owner. A vertebra can be linked to an adjustment technique, taken from a user setting keyed by
 * spinal region, and its listing is picked in a popup chosen by that technique. Note editing uses
 * one NotesPresenter at a time, shown through OnDisplayControl, and the LoadData overloads cascade
 * from model lists to view models to the view.
 */
using Infragistics.Win;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using ControlEventArgs = ZendeTor.ControlEventArgs;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using NorroTra.Modules.Notes;
using NorroTra.Modules.Common;
using NorroTra.Model;

namespace NorroTra.Modules.Sublux
{
    public class SubluxPresenter
    {
        private IEhrDataAccess Db;
        private NotesPresenter notes_presenter;
        /// <summary>
        /// Maps codes to the synonyms returned by Db.GetVertebralSynonym and is created on first
        /// use in GetSynonym. Only found synonyms are stored, so a code with no synonym is looked
        /// up in the database on every call.
        /// </summary>
        private List<CodeAndDesc> m_syn;
        private bool disposedValue;

        public SubluxPresenter(IEhrDataAccess data, SubluxGridView view)
        {
            this.Db = data;
            this.View = view;
            View.Disposed += View_Disposed;
            View.OnSubluxButtonClicked += SubluxButtonClicked;
            View.OnPalpButtonClicked += PalpButtonClicked;
            View.OnNotesButtonClick += NotesButtonClicked;
            View.OnObsButtonClicked += ObsButtonClicked;
            View.OnObsNotesButtonClick += ObsNotesButtonClicked;
            View.OnLink += Link;
            View.OnUnlink += Unlink;
            View.OnListingClicked += ListingClicked;
            View.OnTechniqueClicked += TechniqueClicked;
            View.OnClearAdjustment += View_OnClearAdjustment;
            View.OnClearSublux += View_OnClearSublux;
            View.OnClearPalp += View_OnClearPalp;
            View.OnClearObs += View_OnClearObs;
            // Observation slot 0 is reserved for the "Custom" row, which UpdateAdditionalFindings
            // fills. Database names therefore start at 1; for example, three names take slots 1 to
            // 3 and leave ObsIdx at 4.
            PalpIdx = 1;
            View.ClearPalpNames();
            ObsIdx = 0;
            View.ClearObsNames();
            View.LoadObsName(ObsIdx, "Custom");
            ObsIdx++;
            // The explicit cast requires the returned list to enumerate as IdAndDesc; any other
            // element type makes the constructor throw.
            foreach (IdAndDesc ease in (IEnumerable<IdAndDesc>)Db.GetSubluxObsList())
            {
                View.LoadObsName(ObsIdx, ease.Description);
                ++ObsIdx;
            }
            // Click handlers put Severity into an Unknown cell only when Severity.IsNull() is
            // false; otherwise they toggle the cell's state.
            Severity = RenvatecState.None;
        }

        private void View_Disposed(object sender, EventArgs e)
        {
            View.Disposed -= View_Disposed;
            View.OnSubluxButtonClicked -= SubluxButtonClicked;
            Dispose();
        }

        public SubluxGridView View { get; }

        public RenvatecState Severity { get; set; }

        /// <summary>
        /// When true, a click on sfLeft or sfRight copies the new state into the ptX and msX cells
        /// on the same side. LoadData resets this flag from the "SubluxationLinking" user setting.
        /// </summary>
        public bool PalpLinking { get; set; }

        /// <summary>
        /// When true, sf clicks link or unlink the vertebra's technique, and ClearAll also clears
        /// techniques.
        /// </summary>
        public bool AdjustmentLinking { get; set; }

        public bool ShowLabels { get; set; }
        private int PalpIdx { get; set; }
        private int ObsIdx { get; set; }

        public event EventHandler Disposed;
        public event EventHandler<ValueEventArgs> OnTechniqueUpdated;
        public event EventHandler<ListingEventArgs> OnAddTechniqueListing;
        public event EventHandler<ListingEventArgs> OnRemoveTechniqueListing;
        public event EventHandler<SubluxEventArgs> OnUpdateSublux;
        public event EventHandler<PalpEventArgs> OnUpdatePalp;
        public event EventHandler<ValueEventArgs> OnUpdatePalpNotes;
        public event EventHandler<ObsEventArgs> OnObsButtonClicked;
        public event EventHandler<ValueEventArgs> OnUpdateObsNotes;
        public event EventHandler<TextEventArgs> OnSubluxCleared;
        public event EventHandler<PalpListEventArgs> OnPalpCleared;
        public event EventHandler OnObsCleared;
        public event EventHandler OnClearTechniques;
        public event EventHandler<ControlEventArgs> OnDisplayControl;

        /// <summary>
        /// If the user has set no default technique for the vertebra's region, linking does nothing
        /// and no event is raised.
        /// </summary>
        private void Link(object sender, TextEventArgs e)
        {
            string technique = GetDefaultTechnique(e.Value);
            if (technique.Length == 0)
                return;

            View.SetTechnique(e.Value, technique);
            OnAddTechniqueListing?.Invoke(this, new ListingEventArgs(technique, e.Value));
        }

        private void Unlink(object sender, TextEventArgs e)
        {
            // The technique is read before the view is cleared, because the removal event needs
            // the old name. No event is raised if the vertebra had no technique.
            string technique = GetTechnique(e.Value);
            View.SetTechnique(e.Value, "");
            View.SetListing(e.Value, "");
            if (technique.Length <= 0)
                return;
            OnRemoveTechniqueListing?.Invoke(this, new ListingEventArgs(technique, e.Value));
        }

        /// <summary>
        /// Chooses the listing popup from the vertebra's technique. A vertebra with no technique
        /// first takes its default and reports it through TechniqueUpdated. For example, "T4" with
        /// DefAdjTypeT set to "Gonstead" opens GonsteadOtherView, "C1" opens GonsteadC1View, and
        /// any other technique opens DiversifiedView.
        /// </summary>
        private void ListingClicked(object sender, TextEventArgs e)
        {
            string technique = View.GetTechnique(e.Value);
            string listing = View.GetListing(e.Value);
            if (technique.Length == 0)
            {
                technique = GetDefaultTechnique(e.Value);
                if (technique.Length == 0)
                    return;
                View.SetTechnique(e.Value, technique);
                TechniqueUpdated(technique);
            }
            if (technique == "Gonstead")
            {
                if (e.Value == "C1")
                {
                    GonsteadC1View control = new GonsteadC1View(listing)
                    {
                        Code = e.Value
                    };
                    control.OnValueSelected += Listing_ValueSelected;
                    View.ShowPopup(control);
                }
                else
                {
                    GonsteadOtherView control = new GonsteadOtherView(e.Value, listing);
                    control.OnValueSelected += Listing_ValueSelected;
                    View.ShowPopup(control);
                }
            }
            else
            {
                DiversifiedView control = new DiversifiedView(e.Value, listing);
                control.OnValueSelected += Listing_ValueSelected;
                View.ShowPopup(control);
            }
        }

        /// <summary>
        /// The listing text is the code plus a space and the value, e.g. "L5" with "PLI" gives "L5
        /// PLI", while an empty value gives just "L5".
        /// </summary>
        private void Listing_ValueSelected(object sender, ValueEventArgs e)
        {
            View.SetListing(e.Code, e.Value);
            View.ClosePopup();
            string technique = GetTechnique(e.Code);
            OnAddTechniqueListing?.Invoke(this, new ListingEventArgs(technique, e.Code + (e.Value.Length > 0 ? " " + e.Value : "")));
        }

        private void TechniqueClicked(object sender, TextEventArgs e)
        {
            // CurrentValue records the technique held before the choice, so Technique_Selected can
            // raise a removal for it.
            SelectButtonPanel control = new SelectButtonPanel
            {
                Font = View.Font,
                Code = e.Value,
                CurrentValue = GetTechnique(e.Value),
                Size = new System.Drawing.Size(250, 500)
            };
            control.AddItems(Db.ObvetroList);
            control.SelectItem(View.GetTechnique(e.Value));
            control.OnItemSelected += Technique_Selected;
            control.OnItemDeselected += Technique_Deselected;
            View.ShowPopup(control);
        }

        /// <summary>
        /// The sender is the SelectButtonPanel built in TechniqueClicked. After unlinking, the
        /// remaining listings for the deselected technique are reported, joined by AddCommas.
        /// </summary>
        private void Technique_Deselected(object sender, TextEventArgs e)
        {
            string code = ((SelectButtonPanel)sender).Code;
            View.Unlink(code);
            List<string> techniqueListings = View.GetTechniqueListings(e.Value);
            OnTechniqueUpdated?.Invoke(this, new ValueEventArgs(e.Value, techniqueListings.AddCommas()));
        }

        private void Technique_Selected(object sender, TextEventArgs e)
        {
            string currentValue = ((SelectButtonPanel)sender).CurrentValue;
            string code = ((SelectButtonPanel)sender).Code;
            View.Link(code, e.Value);
            // The listing is reset, because a listing written for the previous technique may not
            // fit the new one.
            View.SetListing(code, "");
            View.ClosePopup();
            // An old technique's listing is removed before the new one is added, so the owner
            // never holds both for one vertebra.
            if (currentValue.Length > 0)
                OnRemoveTechniqueListing?.Invoke(this, new ListingEventArgs(currentValue, code));
            OnAddTechniqueListing?.Invoke(this, new ListingEventArgs(e.Value, code));
        }

        private void TechniqueUpdated(string value)
        {
            // An empty technique name is ignored, so nothing is reported for unlinked vertebrae.
            if (value.Length == 0) return;
            List<string> techniqueListings = View.GetTechniqueListings(value);
            OnTechniqueUpdated?.Invoke(this, new ValueEventArgs(value, techniqueListings.AddCommas()));
        }

        private void SubluxButtonClicked(object sender, SubluxEventArgs e)
        {
            RenvatecState stateToSet = RenvatecState.Unknown;
            // An Unknown cell takes the preset Severity when one is set; any other cell toggles.
            // For example, with Severity set, the first click on a blank cell gives that severity
            // and the next click toggles from it.
            if (e.States[Constants.GetSubluxTest(e.Clicked)] == RenvatecState.Unknown && !Severity.IsNull())
                stateToSet = Severity;
            else
                stateToSet = e.States[Constants.GetSubluxTest(e.Clicked)].ToggleRenvatecState(true);
            e.States[Constants.GetSubluxTest(e.Clicked)] = stateToSet;
            // With palpation linking on, an sf side also drives the pt and ms cells on that side,
            // so one click on sfLeft sets three cells.
            if (PalpLinking)
            {
                switch (e.Clicked)
                {
                    case "sfLeft":
                        e.States[Constants.GetSubluxTest("ptLeft")] = stateToSet;
                        e.States[Constants.GetSubluxTest("msLeft")] = stateToSet;
                        break;
                    case "sfRight":
                        e.States[Constants.GetSubluxTest("ptRight")] = stateToSet;
                        e.States[Constants.GetSubluxTest("msRight")] = stateToSet;
                        break;
                }
            }
            List<string> stringList = new List<string>();
            // States whose string is "Normal" are sent as empty strings, so the view model holds
            // blanks for normal cells.
            foreach (RenvatecState state in e.States)
                stringList.Add(state.GetString(false) == "Normal" ? "" : state.GetString(false));
            View.LoadSublux(e.Name, e.States, ShowLabels);
            OnUpdateSublux?.Invoke(this, new SubluxEventArgs(new ExamSubluxViewModel(e.Name, stringList)));
            // Technique linking reacts only to the sfLeft and sfRight cells; clicks on any other
            // cell stop here.
            if (!AdjustmentLinking)
                return;
            if (e.Clicked == "sfLeft" || e.Clicked == "sfRight")
            {
                // Unlinks only when both sf sides are now Unknown. For example, clearing sfLeft
                // while sfRight still holds a state goes to the else branch and keeps the vertebra
                // linked.
                if (stateToSet == RenvatecState.Unknown && e.States[Constants.GetSubluxTest(e.Clicked == "sfLeft" ? "sfRight" : "sfLeft")] == RenvatecState.Unknown)
                {
                    string technique = GetTechnique(e.Name);
                    View.Unlink(e.Name);
                    if (technique.Length <= 0) return;
                    OnRemoveTechniqueListing?.Invoke(this, new ListingEventArgs(technique, e.Name));
                }
                else
                {
                    // Keeps the vertebra's current technique, falling back to its default. The add
                    // event's text appends the current listing after a space when one exists.
                    string technique = GetTechnique(e.Name);
                    if (technique.Length == 0)
                        technique = GetDefaultTechnique(e.Name);
                    if (technique.Length == 0)
                        return;
                    View.Link(e.Name, technique);
                    string listing = View.GetListing(e.Name);
                    OnAddTechniqueListing?.Invoke((object)this, new ListingEventArgs(technique, e.Name + (listing.Length > 0 ? " " : "") + listing));
                }
            }
        }

        private void PalpButtonClicked(object sender, PalpEventArgs e)
        {
            // Fresh args with empty notes are built, and only the clicked side changes. The view
            // still receives e.Notes, but OnUpdatePalp listeners get an empty notes value.
            PalpEventArgs args = new PalpEventArgs(e.Name, e.Left, e.Right, "", e.Clicked);
            if (e.Clicked == Symmetry.Left)
                args.Left = !Severity.IsNull() && args.Left == RenvatecState.Unknown ? Severity : args.Left.ToggleRenvatecState(true);
            else if (e.Clicked == Symmetry.Right)
                args.Right = !Severity.IsNull() && args.Right == RenvatecState.Unknown ? Severity : args.Right.ToggleRenvatecState(true);
            View.LoadPalp(e.Name, args.Left.GetString(false), args.Right.GetString(false), e.Notes);
            OnUpdatePalp?.Invoke(this, args);
        }

        private void ObsButtonClicked(object sender, ObsEventArgs e)
        {
            // Listeners see the click before the view is redrawn with the event's values.
            OnObsButtonClicked?.Invoke(this, e);
            View.LoadObs(e.Name, e.Locations, e.Value, e.Notes);
        }

        private void NotesButtonClicked(object sender, NoteEventArgs e) => LoadNotes(e.Region, e.Note, e.OwnerElement);

        private void ObsNotesButtonClicked(object sender, NoteEventArgs e) => LoadObsNotes(e.Region, e.Note, e.OwnerElement);

        public void LoadData(List<ExamSublux> sublux_list, List<VisitPalp> palp_list, List<ExamObs> obs_list, string additionalFindings)
        {
            // The model rows become view models, and palpation names are numbered from 1 in list
            // order, matching the palpation index that starts at 1 in the constructor.
            List<ExamSubluxViewModel> subluxViewModelList = sublux_list.Cast<ExamSublux>().Select<ExamSublux, ExamSubluxViewModel>(r => new ExamSubluxViewModel((object)r)).ToList<ExamSubluxViewModel>();
            List<ExamObsViewModel> obsViewModelList = obs_list.Cast<ExamObs>().Select<ExamObs, ExamObsViewModel>(r => new ExamObsViewModel((object)r)).ToList<ExamObsViewModel>();
            int palpNum = 1;
            foreach (VisitPalp palp in palp_list)
            {
                View.LoadPalpName(palpNum, palp.Name);
                ++palpNum;
            }
            LoadData(subluxViewModelList, palp_list, obsViewModelList, additionalFindings);
        }

        public void LoadData(
          List<ExamSubluxViewModel> sublux_list,
          List<VisitPalp> palp_list,
          List<ExamObsViewModel> obs_list,
          string additionalFindings)
        {
            // The linking flag is refreshed from the user setting on every full load and defaults
            // to false.
            PalpLinking = Db.CheckUserSetting("SubluxationLinking", false);
            LoadData(sublux_list);
            LoadData(palp_list);
            LoadData(obs_list, additionalFindings);
        }

        public void LoadData(List<ExamSubluxViewModel> sublux_list)
        {
            foreach (ExamSubluxViewModel subluxViewModel in sublux_list)
                View.LoadSublux(subluxViewModel.Name, subluxViewModel.SfLeft, subluxViewModel.SfRight, subluxViewModel.PtLeft, subluxViewModel.PtSpin, subluxViewModel.PtRight, subluxViewModel.MsLeft, subluxViewModel.MsRight, ShowLabels);
        }

        public void LoadData(List<VisitPalp> palp_list)
        {
            // Palpations are cleared before reloading, and Invalidate repaints the view once after
            // all rows are loaded.
            View.ClearPalps();
            foreach (VisitPalp palp in palp_list)
                View.LoadPalp(palp.Name, palp.Left, palp.Right, palp.Notes);
            View.Invalidate();
        }

        public void LoadData(List<ExamObsViewModel> obs_list, string additionalFindings)
        {
            View.ClearObs();
            // The "Custom" row is refilled right after ClearObs, so additional findings stay
            // visible after a reload.
            UpdateAdditionalFindings(additionalFindings);
            foreach (ExamObsViewModel examObsViewModel in obs_list)
            {
                // Unnamed rows are skipped. A row with an empty ModType has its Locations
                // overwritten with "present" on the caller's own view model object before display.
                if (examObsViewModel.Name.Length > 0)
                {
                    if (examObsViewModel.ModType == "")
                        examObsViewModel.Locations = "present";
                    View.LoadObs(examObsViewModel.Name, examObsViewModel.Locations, examObsViewModel.Value, examObsViewModel.Notes);
                }
            }
            View.Invalidate();
        }

        public void UpdateAdditionalFindings(string value) => View.LoadObs("Custom", "", value, "");

        /// <summary>
        /// Only one notes editor exists at a time: any previous one is disposed first, and its
        /// Disposed handler nulls the field before the new one is assigned. The editor reaches the
        /// screen only through OnDisplayControl.
        /// </summary>
        private void LoadNotes(string region, string note, UIElement owner_element)
        {
            if (notes_presenter != null)
                notes_presenter.Dispose();
            notes_presenter = new NotesPresenter(new NotesView()
            {
                Font = View.Font
            }, new MicroNotesParm("Muscle Palpations", region, region + " Palpation"));
            notes_presenter.Disposed += Notes_Disposed;
            notes_presenter.OnSave += Notes_Saved;
            notes_presenter.LoadData("", note, region, "Muscle Palpations", false, 0);
            OnDisplayControl?.Invoke(this, new ControlEventArgs(notes_presenter.View, "Notes: " + region + " Palpation"));
        }

        private void LoadObsNotes(string region, string note, UIElement owner_element)
        {
            if (notes_presenter != null)
                notes_presenter.Dispose();
            notes_presenter = new NotesPresenter(new NotesView()
            {
                Font = View.Font
            }, new MicroNotesParm("Observations", region, region + " Observation"));
            notes_presenter.Disposed += Notes_Disposed;
            notes_presenter.OnSave += Notes_Saved;
            // "Observations" here is the NoteType value that Notes_Saved checks to send saved
            // notes to the observation events rather than the palpation events.
            notes_presenter.LoadData("", note, region, "Observations", false, 0);
            OnDisplayControl?.Invoke(this, new ControlEventArgs(notes_presenter.View, "Notes: " + region + " Observation"));
        }

        private void Notes_CloseControl(object sender, ControlEventArgs e)
        {
            View.ClosePopup();
            // Replaces whatever popup is open with the current notes editor, anchored to the
            // event's owner element.
            View.ShowPopup(notes_presenter.View, "", e.OwnerElement);
        }

        private void Notes_ShowControl(object sender, ControlEventArgs e)
        {
            View.ClosePopup();
            View.ShowPopup(e.Control, e.Title, e.OwnerElement);
        }

        /// <summary>
        /// Clearing the field keeps LoadNotes and Dispose from disposing an editor that has already
        /// been disposed.
        /// </summary>
        private void Notes_Disposed(object sender, EventArgs e) => notes_presenter = null;

        private void Notes_Saved(object sender, ValueEventArgs e)
        {
            // Any note type other than "Observations" is treated as a palpation note.
            if (((NotesPresenter)sender).NoteType == "Observations")
            {
                OnUpdateObsNotes?.Invoke(this, e);
                View.LoadObsNotes(e.Code, e.Value);
            }
            else
            {
                OnUpdatePalpNotes?.Invoke(this, e);
                View.LoadNotes(e.Code, e.Value);
            }
            View.ClosePopup();
        }

        public void ClearAll()
        {
            View.ClearSublux();
            // "ALL" is passed as the code so listeners clear every subluxation row, matching the
            // ClearSublux call with no code.
            OnSubluxCleared?.Invoke(this, new TextEventArgs("ALL"));
            PalpListEventArgs e = new PalpListEventArgs();
            OnPalpCleared?.Invoke(this, e);
            // Whatever PalpList holds after the event returns is reloaded, so subscribers can
            // supply the replacement palpation rows; an untouched list reloads the args' default.
            LoadData(e.PalpList);
            if (!AdjustmentLinking) return;
            View.ClearTechnique();
            OnClearTechniques?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// The setting is written to Constants.TheUser, not through Db, so it is not mirrored into
        /// any state this presenter holds.
        /// </summary>
        public void UserSettingChanged(CodeAndValue setting) => Constants.TheUser.UpdateUserSetting(setting.Code, setting.Value);

        private string GetTechnique(string vert) => View.GetTechnique(vert);

        /// <summary>
        /// Builds a user-setting key from "DefAdjType" plus a region letter. "Occiput" uses C and
        /// the five pelvic names use L, so they share settings with codes starting with those
        /// letters; "T6" reads DefAdjTypeT. Callers pass a non-empty code, because Substring(0, 1)
        /// needs one character. An unset key yields "".
        /// </summary>
        private string GetDefaultTechnique(string vert)
        {
            string key = "DefAdjType";
            string[] source = new string[5] { "Sacrum", "Sacroiliac", "Ilium", "Coccyx", "Pubis" };
            if (vert == "Occiput")
                key += "C";
            else if (source.Contains<string>(vert))
                key += "L";
            else
                key += vert.Substring(0, 1);
            return Db.GetUserSetting(key, "");
        }

        public void SetTechnique(string vert, string value) => View.Link(vert, value);

        public List<string> GetSpinalFixationList() => View.GetSpinalFixationList();

        private string GetSynonym(string vert)
        {
            // A code with a vertebra ID above zero is already canonical and is returned as is.
            // Otherwise the cache and then the database are tried, and an empty synonym returns
            // the code unchanged.
            if (Db.GetVertebraeID(vert) > 0)
                return vert;
            if (m_syn == null)
                m_syn = new List<CodeAndDesc>();
            IEnumerable<CodeAndDesc> source = m_syn.Where<CodeAndDesc>(x => x.Code == vert);
            if (source.Any<CodeAndDesc>())
                return source.First<CodeAndDesc>().Description;
            string vertebralSynonym = Db.GetVertebralSynonym(vert);
            if (vertebralSynonym.Length == 0)
                return vert;
            m_syn.Add(new CodeAndDesc(vert, vertebralSynonym));
            return vertebralSynonym;
        }

        /// <summary>
        /// Writes only the listing; the technique found here decides the listing's format and is
        /// not linked. A side beginning with "P" implies Gonstead when no technique is set. Under
        /// Gonstead, sides beginning with "L" or "R" become "PLI" or "PRI", so "L5" with "Left" and
        /// a Gonstead default is stored as "PLI", while "Right" under Diversified is stored as
        /// given.
        /// </summary>
        public void SetListing(string vert, string side)
        {
            if (vert.Length == 0)
                return;
            vert = GetSynonym(vert);
            string technique = GetTechnique(vert);
            if (technique.Length == 0 && side.Length > 0 && side.StartsWith("P"))
                technique = "Gonstead";
            if (technique.Length == 0)
                technique = GetDefaultTechnique(vert);
            if (side.Length > 0 && technique == "Gonstead")
            {
                if (side.StartsWith("L"))
                    side = "PLI";
                else if (side.StartsWith("R"))
                    side = "PRI";
            }
            View.SetListing(vert, side);
        }

        private void View_OnClearAdjustment(object sender, EventArgs e)
        {
            View.ClearTechnique();
            OnClearTechniques?.Invoke(this, EventArgs.Empty);
        }

        private void View_OnClearObs(object sender, EventArgs e)
        {
            View.ClearObs();
            OnObsCleared?.Invoke(this, EventArgs.Empty);
        }

        private void View_OnClearPalp(object sender, EventArgs e)
        {
            // The same pattern as ClearAll: subscribers may fill PalpList, and that list becomes
            // the new palpation rows.
            PalpListEventArgs e1 = new PalpListEventArgs();
            OnPalpCleared?.Invoke(this, e1);
            LoadData(e1.PalpList);
        }

        private void View_OnClearSublux(object sender, TextEventArgs e)
        {
            // e.Value names the row to clear and is passed to listeners unchanged.
            View.ClearSublux(e.Value);
            OnSubluxCleared?.Invoke(this, e);
        }

        protected virtual void Dispose(bool disposing)
        {
            // The guard lets the notes editor be disposed only once, but Disposed is raised on
            // every call because the raise sits outside the guard.
            if (!disposedValue)
            {
                if (disposing && notes_presenter != null)
                    notes_presenter.Dispose();
                disposedValue = true;
            }
            EventHandler disposed = Disposed;
            if (disposed == null)
                return;
            disposed(this, EventArgs.Empty);
        }

        public void Dispose() => Dispose(true);
    }
}
