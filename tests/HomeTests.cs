/*
 * Checks the home control's contact list, search filter and request inbox against a local database
 * copy and the test server. The constructor signs user 101 in through Form1's static fields and
 * pulls every table once, so each test starts from the seeded contacts and one pending request.
 * Shown builds a fresh home control for a search text and reads back what it displays.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DalreLor.Tests
{
    public class HomeTests : StandInTest
    {
        public HomeTests()
        {
            Form1.userid = 101;
            Form1.deviceid = "dev1";
            Form1.insertSettings = true;
            Form1.HIDE_INBOX_PANEL = false;
            new UserSettings().setInitialUserSettings(101, "asha@example.com", "dev1", "");
            new syncAll().getAllTable();
        }

        /// <summary>
        /// The search text is set before the control is built, since the list it shows depends on
        /// it. Both fields are read by reflection on the window thread.
        /// </summary>
        static string[] Shown(string searchText, out Control inbox)
        {
            Form1.SearchText = searchText;
            UCMain home = Ui.Run(() =>
            {
                Form form = new Form();
                UCMain control = new UCMain();
                form.Controls.Add(control);
                form.Show();
                return control;
            });
            inbox = Ui.Field<FlowLayoutPanel>(home, "flpInbox");
            return Ui.Run(() => Ui.Field<ListBox>(home, "lbContacts").Items.Cast<string>().ToArray());
        }

        [Fact]
        public void HomeListsContactsAndSearchFiltersThem()
        {
            Control inbox;
            // With "Search" the list holds the same single contact that "glob" matches.
            Assert.Equal(new[] { "Ben Carter - Globex" }, Shown("Search", out inbox));
            Assert.Equal(new[] { "Ben Carter - Globex" }, Shown("glob", out inbox));
            Assert.Empty(Shown("nobody", out inbox));
        }

        [Fact]
        public void AcceptingARequestMakesItsSenderAContactAfterTheSync()
        {
            Control inbox;
            Shown("", out inbox);
            // Accept clears the request from the panel at once and records status 2, but the
            // sender only becomes a contact once the manual sync below sends the answer and pulls
            // the new card.
            Ui.Run(() => inbox.Controls[0].Controls.OfType<Button>().First(b => b.Text == "Accept").PerformClick());
            Assert.Equal(0, Ui.Run(() => inbox.Controls.Count));
            Assert.Equal("2", Sql("select Status from SC_Inbox where ExReqID = 1"));

            new ManAutoSync().syncManual();

            Assert.Contains("Chitra Iyer - Initech", Shown("", out inbox));
            Assert.Equal(0, Ui.Run(() => inbox.Controls.Count));
        }

        [Fact]
        public void HiddenInboxPanelShowsNoRequests()
        {
            // Form1's flags are static and shared by every test, so this one is set back at the
            // end.
            Form1.HIDE_INBOX_PANEL = true;
            Control inbox;
            Shown("", out inbox);
            Assert.False(Ui.Run(() => inbox.Visible));
            Form1.HIDE_INBOX_PANEL = false;
        }
    }
}
