/*
 * A WinForms control that shows the treatment-plan title and a formatted text block. Assigning
 * Presenter subscribes to the presenter's OnTpTextAvailable, so generated text lands in DataLabel
 * without the view asking for it. Title and TpText read the two labels directly and write them
 * through Methods.SetLabelText.
 */
using System.Windows.Forms;
using ZendeTor;
using CydeVo.Model;

namespace NorroTra.Modules.ChargeEntry
{
    public partial class ChargeEntryTpView : UserControl, IChargeEntryTpView
    {
        #region Fields (1)
        private IChargeEntryTpPresenter presenter;
        #endregion Fields

        #region Constructors (1)

        public IChargeEntryTpPresenter Presenter
        {
            // This property has only a setter, and this subscription is the only path by which
            // presenter output reaches DataLabel.
            set
            {
                this.presenter = value;
                this.presenter.OnTpTextAvailable += Presenter_OnTpTextAvailable;
            }
        }

        private void Presenter_OnTpTextAvailable(object sender, TextEventArgs e)
        {
            Methods.SetLabelText(this.DataLabel, e.Value);
        }

        public ChargeEntryTpView()
        {
            InitializeComponent();
        }

        #endregion Constructors

        #region Properties (2)

        public string Title
        {
            get
            {
                return TitleLabel.Text;
            }
            set
            {
                // The title is written with an extra empty-string argument, unlike the data label.
                Methods.SetLabelText(TitleLabel, value, "");
            }
        }

        public string TpText
        {
            get
            {
                // An unset label value (null) is read back as an empty string rather than throwing
                // on ToString.
                return (DataLabel.Value == default ? "" : DataLabel.Value.ToString());
            }
            set
            {
                Methods.SetLabelText(DataLabel, value);
            }
        }

        #endregion Properties
    }
}
