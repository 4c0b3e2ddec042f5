/*
 * Covers the forgot-password flow and the recent-patient search. ForgotDouble stands in for the
 * reset form. Each Next call raises OnNext, the presenter handles it, and the presenter moves the
 * form by calling GetEmail, GetCode or GetPwd, which the double records in Step. The password test
 * reads the mailed reset code straight from the server's users records. It tries a wrong code
 * first, then sets a new password and checks which password logs in. The search test records
 * repeated accesses and expects each patient to be listed once.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Net.Http;
using CydeVo;
using NLog;
using Infragistics.Win.UltraWinGrid;
using NorroTra.Modules.Login;
using NorroTra.Modules.Search;
using ZendeTor;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>The reset form as a double: the presenter reads what was typed and shows its step and message.</summary>
    internal class ForgotDouble : IForgotPasswordView
    {
        public event EventHandler OnNext;
        public event EventHandler OnPrevious;
        public event EventHandler<TextEventArgs> OnPwdChanged;
        public bool CanClose { get; set; }
        public string Username { get; set; } = "";
        public string Email { get; set; } = "";
        public string Pwd1 { get; set; } = "";
        public string Pwd2 { get; set; } = "";
        public string Code { get; set; } = "";
        public bool ErrorVisible { get; set; }
        public string ErrorMsg { get; set; } = "";
        public Color ErrorColor { get; set; }
        public string Message { set { } }
        public bool PasswordMode { set { } }
        public string Step { get; private set; }
        /// <summary>
        /// Only the text is kept; colour and back colour are dropped, so tests check ErrorMsg
        /// alone.
        /// </summary>
        public void SetErrorMsg(string msg, Color color, string backcolor = "") => ErrorMsg = msg;
        public void GetEmail() => Step = "email";
        public void GetCode() => Step = "code";
        public void GetPwd() => Step = "pwd";
        /// <summary>
        /// The double passes itself as sender, as the form would.
        /// </summary>
        public void Next() => OnNext?.Invoke(this, EventArgs.Empty);
    }

    [Collection("TheUser")]
    public class StartTests
    {
        /// <summary>
        /// Each call builds a new HttpClient with a logger, so the presenter and the login handler
        /// get separate clients.
        /// </summary>
        private static ResilientHttpClient NewClient() => new ResilientHttpClient(new HttpClient(), LogManager.GetCurrentClassLogger());

        [Fact]
        public void PasswordResetRefusesAWrongCodeAndTheMailedCodeSetsANewPasswordThatLogsIn()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var view = new ForgotDouble { Username = "sysadmin", Email = "sysadmin@riverside.example" };
                var presenter = new ForgotPasswordPresenter(view, server.BaseUrl, "CydaTia", NewClient());
                bool changed = false;
                presenter.OnPwdChanged += (s, e) => changed = true;

                // With username and email filled in, the first Next is expected to move from the
                // email step to the code step.
                view.Next();
                Assert.Equal("code", view.Step);
                string mailed = (string)server.Records("users").First(u => (string)u["Username"] == "sysadmin")["ResetCode"];
                // The form has five one-digit boxes, so the code it can send has five digits.
                Assert.Equal(5, mailed.Length);

                // The wrong code can never match by chance: if the mailed code is 12345 the test
                // sends 54321, otherwise it sends 12345.
                view.Code = mailed == "12345" ? "54321" : "12345";
                view.Next();
                // A refused code leaves the form on the code step rather than moving on.
                Assert.Equal("code", view.Step);
                Assert.Equal("The supplied code is invalid", view.ErrorMsg);

                view.Code = mailed;
                view.Next();
                Assert.Equal("pwd", view.Step);

                view.Pwd1 = view.Pwd2 = "Riverbank!Heron42";
                view.Next();
                // changed is set only by the presenter's OnPwdChanged event, so this shows the new
                // password was accepted.
                Assert.True(changed);

                using (var handler = new LoginHandler(NewClient()))
                {
                    // Against the same server, the old password must now fail and the new one
                    // succeed.
                    Assert.False(handler.ValidateLogin(server.BaseUrl, "sysadmin", "Admin#2024", ""));
                    Assert.True(handler.ValidateLogin(server.BaseUrl, "sysadmin", "Riverbank!Heron42", ""));
                }
            }
        }

        [Fact]
        public void RecentPatientsListEachPatientOnceNewestFirstWithTheBirthDateAsText()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var user = TestLogin.LogIn(server);
                // Each pop-up click records an access, so the same patient is recorded again and again.
                foreach (int id in new[] { 2, 1, 2, 1 }) user.InsertUserPatientAccess(id);

                // The rows are read straight after construction, so the grid is expected to hold
                // the recent patients without any search being typed.
                using (var search = new SearchPresenter("Patient Search", "", ""))
                {
                    var rows = search.SearchGrid.Rows.Cast<UltraGridRow>().ToList();
                    // Four accesses in the order 2, 1, 2, 1 must give two rows, with patient 1,
                    // the last accessed, first.
                    Assert.Equal(new[] { "Garcia", "Nguyen" }, rows.Select(r => (string)r.Cells["LastName"].Value));
                    // DOB is compared to a string, so the cell is expected to hold formatted text,
                    // not a DateTime.
                    Assert.Equal("4/12/1980", rows[0].Cells["DOB"].Value);
                    Assert.Equal(1, Convert.ToInt32(rows[0].Cells["ID"].Value));
                }
            }
        }
    }
}
