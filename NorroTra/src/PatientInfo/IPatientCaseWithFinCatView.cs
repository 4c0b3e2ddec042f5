using System;

namespace NorroTra.Modules.PatientInfo
{
    /// <summary>
    /// One case tab of PatientCaseTabView: the case and its financial category side by side.
    /// </summary>
    public interface IPatientCaseWithFinCatView : IDisposable
    {
        bool IsDisposed { get; }
        int PatientCaseID { get; }
        int PatientFinCatID { get; }
        void LoadDefault();
        void LoadOnsetDate(DateTime? value);
        void ReloadPatientFinCatList();
        void ReloadPatientFinCat();
        void ReloadPatientFinCat(int PatientFinCatID);
        void ReloadIns();
    }
}
