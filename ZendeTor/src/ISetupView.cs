/*
 * Declares a setup view that is initialized with a string key and a parent Form and exposes a
 * read-only Key.
 */
using System.Windows.Forms;
namespace ZendeTor {
    public interface ISetupView {
        void Initialize(string key, Form parentForm);
        string Key {
            get;
        }
    }
}
