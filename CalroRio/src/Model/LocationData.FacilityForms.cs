/*
 * Loads facility forms lazily on first use and serves them as the whole list, as a subset picked
 * by ID, or as one description looked up by ID; disposal only sets a flag that Disposed reports.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZendeTor;
using CydeVo.Model;

namespace CalroRio.Model
{
    public partial class LocationData : IDisposable, ILocationData
    {
        #region Methods

        public Boolean CheckFacilityForms()
        {
            // Reloads when the list is null or empty, while GetFacilityForms reloads only on null,
            // so an empty loaded list is retried here.
            if (FacilityForms == null || FacilityForms.Count == 0) LoadFacilityForms();
            return FacilityForms.Count > 0;
        }

        public List<FacilityForm> GetFacilityForms()
        {
            if (FacilityForms == null) LoadFacilityForms();
            return FacilityForms;
        }

        public List<FacilityForm> GetFacilityForms(List<int> IDs)
        {
            var forms = new List<FacilityForm>();
            // A null or empty ID list gives an empty result, not every form.
            if (IDs != null && IDs.Count > 0)
            {
                foreach (FacilityForm facilityForm in GetFacilityForms())
                {
                    if (IDs.Contains(facilityForm.ID)) forms.Add(facilityForm);
                }
            }
            return forms;
        }

        public string GetFacilityFormDescription(int ID)
        {
            var matches = GetFacilityForms().Where(x => x.ID == ID);
            // If several forms share the ID, the first one's description is returned; an unknown
            // ID returns "".
            if (matches.Any()) return matches.First().Description;
            return "";
        }
        #endregion

        #region IDisposable
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                // Only marks the object disposed, so later calls change nothing.
                disposedValue = true;
            }
        }
        public void Dispose()
        {
            Dispose(true);
        }

        public bool Disposed
        {
            get { return disposedValue; }
        }
        #endregion
    }
}
