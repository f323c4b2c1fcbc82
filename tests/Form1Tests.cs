using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DalreLor.Tests
{
    public class Form1Tests : StandInTest
    {
        Form1 form;

        public Form1Tests() : base(copyDatabase: false)
        {
        }

        /// <summary>
        /// Read from the current form on each use, so it follows the new form after the restart
        /// test reassigns it.
        /// </summary>
        Label Label1 { get { return Ui.Field<Label>(form, "label1"); } }

        [Fact]
        public void FirstStartCopiesTheDatabaseAndShowsTheLoginPanel()
        {
            form = Ui.StartForm1(firstInstall: true);

            Assert.True(File.Exists(Path.Combine(UserFolder, "CyviVio", "Stid_Trace")));
            // A first install has no stored login, so the settings table is expected to have no
            // rows yet.
            Assert.Equal("0", Sql("select count(*) from SC_UserSettings"));
            Assert.True(Ui.Run(() => Ui.Field<Panel>(form, "panel0Login").Visible && !Ui.Field<Label>(form, "lUserRegFail1").Visible));
        }

        [Fact]
        public void LoginRefusesBadInputThenInitialSyncFillsTheDatabase()
        {
            form = Ui.StartForm1(firstInstall: true);

            Ui.LogIn(form, "", "secret");
            Assert.Equal("Please Enter User Name...", Ui.Run(() => Label1.Text));
            Ui.LogIn(form, "asha@example.com", "");
            Assert.Equal("Please Enter Password...", Ui.Run(() => Label1.Text));
            Ui.LogIn(form, "asha@example.com", "wrong");
            Ui.WaitFor(() => Label1.Text == "Invalid User name and Password");

            Ui.LogIn(form, "asha@example.com", "secret");
            Ui.WaitFor(() => !Ui.Field<Panel>(form, "panel0Login").Visible && Ui.Field<Panel>(form, "ContainerPanel").Controls.OfType<UCMain>().Any());

            Assert.Equal("101", Sql("select UserID from SC_UserSettings"));
            Assert.NotEqual("", Sql("select LastSync from SC_UserSettings"));
            Assert.Equal("Asha,Ben", Sql("select group_concat(FirstName) from (select FirstName from SC_UserProfile order by UserID)"));
            Assert.Equal("2", Sql("select count(*) from SC_UserEmail"));
            Assert.Equal("Chitra  Iyer", Sql("select Name from SC_Inbox where Status = 1"));
            Assert.Equal("3", Sql("select count(*) from SC_Master_Countries"));
        }

        [Fact]
        public void RestartAfterLoginOpensAtHomeAndSyncs()
        {
            form = Ui.StartForm1(firstInstall: true);
            Ui.LogIn(form, "asha@example.com", "secret");
            // Waiting until initialsync is idle means the LastSync read next is the one the
            // initial sync stored, not an empty or earlier value.
            Ui.WaitFor(() => Ui.Field<Panel>(form, "ContainerPanel").Controls.OfType<UCMain>().Any() && !Form1.initialsync.IsBusy);
            string firstSync = Sql("select LastSync from SC_UserSettings");
            Ui.Run(() => form.Close());

            // This second start is not a first install. The test expects it to open at UCMain
            // without the login panel, to sync again so that LastSync changes, and to fetch the
            // version file.
            form = Ui.StartForm1(firstInstall: false);

            Assert.True(Ui.Run(() => !Ui.Field<Panel>(form, "panel0Login").Visible && Ui.Field<Panel>(form, "ContainerPanel").Controls.OfType<UCMain>().Any()));
            Ui.WaitFor(() => Sql("select LastSync from SC_UserSettings") != firstSync);
            Ui.WaitFor(() => ServerLog.ToString().Contains("version file sent over https"));
        }

        [Fact]
        public void HelpAndAboutShowAndHide()
        {
            form = Ui.StartForm1(firstInstall: true);
            WebBrowser help = Ui.Field<WebBrowser>(form, "wbHelp");
            // help.html is expected under the output folder's HTML folder before btKnowMore is
            // tried.
            Assert.True(File.Exists(Path.Combine(OutputFolder, "HTML", "help.html")));

            // btKnowMore toggles wbHelp: the first click shows it and the second hides it.
            Ui.Run(() => Ui.Field<Button>(form, "btKnowMore").PerformClick());
            Assert.True(Ui.Run(() => help.Visible));
            Ui.Run(() => Ui.Field<Button>(form, "btKnowMore").PerformClick());
            Assert.False(Ui.Run(() => help.Visible));

            // The handler is called by name with null event args. The about panel must show at
            // once and then hide again by itself within the limit of 10 given to WaitFor.
            Ui.Handle(form, "llAbout_LinkClicked", null);
            Assert.True(Ui.Run(() => Ui.Field<Panel>(form, "pbAbout").Visible));
            Ui.WaitFor(() => !Ui.Field<Panel>(form, "pbAbout").Visible, 10);
        }

        /// <summary>
        /// form stays null when a test fails before starting it, so only a started form is closed
        /// before the base cleanup runs.
        /// </summary>
        public override void Dispose()
        {
            if (form != null)
                Ui.Run(() => form.Close());
            base.Dispose();
        }
    }
}
