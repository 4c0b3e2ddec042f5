/*
 * Keeps one patient case's home exercise prescription in memory and in step with the database
 * through ExerciseBp. The prescription is a header record plus ordered detail rows. LoadData
 * fetches an existing prescription, or builds an unsaved one with ID 0. LoadView then wires the
 * view's events, so edits to notes, date, active flag, ordinals and detail fields change both the
 * in-memory objects and their rows. The header row is inserted on the first note or date edit, or
 * by CheckId when exercises are added; adding, deleting or clearing exercises raises
 * OnExerciseAddedDeleted and reloads the view.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using NorroTra.Model;
using NorroTra.Modules.Notes;

namespace NorroTra.Modules.Therapy
{
  public class HomeExercisePresenter
  {
    public HomeExercisePresenter(IUserData data)
    {
      Data = data;
    }

    public IUserData Data { get; }
    /// <summary>
    /// Read from the shared Constants on each access, so ExerciseWeights follows whatever user and
    /// location are current at that moment.
    /// </summary>
    private IUserInfo TheUser => Constants.TheUser;

    private HomeExerciseView View { get; set; }
    private TherapyImagePresenter imagePresenter { get; set; }
    private TherapyImageView imageView { get; set; }
    /// <summary>
    /// Image cache for every exercise looked up so far, created on first use by
    /// GetExerciseImageList and grown as other exercises are requested.
    /// </summary>
    private List<ExerciseImage> ExerciseImageList { get; set; }

    /// <summary>
    /// An ID of 0 means the header row has not been inserted yet; the notes and date handlers test
    /// this to choose between insert and update.
    /// </summary>
    public int ID => HomeExercise != null ? HomeExercise.ID : 0;
    public int PatientID { get; set; }
    public int PatientCaseID { get; set; }

    public List<IdAndValue> ExerciseWeights => TheUser.Location.GetExerciseWeights();

    public HomeExercise HomeExercise { get; private set; }
    public List<HomeExerciseDetail> HomeExerciseDetails { get; private set; }

    public string PatientName
    {
      get
      {
        // The patient is fetched from Data on every read, and an empty name is returned when no
        // patient is found.
        Patient patient = Data.GetPatient((this.PatientID));
        return patient != null ? patient.NiceName() : "";
      }
    }

    public event System.EventHandler OnExerciseAddedDeleted;

    /// <summary>
    /// A homeExerciseId of 0 means "find this case's prescription". If that lookup also gives 0 or
    /// less, a header dated today is built in memory only, and nothing is written until an edit or
    /// add.
    /// </summary>
    public void LoadData(int patientId, int patientCaseId, int homeExerciseId)
    {
      PatientID = patientId;
      PatientCaseID = patientCaseId;

      if (homeExerciseId == 0)
      {
        using (ExerciseBp bp = new ExerciseBp(Data.ConnectionString))
        {
          homeExerciseId = bp.GetHomeExerciseID(PatientCaseID);
        }
      }

      if (homeExerciseId > 0)
      {
        using (ExerciseBp bp = new ExerciseBp(Data.ConnectionString))
        {
          HomeExercise = bp.GetHomeExercise(homeExerciseId);
          HomeExerciseDetails = bp.GetHomeExerciseDetails(homeExerciseId);
        }
      }
      else
      {
        HomeExercise = new HomeExercise()
        {
          PatientCaseID = PatientCaseID
        , RxDate = System.DateTime.Now.Date
        , Active = true
        , Notes = ""
        };
        HomeExerciseDetails = new List<HomeExerciseDetail>();
      }

      // Before LoadView has been called there is no view, so this only refreshes an attached view.
      LoadViewData();
    }
    private void LoadViewData()
    {
      if (View == null) return;

      View.LoadData();
    }

    public void LoadView(HomeExerciseView view)
    {
      View = view;

      View.OnDeleteExercise += View_OnDeleteExercise;
      View.OnUpdateExercise += View_OnUpdateExercise;
      View.OnClearAll += View_OnClearAll;
      View.OnExerciseOrdinalChanged += View_OnExerciseOrdinalChanged;
      View.OnUpdateNotes += View_OnUpdateNotes;
      View.OnUpdateRxDate += View_OnUpdateRxDate;
      View.OnUpdateActive += View_OnUpdateActive;
      View.OnDisplayExerciseImage += View_OnDisplayExerciseImage;

      // Handlers are attached before Initialize(this) and LoadData, so the view can read this
      // presenter's state while it loads.
      View.Initialize(this);

      View.LoadData();
    }

    /// <summary>
    /// Needs HomeExerciseDetails, so LoadData must run first. Image ordinal 1 fills the start
    /// fields and ordinal 2 the movement fields; for example, an exercise with only an ordinal 1
    /// image gets empty Movement and MovementUrl.
    /// </summary>
    public List<ExerciseWithImage> GetAtHomeData()
    {
      List<ExerciseWithImage> results = new List<ExerciseWithImage>();

      foreach (HomeExerciseDetail d in HomeExerciseDetails.OrderBy(x => x.Ordinal))
      {
        // The second lookup below is served from ExerciseImageList when this one found images; an
        // exercise with no images is queried twice.
        var startImages = GetExerciseImageList(d.ExerciseID).Where(x => x.Ordinal == 1);
        var movementImages = GetExerciseImageList(d.ExerciseID).Where(x => x.Ordinal == 2);

        ExerciseWithImage exImage = new ExerciseWithImage()
        {
          Ordinal = d.Ordinal
        , Description = d.Description
        , Side = d.Side
        , Sets = d.Sets
        , MinSet = d.MinSet
        , Notes = d.Notes
        , Reps = d.Reps
        , Weight = d.Weight
        , Rest = d.Rest
        , Start = startImages.Any() ? startImages.First().Instructions : ""
        , StartUrl = startImages.Any() ? startImages.First().Url : ""
        , Movement = movementImages.Any() ? movementImages.First().Instructions : ""
        , MovementUrl = movementImages.Any() ? movementImages.First().Url : ""
        };

        results.Add(exImage);
      }


      return results;
    }


    #region Event handlers

    private void View_OnUpdateActive(object sender, BoolEventArgs e)
    {
      // Memory is updated first, then the header row is updated by its current ID.
      this.HomeExercise.Active = e.Value;

      using (ExerciseBp bp = new ExerciseBp(Data.ConnectionString))
      {
        bp.UpdateHomeExerciseActive(this.ID, e.Value);
      }
    }

    private void View_OnDisplayExerciseImage(object sender, IdEventArgs e)
    {
      DisplayExerciseImage(e.ID);
    }

    private void View_OnUpdateRxDate(object sender, DateEventArgs e)
    {
      HomeExercise.RxDate = ((System.DateTime)e.Value);
      // Go to db here
      using (ExerciseBp bp = new ExerciseBp(Data.ConnectionString))
      {
        // The first date edit on an unsaved prescription inserts the header with empty notes and
        // stores the returned ID, so later edits become updates.
        if (ID == 0)
        {
          HomeExercise.ID = bp.InsertHomeExercise(PatientCaseID, ((System.DateTime)e.Value), "");
        }
        else
        {
          bp.UpdateHomeExerciseRxDate(ID, ((System.DateTime)e.Value));
        }
      }
    }
    private void View_OnUpdateNotes(object sender, TextEventArgs e)
    {
      HomeExercise.Notes = e.Value;
      // Go to db here 
      using (ExerciseBp bp = new ExerciseBp(Data.ConnectionString))
      {
        if (this.ID == 0)
        {
          // Only the notes changed here, so the insert takes the date currently shown in the view.
          HomeExercise.ID = bp.InsertHomeExercise(PatientCaseID, View.GetRxDate(), e.Value);
        }
        else
        {
          bp.UpdateHomeExerciseNotes(this.ID, e.Value);
        }
      }
    }

    private void View_OnExerciseOrdinalChanged(object sender, ExerciseOrdinalEventArgs e)
    {
      using (ExerciseBp bp = new ExerciseBp(Data.ConnectionString))
      {
        // e.Values pairs detail IDs with new ordinals. The database is updated first, then the
        // matching in-memory rows; details not listed keep their ordinal.
        bp.UpdateHomeExerciseDetailOrdinals(e.Values);
      }

      foreach (HomeExerciseDetail d in this.HomeExerciseDetails)
      {
        var r = e.Values.Where(x => x.ID == d.ID);
        if (r.Any())
        {
          d.Ordinal = r.First().Value;
        }
      }
    }

    private void View_OnUpdateExercise(object sender, DataValueEventArgs e)
    {
      // Reflection sets the property whose name equals e.Field on the detail with ID e.ID. If no
      // detail or property matches, memory is left as is but the database update below is still
      // sent. SetValue throws if e.Value does not fit the property's type.
      foreach (HomeExerciseDetail d in HomeExerciseDetails)
      {
        if (d.ID == e.ID)
        {
          System.Type mytype = d.GetType();

          PropertyInfo[] properties = mytype.GetProperties();
          foreach (PropertyInfo p in properties)
          {
            if (p.Name == e.Field)
            {
              p.SetValue(d, e.Value);
              break;
            }
          }
          break;
        }
      }

      using (ExerciseBp bp = new ExerciseBp(Data.ConnectionString))
      {
        bp.UpdateHomeExerciseDetailField(e.ID, e.Field, e.Value);
      }
    }

    private void View_OnDeleteExercise(object sender, IntEventArgs e)
    {
      DeleteExercise(e.Value);
    }

    private void View_OnClearAll(object sender, System.EventArgs e)
    {
      this.ClearAll();
    }



    #endregion Event handlers
    /// <summary>
    /// Shows the notes editor modally, sized with a margin around the view. The edited text is
    /// returned only when the notes presenter reports it saved; otherwise the original note comes
    /// back.
    /// </summary>
    public string EditNote(string note, int max_length, string type, string region, string title, string prompt)
    {
      using (NotesView view = new NotesView())
      using (NotesPresenter presenter = new NotesPresenter(view, new MicroNotesParm(type, region, title)))
      {
        presenter.LoadData(prompt, note, false, max_length);
        using (ControlForm form = new ControlForm())
        {
          form.Width = (view.Width + 20);
          form.Height = (view.Height + 50);

          form.AddControl(view, "", true);
          form.ShowDialog();

          return presenter.NoteSaved ? view.Value : note;
        }
      }
    }
    public void DeleteExercise(int ID)
    {
      // Go to db here
      using (ExerciseBp bp = new ExerciseBp(this.Data.ConnectionString))
      {
        bp.DeleteHomeExerciseDetail(ID);
      }

      // Only the first in-memory detail with this ID is removed.
      foreach (var item in HomeExerciseDetails)
      {
        if (item.ID == ID)
        {
          HomeExerciseDetails.Remove(item);
          // Leaving the loop right after Remove is required, since List enumeration throws once
          // the list has changed.
          break;
        }
      }
      this.OnExerciseAddedDeleted?.Invoke(this, System.EventArgs.Empty);
      LoadViewData();
    }

    private void ClearAll()
    {
      // Go to db here
      using (ExerciseBp bp = new ExerciseBp(this.Data.ConnectionString))
      {
        // Detail rows are cleared by the header ID, and the in-memory list is then emptied to
        // match.
        bp.ClearHomeExercises(ID);
      }

      HomeExerciseDetails.Clear();

      this.OnExerciseAddedDeleted?.Invoke(this, System.EventArgs.Empty);
      LoadViewData();
    }

    /// <summary>
    /// One more than the highest current ordinal, or 1 when the list is empty.
    /// </summary>
    private int NextExerciseOrdinal()
    {
      return HomeExerciseDetails.Count == 0 ? 1 : HomeExerciseDetails.Max(x => x.Ordinal) + 1;
    }
    /// <summary>
    /// Makes sure a header row exists before detail rows reference its ID, and copies the view's
    /// date into memory. It reads View.GetRxDate, so the view must be attached.
    /// </summary>
    private void CheckId()
    {
      if (ID > 0) return;

      // Go to db here
      using (ExerciseBp bp = new ExerciseBp(Data.ConnectionString))
      {
        int id = bp.InsertHomeExercise(PatientCaseID, View.GetRxDate(), "");
        HomeExercise.ID = id;
        HomeExercise.RxDate = View.GetRxDate();
        HomeExercise.Active = true;
        HomeExercise.Notes = "";
      }
    }

    /// <summary>
    /// A catalog exercise (ID above 0) counts as a duplicate when its ExerciseID is already listed.
    /// A free-text exercise is rejected when blank or when its exact description is already listed.
    /// </summary>
    public void AddExercise(int ExerciseID, string Description)
    {
      if (ExerciseID > 0)
      {
        if (HomeExerciseDetails.Where(x => x.ExerciseID == ExerciseID).Any()) return;
      }
      else
      {
        if (Description.Trim().Length == 0) return;

        if (HomeExerciseDetails.Where(x => x.Description == Description).Any()) return;
      }
      // Go to db here
      using (ExerciseBp bp = new ExerciseBp(Data.ConnectionString))
      {
        CheckId();
        Exercise exercise = bp.GetExercise(ExerciseID);

        // When no catalog exercise is found, as for free text, an Exercise holding only the
        // description is used, so sets, reps and the other fields keep their defaults.
        if (exercise == null)
        {
          exercise = new Exercise()
          {
            Description = Description
          };
        }

        int newId = bp.InsertHomeExerciseDetail(ID, NextExerciseOrdinal(), ExerciseID, exercise.Description, exercise.Sets, exercise.Reps, exercise.Weight, exercise.Rest, exercise.Laterality, exercise.Side, exercise.MinSet, "");
        // With newId of 0 or less nothing is added or raised, but a header inserted by CheckId
        // stays.
        if (newId > 0)
        {
          HomeExerciseDetails.Add(bp.GetHomeExerciseDetail(newId));
          this.OnExerciseAddedDeleted?.Invoke(this, System.EventArgs.Empty);
          LoadViewData();
        }
      }
    }
    /// <summary>
    /// Only the ExerciseID is checked for duplicates here. The view is reloaded directly, so
    /// LoadView must have been called.
    /// </summary>
    public void AddExercise(ProtocolExercise value)
    {
      if (HomeExerciseDetails.Where(x => x.ExerciseID == value.ExerciseID).Any()) return;

      // Go to db here
      using (ExerciseBp bp = new ExerciseBp(Data.ConnectionString))
      {
        CheckId();

        int newId = bp.InsertHomeExerciseDetail(ID, NextExerciseOrdinal(), value.ExerciseID, value.Description, value.Sets, value.Reps, value.Weight, value.Rest, value.Laterality, value.Side, value.MinSet, "");

        if (newId > 0)
        {
          HomeExerciseDetails.Add(bp.GetHomeExerciseDetail(newId));
          this.OnExerciseAddedDeleted?.Invoke(this, System.EventArgs.Empty);
          View.LoadData();
        }
      }
    }

    public void AddExercises(List<ProtocolExercise> values)
    {
      // CheckId runs once before the loop, so every insert below uses the same header ID.
      CheckId();

      List<HomeExerciseDetail> list = new List<HomeExerciseDetail>();

      using (ExerciseBp bp = new ExerciseBp(Data.ConnectionString))
      {
        foreach (ProtocolExercise value in values)
        {
          // NextExerciseOrdinal reads the live list, so each successful insert must be added to
          // HomeExerciseDetails before the next iteration. For example, with 3 existing rows,
          // three protocol exercises get ordinals 4, 5 and 6. If an insert returns 0, the next
          // exercise reuses that ordinal.
          int newId = bp.InsertHomeExerciseDetail(ID, NextExerciseOrdinal(), value.ExerciseID, value.Description, value.Sets, value.Reps, value.Weight, value.Rest, value.Laterality, value.Side, value.MinSet, value.Notes);

          if (newId > 0)
          {
            var hed = bp.GetHomeExerciseDetail(newId);
            // The fetched detail joins the live list at most once, which also keeps
            // NextExerciseOrdinal advancing for the following insert.
            if (!HomeExerciseDetails.Where(x => x.ID == newId).Any())
            {
              HomeExerciseDetails.Add(hed);
            }

            if (!list.Where(x => x.ID == newId).Any())
            {
              list.Add(hed);
            }
          }
        }
      }

      // The event and reload happen once after the loop, and only when at least one row was
      // inserted.
      if (list.Count > 0)
      {
        this.OnExerciseAddedDeleted?.Invoke(this, System.EventArgs.Empty);
        View.LoadData();
      }
    }

    /// <summary>
    /// A cache hit means any cached image carries this ExerciseID. An exercise with no images
    /// caches nothing, so it is queried again on every call.
    /// </summary>
    private List<ExerciseImage> GetExerciseImageList(int ExerciseID)
    {
      if (ExerciseImageList == null)
      {
        ExerciseImageList = new List<ExerciseImage>();
      }

      var existing = ExerciseImageList.Where(x => x.ExerciseID == ExerciseID);

      if (existing.Any())
      {
        return existing.ToList();
      }

      using (ExerciseBp bp = new ExerciseBp(this.Data.ConnectionString))
      {
        List<ExerciseImage> list = bp.GetExerciseImageList(ExerciseID);
        ExerciseImageList.AddRange(list);
        return list;
      }
    }

    private string GetExerciseDescription(int ID)
    {
      // Returns the description of the first detail that uses this catalog exercise, or an empty
      // string when none does.
      var exercises = HomeExerciseDetails.Where(x => x.ExerciseID == ID);
      if (exercises.Any())
      {
        return exercises.First().Description;
      }
      return "";
    }

    private void DisplayExerciseImage(int ExerciseID)
    {
      // The previous image view and presenter are disposed before new ones are made, so only one
      // popup's objects are held at a time.
      if (imageView != null)
      {
        if (!imageView.IsDisposed) imageView.Dispose();
        imageView = null;
      }

      imageView = new TherapyImageView();
      imageView.OnGetExerciseImage += ImageView_OnGetExerciseImage;
      imageView.OnDisplayControl += ImageView_OnDisplayControl;
      // Closing the image view closes the peek popup hosted by the main view.
      imageView.OnClose += (s, e) =>
      {
        View.ClosePeekPopup();
      };

      if (imagePresenter != null)
      {
        if (!imagePresenter.IsDisposed) imagePresenter.Dispose();
        imagePresenter = null;
      }

      imagePresenter = new TherapyImagePresenter(Data, imageView);
      imagePresenter.LoadData(GetExerciseDescription(ExerciseID), GetExerciseImageList(ExerciseID));

      View.ShowPeekPopup(imageView);
    }

    private void ImageView_OnDisplayControl(object sender, ControlEventArgs e)
    {
      // Forwards the image view's control and title to the messaging center as an exercise photo
      // message, tagged with the app identity and location.
      MessageEventArgs im = new MessageEventArgs(Data.AppIdentity, Data.LocationID, MessageType.ExercisePhoto)
      {
        Payload = e.Control
      , Message = e.Title
      };

      Data.MessagingCenter.HasMessage(im, true);
    }

    private void ImageView_OnGetExerciseImage(object sender, ExerciseImageEventArgs e)
    {
      // Fills e from the first image with the requested ordinal; when none exists, e is left
      // unchanged.
      var images = GetExerciseImageList(e.ExerciseID).Where(x => x.Ordinal == e.Ordinal);

      if (!images.Any()) return;

      e.ID = images.First().ID;
      e.Url = images.First().Url;
      e.ExerciseDescription = GetExerciseDescription(e.ExerciseID);
    }
  }
}
