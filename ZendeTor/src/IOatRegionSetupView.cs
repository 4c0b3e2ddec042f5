/*
 * Contract for a setup view with a settable Key and two initializers: one from data access, one
 * from key and parent form.
 */
using System.Windows.Forms;

namespace ZendeTor
{
    public interface IOatRegionSetupView
    {
        string Key { get; set; }
        void Initialize(IEhrDataAccess db);
        void Initialize(string key, Form parentForm);
    }
}
