using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using NorroTra.Modules.Insurance;
using Xunit;

namespace Enterprise.Tests
{
    [Collection("TheUser")]
    public class PatientPopupCoverageTests
    {
        /// <summary>The CPT line of a policy's Coverage tab (InsCoverageView over the patient's policy), as Patient Information opens it.</summary>
        private static InsCovCpt CptLine(Form form, string code)
        {
            var view = new InsCoverageView { Dock = DockStyle.Fill };
            form.Controls.Add(view);
            view.Initialize(2, 1);
            form.Show();
            return ViewParts.Descendants(view).OfType<InsCovCpt>().Single(c => c.Description == code);
        }

        /// <summary>
        /// A policy's Coverage tab: an allowed amount typed for a CPT code (saved for the policy's
        /// carrier when the box is left) is there when the tab is opened again.
        /// </summary>
        [Fact]
        public void AnAllowedAmountTypedInAPolicysCoverageShowsOnReopening()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                TestLogin.LogIn(server);
                using (var form = new Form())
                {
                    var editor = ViewParts.Part<UltraNumericEditor>(CptLine(form, "98940"), "AllowedEditor");
                    editor.Value = 40.00m;
                    typeof(Control).GetMethod("OnLeave", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(editor, new object[] { EventArgs.Empty });
                }
                using (var form = new Form())
                    Assert.Equal(40.00m, (decimal?)ViewParts.Part<UltraNumericEditor>(CptLine(form, "98940"), "AllowedEditor").Value);
            }
        }
    }
}
