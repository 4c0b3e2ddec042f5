using CydeVo;
using CydeVo.Model;
using System;
using System.Collections.Generic;
using System.Linq;

namespace NorroTra.Modules.Diagnosis
{
    public class SelectDiagnosis : IDisposable
    {
        private UserAuth ConnectionString { get; set; }
        private int DiagRegionID { get; set; }
        private List<DiagRegion> DiagRegions;
        private List<DiagMap> DiagMaps;
        /// <summary>
        /// Constructor.  important- The datarefresh event in PryzmMain needs to be triggered when these controls are used so as to update the datarow objects
        /// </summary>
        /// <param name="connectionString"></param>
        /// <param name="addOnlyMode"></param>
        public SelectDiagnosis(UserAuth connectionString, bool addOnlyMode)
        {
            ConnectionString = connectionString;
            AddOnlyMode = addOnlyMode;
            using (DiagBp diagBp = new DiagBp(ConnectionString))
            {
                DiagRegions = diagBp.GetDiagRegionList();
            }

            DisplayedValues = new List<IdAndDesc>();
            SelectedValues = new List<IdAndDesc>();
        }
        public bool AddOnlyMode { get; set; }
        public int CurrentParentID { get; set; }
        public event EventHandler OnDiagSelected;
        public List<IdAndDesc> SelectedValues { get; set; }
        public List<IdAndDesc> DisplayedValues { get; set; }
        public DiagCode SelectedDiag { get; set; }

        /// <summary>
        /// Populates the two-level tree regionally -> category
        /// </summary>
        /// <returns>List<string> of regions</returns>
        public List<string> GetRegionList()
        {
            List<string> regionList = new List<string>();
            foreach (var region in DiagRegions)
            {
                regionList.Add(region.Value);
            }
            return regionList;
        }

        /// <summary>
        /// Sets the current region according to user selection
        /// </summary>
        /// <param name="region"></param>
        private void SetRegion(string region)
        {
            IEnumerable<DiagRegion> matches = DiagRegions.Where(x => x.Value == region);
            if (matches.Any())
            {
                // If no region matches, DiagRegionID keeps its previous value, so the maps of the
                // last chosen region are loaded again.
                DiagRegionID = matches.First().ID;
            }

            using (DiagBp diagBp = new DiagBp(ConnectionString))
            {
                // The maps for the whole region are loaded once here. Every later level is
                // filtered from this list in memory.
                DiagMaps = diagBp.GetDiagMapList(DiagRegionID);
            }
        }

        /// <summary>
        /// Populates the subsequent levels once a region is selected
        /// </summary>
        /// <returns></returns>
        public List<string> GetDisplayedValues()
        {
            List<string> values = new List<string>();
            foreach (var value in DisplayedValues)
            {
                values.Add(value.Description);
            }
            return values;
        }

        /// <summary>
        /// Set the current selection if we're on the first level (region) or handle other selections.
        /// </summary>
        /// <param name="value">The user selection.</param>
        private void ValueSelected(string value)
        {
            // An empty selection means the user is picking a region, and the value is matched by
            // region name rather than against DisplayedValues.
            if (SelectedValues.ToList().Count == 0)
            {
                //we need at least two levels for a two-level tree for a Diag Region
                SetRegion(value);
                // The region is stored with ID 0 so that Prev can return to the region's top
                // level, which uses ParentID 0.
                SelectedValues.Add(new IdAndDesc(0, value));
                // Next is called without a value, so it only lists the first level under the
                // region. It does not select again.
                Next(); //the first "next" which sets the second 'level'
            }
            else
            {
                //this is a level below the region
                foreach (var v in DisplayedValues)
                {
                    // Matching is by description, and the first match wins. If a level has
                    // duplicate descriptions, the later entries can never be chosen.
                    if (v.Description == value)
                    {
                        SelectedValues.Add(v);
                        CurrentParentID = v.ID;
                        break;
                    }
                }
            }
        }

        public List<string> Next(string value = "")
        {
            // An empty value refreshes the current level without selecting anything. Prev relies
            // on this.
            if (value.Length > 0) ValueSelected(value);

            List<string> values = new List<string>();
            //at this point we are ready to display the second level and beyond
            DisplayedValues.Clear();
            var dM = DiagMaps.Where(x => x.ParentID == CurrentParentID);
            if (dM.ToList().Count == 0)
            {
                //no values at this level so we have reached a leaf node; finalize the diag and  return empty list
                dM = DiagMaps.Where(x => x.ID == CurrentParentID);
                // Reached when a level has no children, so CurrentParentID names the leaf itself.
                // If no map has that ID (for example a region with no maps, where CurrentParentID
                // is still 0), an empty level is returned and no diagnosis is selected.
                if (!dM.Any()) return values;
                SelectedDiag = new DiagCode(dM.First().Code, dM.First().Description, dM.First().AddInfo);
                OnDiagSelected?.Invoke(this, EventArgs.Empty); //trigger the event
                return values;
            }
            foreach (var d in dM)
            {
                DisplayedValues.Add(new IdAndDesc(d.ID, d.Value));
            }
            foreach (var d in DisplayedValues)
            {
                // Entries named "Neither" are listed after all other entries, keeping their
                // relative order. A level such as [Neither, Left, Right] is returned as [Left,
                // Right, Neither].
                if (d.Description != "Neither")
                {
                    values.Add(d.Description);
                }
            }
            foreach (var d in DisplayedValues)
            {
                if (d.Description == "Neither")
                {
                    values.Add(d.Description);
                }
            }
            return values;
        }

        public List<string> Prev()
        {
            // Stepping back from a completed diagnosis discards it, so the event fires again when
            // a leaf is chosen.
            if (SelectedDiag != null) SelectedDiag = null; //be sure to NULL if user has hit prev and needs to reselect

            //Prev goes BACK one level
            if (SelectedValues.Count <= 1)
            {
                Reset();
                return new List<string>(); //must be at the root level whether user is in add only or complete mode
            }

            if (SelectedValues.Count > 1)
            {
                // Moves back to the parent of the last selection: the second-to-last entry's ID.
                // With exactly two entries that is the region placeholder, whose ID of 0 makes
                // Next list the region's top level again.
                CurrentParentID = SelectedValues[SelectedValues.Count - 2].ID;
                SelectedValues.RemoveAt(SelectedValues.Count - 1);
            }

            return Next();
        }

        public void Reset()
        {
            SelectedDiag = null;
            SelectedValues.Clear();
            // DiagRegionID and DiagMaps are not cleared. The next region selection replaces them.
            CurrentParentID = 0;
        }
        #region IDisposable Support
        private bool disposedValue = false; // To detect redundant calls

        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                // No resources are held, so disposing only sets the flag.
                disposedValue = true;
            }
        }


        // This code added to correctly implement the disposable pattern.
        public void Dispose()
        {
            Dispose(true);
        }
        // IsDisposed property to expose the disposedValue field
        public bool IsDisposed
        {
            get { return disposedValue; }
        }
        #endregion
    }
    public class DiagSelection
    {
        public int ID { get; set; }
        public int ParentID { get; set; }
        public string Value { get; set; }
        public string Code { get; set; }
        public string Description { get; set; }
        public string AddInfo { get; set; }
    }
    public class DiagCode
    {
        public DiagCode(string code, string description, string add)
        {
            Code = code;
            Description = description;
            AddInfo = add;
        }
        public string Code { get; set; }
        public string Description { get; set; }
        public string AddInfo { get; set; }
    }
}
