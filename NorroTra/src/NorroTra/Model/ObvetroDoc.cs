/*
 * Gives an EhrData one location's Obvetro entries: GetObvetroList calls LoadObvetroList only while
 * the list is null, then returns it whole or filtered by Display, and GetObvetroListNames reads
 * the filtered form. ObvetroVert pairs a Vert string with option strings, and
 * OrthoFindingViewModel holds a finding text with Positive and Selected flags.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace NorroTra.Model
{
    /// <summary>
    /// Caches the obvetro list for one location. The first request loads it from the database and
    /// later ones reuse it.
    /// </summary>
    public class EhrData : IDisposable
    {
        #region Init
        public EhrData(ZendeTor.ILocationData location)
        {
            Location = location;
        }
        #endregion

        #region Properties
        private ZendeTor.ILocationData Location { get; set; }
        private List<CydeVo.Model.Obvetro> ObvetroList { get; set; }
        #endregion

        #region Load
        /// <summary>
        /// Loads every entry, including ones not marked for display. Filtering happens in
        /// GetObvetroList.
        /// </summary>
        private void LoadObvetroList()
        {
            using (var bp = new CydeVo.EhrBp(Location.ConnectionString))
                ObvetroList = bp.GetObvetroList(false);
        }
        #endregion

        #region Methods
        public List<CydeVo.Model.Obvetro> GetObvetroList(bool DisplayOnly = true)
        {
            // This null check is the only load trigger, so the list is read once per EhrData
            // instance, and later changes in the database are not seen.
            if (ObvetroList == null)
                LoadObvetroList();

            // With DisplayOnly false the cached list itself is returned, so changes a caller makes
            // to it alter what later calls see; the filtered form is a new list on each call.
            if (!DisplayOnly)
                return ObvetroList;

            return ObvetroList.Where(x => x.Display).ToList();
        }

        /// <summary>
        /// Uses the default DisplayOnly of true, so only entries with Display set contribute their
        /// Name, in list order.
        /// </summary>
        public List<string> GetObvetroListNames()
        {
            List<string> res = new List<string>();

            foreach (CydeVo.Model.Obvetro c in GetObvetroList())
                res.Add(c.Name);

            return res;
        }
        #endregion

        #region IDisposable Support
        private bool disposedValue;

        /// <summary>
        /// Only marks the instance disposed; the cached list and the location stay referenced.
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
        }
        #endregion
    }

    public class ObvetroVert
    {
        #region Init
        /// <summary>
        /// Vert starts empty and Options starts as an empty list in both constructors.
        /// </summary>
        public ObvetroVert()
        {
            Vert = "";
            Options = new List<string>();
        }

        public ObvetroVert(string vert)
        {
            Vert = vert;
            Options = new List<string>();
        }
        #endregion

        #region Properties
        public string Vert { get; set; }
        public List<string> Options { get; set; }
        #endregion

        #region Methods
        #endregion

        #region Helpers
        #endregion
    }

    public class OrthoFindingViewModel
    {
        #region Init
        public OrthoFindingViewModel() { }
        public OrthoFindingViewModel(bool positive, string finding)
        {
            Positive = positive;
            Finding = finding;
        }
        #endregion

        #region Properties
        public bool Selected { get; set; }
        public bool Positive { get; set; }
        public string Finding { get; set; }
        #endregion
    }
}
