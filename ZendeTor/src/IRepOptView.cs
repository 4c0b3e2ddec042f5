/*
 * Contract for report option views that are initialized, then run, saved and displayed.
 */
namespace ZendeTor
{
    public interface IRepOptView
    {
        void CreateReport();
        void DisplayReport();
        /// <summary>
        /// Initialize(view) with one argument binds to the one-parameter overload below, while
        /// Initialize() binds here with both defaults.
        /// </summary>
        void Initialize(UserView uView = null, bool AllowChoose = true);
        void Initialize(UserView uView);
        void RunReport();
        string GetCriteria();
        void SaveReport();
    }
}
