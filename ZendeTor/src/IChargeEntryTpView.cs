/*
 * Declares a view with a settable title and text and a write-only presenter reference.
 */
namespace ZendeTor
{
    public interface IChargeEntryTpView
    {
        IChargeEntryTpPresenter Presenter { set; }
        string Title { get; set; }
        string TpText { get; set; }
    }
}
