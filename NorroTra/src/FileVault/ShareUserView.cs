using System;
using System.Windows.Forms;
using CydeVo;

namespace NorroTra.Modules.FileVault
{
	public partial class ShareUserView : UserControl
	{
		public ShareUserView()
		{
			InitializeComponent();
		}

		public void Initialize(string firstName, string lastName, string email, string mobilePhone)
		{
			FirstNameEditor.Text = firstName;
			LastNameEditor.Text = lastName;
			EmailEditor.Text = email;
			// The masked editor uses Raw data mode, so Value excludes the (###)###-#### literals.
			MobilePhoneEditor.Value = mobilePhone.StripStr();
		}

		public string FirstName => FirstNameEditor.Text.Trim();

        public string LastName => LastNameEditor.Text.Trim();

        public string Email => EmailEditor.Text.Trim();

        public string MobilePhone => MobilePhoneEditor.Value.ToString().StripStr();

        /// <summary>
        /// Read after the parent form closes. Only the two buttons set it, so closing the form any
        /// other way leaves it true.
        /// </summary>
        public bool Cancelled { get; private set; } = true;

		private void CreateButton_Click(object sender, EventArgs e)
		{
			Cancelled = false;
			ParentForm.Close();
		}

		private void CancelButton_Click(object sender, EventArgs e)
		{
			Cancelled = true;
            ParentForm.Close();
        }
    }
}
