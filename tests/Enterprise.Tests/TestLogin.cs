using System;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;
using CalroRio.Modules.App;
using CydeVo;
using NLog;
using ZendeTor;
using Xunit;

// The tests share the program's open forms (ClosingDialogs closes every modal one), so they run one class at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Enterprise.Tests
{
    /// <summary>Constants.TheUser is shared by the whole program, so the tests that log in run apart from the others.</summary>
    [CollectionDefinition("TheUser", DisableParallelization = true)]
    public class TheUserCollection { }

    /// <summary>The login form as a double: once shown it signs in with the typed values, and closes itself when the login fails.</summary>
    internal class LogOnDouble : Form, ILogOnView
    {
        public event EventHandler OnHandleLogin;
        public event EventHandler OnHandleForgot;
        public string ApplicationTitle { get; set; } = "CydaTia";
        public string Username { get; set; } = "frontdesk";
        public string Password { get; set; } = "Desk#2024";
        public bool ErrorVisible { get; set; }
        public string ErrorMsg { get; set; }
        public void CheckSavePassword() { }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            OnHandleLogin?.Invoke(this, EventArgs.Empty);
            if (ErrorVisible) Close();
        }
    }

    internal static class ViewParts
    {
        /// <summary>A view's designer field (a control or presenter it holds), read by its name.</summary>
        public static T Part<T>(object view, string name) =>
            (T)view.GetType().GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(view);

        /// <summary>Answers a dialog Yes: presses its Yes button where it has one, and says whether it did.</summary>
        public static bool PressYes(Form dialog)
        {
            var yes = Descendants(dialog).OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == "Yes");
            yes?.PerformClick();
            return yes != null;
        }

        /// <summary>Answers a dialog No: presses its No button where it has one, and says whether it did.</summary>
        public static bool PressNo(Form dialog)
        {
            var no = Descendants(dialog).OfType<Button>().FirstOrDefault(b => b.Text == "No");
            no?.PerformClick();
            return no != null;
        }

        /// <summary>Lets the program's messages run until <paramref name="done"/> holds, or the seconds given have passed.</summary>
        public static void PumpUntil(Func<bool> done, int seconds = 20)
        {
            var until = DateTime.Now.AddSeconds(seconds);
            while (!done() && DateTime.Now < until) { Application.DoEvents(); System.Threading.Thread.Sleep(10); }
        }

        /// <summary>Every control a control holds, at any depth (not the control itself).</summary>
        public static System.Collections.Generic.IEnumerable<Control> Descendants(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (var d in Descendants(c)) yield return d;
            }
        }
    }

    internal static class TestLogin
    {
        /// <summary>The program's start path (AppStart over UserInfo) with the login form as a double.</summary>
        public static AppStart NewAppStart(ApiServer.Server server, string user = "frontdesk", string password = "Desk#2024") =>
            new AppStart(new CalroRio.Model.UserInfo(new ResilientHttpClient(new HttpClient(), LogManager.GetCurrentClassLogger())),
                Guid.NewGuid(), server.BaseUrl, "CydaTia")
            { AppVersion = "1.0.0", LoginView = new LogOnDouble { Username = user, Password = password } };

        /// <summary>Logs the seed user in as the program does, which makes the user Constants.TheUser.</summary>
        public static IUserInfo LogIn(ApiServer.Server server)
        {
            var app = NewAppStart(server);
            app.GetUserName();
            Assert.True(app.CompleteLogin());
            return app.TheUser;
        }
    }
}
