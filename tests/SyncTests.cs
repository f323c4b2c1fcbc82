using System.Linq;
using Xunit;

namespace DalreLor.Tests
{
    public class SyncTests : StandInTest
    {
        [Fact]
        public void ManualSyncSendsTheAnsweredRequestAndPullsTheNewContact()
        {
            Form1.userid = 101;
            Form1.deviceid = "dev1";
            Form1.insertSettings = true;
            new UserSettings().setInitialUserSettings(101, "asha@example.com", "dev1", "");
            new syncAll().getAllTable();
            new Inbox().updateInboxItem(1, 2);

            new ManAutoSync().syncManual();

            Assert.Equal("Chitra", Sql("select FirstName from SC_UserProfile where UserID = 103"));
            Assert.Equal("0", Sql("select count(*) from SC_Inbox"));
        }
    }
}
