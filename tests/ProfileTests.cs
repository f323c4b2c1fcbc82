/*
 * Exercises the profile editor. It loads the signed-in user's card, saves an edit to both the
 * local database and the service, refuses a blank first name and tidies up on close. Open shows a
 * new editor and Save types into its fields and presses Save, both on the window thread.
 */
using System.Windows.Forms;
using Xunit;

namespace DalreLor.Tests
{
    public class ProfileTests : StandInTest
    {
        public ProfileTests()
        {
            Form1.userid = 101;
            Form1.deviceid = "dev1";
            Form1.insertSettings = true;
            new UserSettings().setInitialUserSettings(101, "asha@example.com", "dev1", "");
            new syncAll().getAllTable();
        }

        static EditProfile Open()
        {
            // The closing test expects the editor to lower this flag again.
            Form1.PROFILE_IS_SHOWING = true;
            return Ui.Run(() =>
            {
                EditProfile form = new EditProfile();
                form.Show();
                return form;
            });
        }

        static void Save(EditProfile form, string firstName, string city)
        {
            Ui.Run(() =>
            {
                Ui.Field<TextBox>(form, "tbFirstName").Text = firstName;
                Ui.Field<TextBox>(form, "tbCity").Text = city;
                Ui.Field<Button>(form, "btSave").PerformClick();
            });
        }

        [Fact]
        public void SavedCardReachesTheDatabaseAndTheService()
        {
            EditProfile form = Open();
            Assert.Equal("Bangalore", Ui.Run(() => Ui.Field<TextBox>(form, "tbCity").Text));
            Assert.Equal("Karnataka", Ui.Run(() => Ui.Field<ComboBox>(form, "cbState").Text));

            Save(form, "Asha", "Mysore");

            Assert.Equal("Your profile has been saved", Ui.Run(() => Ui.Field<Label>(form, "lMessage").Text));
            // IsUpdated, read from the single settings row, is expected back at 0 once the save
            // has gone to the service.
            Assert.Equal("Mysore|101|0", Sql("select City || '|' || EID || '|' || (select IsUpdated from SC_UserSettings) from SC_UserProfile where UserID = 101"));
            // The local city is blanked and the tables are pulled again, so Mysore can only come
            // back from the service's copy.
            Sql("update SC_UserProfile set City = '' where UserID = 101");
            new syncAll().getAllTable();
            Assert.Equal("Mysore", Sql("select City from SC_UserProfile where UserID = 101"));
            Ui.Run(() => form.Close());
        }

        [Fact]
        public void EmptyFirstNameIsRefused()
        {
            EditProfile form = Open();

            // A first name of only a space is refused like an empty one, and the stored city stays
            // Bangalore.
            Save(form, " ", "Mysore");

            Assert.Equal("Please enter your first name", Ui.Run(() => Ui.Field<Label>(form, "lMessage").Text));
            Assert.Equal("Bangalore", Sql("select City from SC_UserProfile where UserID = 101"));
            Ui.Run(() => form.Close());
        }

        [Fact]
        public void ClosingLetsTheProfileOpenAgainAndSyncs()
        {
            // A fresh worker replaces the static one so only this DoWork handler runs. Closing is
            // expected to start it, and WaitFor polls the flag for up to 30 seconds.
            Form1.mansync = new System.ComponentModel.BackgroundWorker();
            bool synced = false;
            Form1.mansync.DoWork += (s, e) => synced = true;
            EditProfile form = Open();

            Ui.Run(() => form.Close());

            Assert.False(Form1.PROFILE_IS_SHOWING);
            Ui.WaitFor(() => synced);
        }
    }
}
