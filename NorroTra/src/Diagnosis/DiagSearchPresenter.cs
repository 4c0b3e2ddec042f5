using System;
using System.Linq;
using Infragistics.Win.UltraWinGrid;
using CydeVo;
using CydeVo.Model;
using ZendeTor;

namespace NorroTra.Modules.Diagnosis
{
    /// <summary>
    /// Runs a diagnosis (ICD-10) or SNOMED search in a DiagSearchView. A picked diagnosis goes
    /// into the edit view when one was handed in (its code or its SNOMED concept), and is raised
    /// through OnValueSelected; the search form then closes.
    /// </summary>
    public class DiagSearchPresenter : IDisposable
    {
        private readonly EditDiagView EditView;
        private readonly bool Snomed;
        private string SnomedCode = "";

        public DiagSearchPresenter(DiagSearchView view, EditDiagView editView, bool snomed, bool addOnlyMode)
        {
            View = view;
            EditView = editView;
            Snomed = snomed;
            AddOnlyMode = addOnlyMode;
            View.OnSearch += View_OnSearch;
            View.OnSelect += View_OnSelect;
        }

        public event EventHandler<DiagEventArgs> OnValueSelected;

        public DiagSearchView View { get; }

        /// <summary>A pick is only to be added, not taken into the list it came from.</summary>
        public bool AddOnlyMode { get; }

        private UserAuth Auth => Constants.TheUser.ConnectionString;

        /// <summary>
        /// With a code, a SNOMED search is narrowed to concepts mapped to that diagnosis code.
        /// </summary>
        public void LoadData(string prompt, string searchText, string code)
        {
            SnomedCode = code ?? "";
            View.Initialize(prompt, searchText);
            if (searchText.Trim().Length > 0)
                Search(searchText.Trim());
        }

        private void Search(string text)
        {
            if (Snomed)
            {
                using (var bp = new DiagBp(Auth))
                {
                    var list = SnomedCode.Length > 0 ? bp.SearchSnomedByCode(SnomedCode, text) : bp.SearchSnomed(text);
                    View.LoadResults(list.Select(x => new { x.Code, Description = x.Value }).ToList());
                }
            }
            else
            {
                using (var bp = new CommonBp(Auth))
                    View.LoadResults(bp.DiagSearch(text).Select(x => new { x.Code, x.Description }).ToList());
            }
        }

        private void View_OnSearch(object sender, TextEventArgs e)
        {
            Search(e.Value);
        }

        private void View_OnSelect(object sender, UltraGridRow row)
        {
            var code = Convert.ToString(row.Cells["Code"].Value);
            var desc = Convert.ToString(row.Cells["Description"].Value);
            var diag = Snomed ? new Diag("", "", code, desc) : new Diag(code, desc);
            if (EditView != null)
            {
                if (Snomed) EditView.LoadSnomed(code, desc);
                else EditView.LoadDiag(code, desc);
            }
            OnValueSelected?.Invoke(this, new DiagEventArgs(diag));
            View.ParentForm?.Close();
        }

        public void Dispose()
        {
            View.OnSearch -= View_OnSearch;
            View.OnSelect -= View_OnSelect;
        }
    }
}
