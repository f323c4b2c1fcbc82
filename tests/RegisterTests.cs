/*
 * Drives sign-up from an empty user folder. It covers registering, resending and following the
 * validation mail, logging in after a restart, and refusing or discarding registrations. The base
 * class copies no database, so the first test gets one from Form1's first-install start and the
 * others copy it by hand. SignUp and Press run whole forms on the window thread and return the
 * message the click produced.
 */
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace DalreLor.Tests
{
    public class RegisterTests : StandInTest
    {
        /// <summary>
        /// Kept so Dispose can close a form that a failed assertion left open.
        /// </summary>
        Form1 form;

        public RegisterTests() : base(copyDatabase: false)
        {
        }

        string SignUp(string email, string password)
        {
            return Ui.Run(() =>
            {
                Register register = new Register();
                register.Show();
                Ui.Field<TextBox>(register, "tbEmail").Text = email;
                Ui.Field<TextBox>(register, "tbPassword").Text = password;
                Ui.Field<TextBox>(register, "tbFirstName").Text = "Devi";
                Ui.Field<Button>(register, "btRegister").PerformClick();
                string message = Ui.Field<Label>(register, "lMessage").Text;
                register.Close();
                return message;
            });
        }

        string Press(UserNotAuthenticated panel, string button)
        {
            return Ui.Run(() =>
            {
                Ui.Field<Button>(panel, button).PerformClick();
                return Ui.Field<Label>(panel, "lMessage").Text;
            });
        }

        [Fact]
        public void NewUserRegistersValidatesAndLogsIn()
        {
            // Deleting the marker makes this start copy the packaged database into the user
            // folder.
            form = Ui.StartForm1(firstInstall: true);
            Assert.StartsWith("Registration done", SignUp("devi@example.com", "pw1"));
            // Before validation the settings, profile and e-mail rows are kept under UserID -1.
            Assert.Equal("-1|devi@example.com|Devi|devi@example.com", Sql("select s.UserID || '|' || s.UserName || '|' || p.FirstName || '|' || e.Email from SC_UserSettings s, SC_UserProfile p, SC_UserEmail e where p.UserID = -1 and e.UserID = -1"));

            Ui.LogIn(form, "devi@example.com", "pw1");
            Ui.WaitFor(() => Ui.Field<Panel>(form, "ContainerPanel").Controls.OfType<UserNotAuthenticated>().Any());
            UserNotAuthenticated panel = Ui.Run(() => Ui.Field<Panel>(form, "ContainerPanel").Controls.OfType<UserNotAuthenticated>().First());
            Assert.Equal("The validation mail has been sent again to\ndevi@example.com", Press(panel, "btResend"));
            // The server log is expected to hold two links, from the sign-up and the resend.
            // Opening the later one validates the account.
            MatchCollection links = Regex.Matches(ServerLog.ToString(), @"http://\S+/validate\S+");
            Assert.Equal(2, links.Count);
            new WebClient().DownloadString(links[1].Value);
            Ui.Run(() => form.Close());

            // Writing the marker keeps the database holding the registration, and the login box
            // comes back prefilled.
            form = Ui.StartForm1(firstInstall: false);
            Assert.Equal("devi@example.com", Ui.Run(() => Ui.Field<TextBox>(form, "tbUserName").Text));
            Ui.LogIn(form, "devi@example.com", "pw1");
            Ui.WaitFor(() => Ui.Field<Panel>(form, "ContainerPanel").Controls.OfType<UCMain>().Any() && !Form1.initialsync.IsBusy);
            // After validation the service's id 104 replaces -1, and no profile is left under -1.
            Assert.Equal("104|Devi|0", Sql("select s.UserID || '|' || p.FirstName || '|' || (select count(*) from SC_UserProfile where UserID = -1) from SC_UserSettings s, SC_UserProfile p where p.UserID = s.UserID"));
        }

        [Fact]
        public void SignUpRefusesMissingFieldsAndATakenEmail()
        {
            Form1.deviceid = "dev1";
            // These tests need an installed database without a first start, so the copy the base
            // class skipped is made here.
            System.IO.File.Copy(System.IO.Path.Combine(OutputFolder, "Stid_Trace"), System.IO.Path.Combine(UserFolder, "CyviVio", "Stid_Trace"));

            Assert.Equal("Please enter your e-mail", SignUp("", "pw1"));
            Assert.Equal("Please enter a password", SignUp("devi@example.com", ""));
            Assert.Equal("This e-mail is already registered", SignUp("ben@example.com", "pw1"));
            Assert.Equal("0", Sql("select count(*) from SC_UserSettings"));
        }

        [Fact]
        public void DiscardedRegistrationCanNoLongerLogIn()
        {
            Form1.deviceid = "dev1";
            System.IO.File.Copy(System.IO.Path.Combine(OutputFolder, "Stid_Trace"), System.IO.Path.Combine(UserFolder, "CyviVio", "Stid_Trace"));
            SignUp("devi@example.com", "pw1");
            // The panel is built without a login, so the credentials a login would leave in
            // Form1's static fields are set by hand.
            Form1.UserEmailID = "devi@example.com";
            Form1.UserPassword = "pw1";
            UserNotAuthenticated panel = Ui.Run(() => new UserNotAuthenticated());

            Assert.Equal("Your registration has been discarded", Press(panel, "btDiscard"));

            // The discard empties all three local tables. Afterwards the service returns user id 0
            // for the same login, and a second discard is reported as failed.
            Assert.Equal("0|0|0", Sql("select (select count(*) from SC_UserSettings) || '|' || (select count(*) from SC_UserProfile) || '|' || (select count(*) from SC_UserEmail)"));
            SyncTrans login = new SyncTrans { username = "devi@example.com", password = "pw1" };
            login.sync();
            Assert.Equal(0, login.userid);
            Assert.Equal("The registration could not be discarded", Press(panel, "btDiscard"));
        }

        public override void Dispose()
        {
            // Only the first test sets form.
            if (form != null)
                Ui.Run(() => form.Close());
            base.Dispose();
        }
    }
}
