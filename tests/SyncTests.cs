/*
 * Checks what manual and full syncs carry each way: answered requests, queued contact actions,
 * outbox items, local-store cards and the sync date. The constructor signs user 101 in, pulls
 * every table and zeroes syncAll.AddedLength, a static count the pull may already have raised.
 * Tests queue work through the program's own classes and run a sync. They then check local tables
 * with Sql, the service's state with ServiceReply and sent mail through the server log.
 */
using System;
using System.Xml;
using Xunit;

namespace DalreLor.Tests
{
    public class SyncTests : StandInTest
    {
        readonly UserProfile profiles = new UserProfile();
        readonly ManAutoSync sync = new ManAutoSync();

        public SyncTests()
        {
            Form1.userid = 101;
            Form1.deviceid = "dev1";
            Form1.insertSettings = true;
            Form1.IS_INITIAL_EXECUTION = false;
            new UserSettings().setInitialUserSettings(101, "asha@example.com", "dev1", "");
            new syncAll().getAllTable();
            syncAll.AddedLength = 0;
        }

        /// <summary>
        /// Asks the service directly and returns its XML answer as text, so a test sees what the
        /// server holds after a sync.
        /// </summary>
        static string ServiceReply(Func<global::DalreLor.DalreLor.CyviVioClient, XmlNode> call)
        {
            return call(new global::DalreLor.DalreLor.CyviVioClient()).OuterXml;
        }

        /// <summary>
        /// The card starts with LocalID 0, and the sync is expected to number new cards 1, 2 in
        /// ProfileID order. The new row's ProfileID is read back as the highest one.
        /// </summary>
        int AddLocalCard(string firstName)
        {
            UserProfile card = new UserProfile { LocalID = 0, FName = firstName, MName = "", LName = "Local", Sex = "", Designation = "", Organisation = "Shop", Address1 = "", Address2 = "", Address3 = "",
                City = "", Pin = "", Stdcode = "", PhNo = "", Fax = "", Mobile = "", URL = "", OtherState = "", LastUpdate = "", Email = firstName + "@shop.example" };
            profiles.insertLocalStoreProfileSERVICE(card);
            return int.Parse(Sql("select max(ProfileID) from SC_UserProfile"));
        }

        [Fact]
        public void ManualSyncSendsTheAnsweredRequestAndPullsTheNewContact()
        {
            // Status 2 is what Accept records in the home tests. The sync sends it, clears the
            // inbox and pulls Chitra's card, counting one added contact.
            new Inbox().updateInboxItem(1, 2);

            sync.syncManual();

            Assert.Equal("Chitra", Sql("select FirstName from SC_UserProfile where UserID = 103"));
            Assert.Equal("0", Sql("select count(*) from SC_Inbox"));
            Assert.Equal(1, syncAll.AddedLength);
            Assert.Equal("Chitra", Form1.AddedContacts[0]);
        }

        [Fact]
        public void QueuedContactChangesReachTheServiceAndLeaveTheQueues()
        {
            // One of each queued action aims at contact 102, with two update requests to show each
            // one is mailed.
            profiles.deactivateContact(102);
            new Introduce().setIntroduceTableItem(102, 103);
            new ForwardCard().setForwardCardTableItem(102, "friend@example.com");
            new RequestToUpdate().setReqToUpdateTableItem(102, "please update");
            new RequestToUpdate().setReqToUpdateTableItem(102, "again");
            new Outbox().setOutboxItem("chitra@example.com", "let us swap cards");

            sync.syncManual();

            // Every queue is emptied and 102's row removed locally, while the service moves 102
            // from current to deleted contacts.
            Assert.Equal("0|0|0|0|0", Sql("select (select count(*) from SC_UserProfile where UserID = 102) || '|' || (select count(*) from SC_Introduce) || '|' || (select count(*) from SC_ForwardCard) || '|' || (select count(*) from SC_ReqToUpdate) || '|' || (select count(*) from SC_Outbox)"));
            Assert.Contains("<SendToEmail>chitra@example.com</SendToEmail>", ServiceReply(s => s.OutboxToSync(101, "dev1", "")));
            Assert.DoesNotContain("<UserID>102</UserID>", ServiceReply(s => s.ContactsToSync(101, "dev1", "")));
            Assert.Contains("<UserID>102</UserID>", ServiceReply(s => s.ContactsDeletedToSync(101, "dev1", "")));
            string mail = ServerLog.ToString();
            Assert.Contains("mail to ben@example.com: Asha Rao introduces you to Chitra Iyer", mail);
            Assert.Contains("mail to friend@example.com: Asha Rao forwards you a card", mail);
            Assert.Contains("mail to ben@example.com: Asha Rao asks you to update your card\n    please update", mail);
            Assert.Contains("update your card\n    again", mail);
            Assert.Contains("mail to chitra@example.com: DalreLor exchange request\n    let us swap cards", mail);
        }

        [Fact]
        public void PulledOutboxGivesTheNewIdToTheQueuedRowAndAddsTheOthers()
        {
            Outbox outbox = new Outbox();
            outbox.setOutboxItem("chitra@example.com", "hello");
            outbox.setOutboxItem("ben@example.com", "hello");
            sync.syncManual();
            // Queued after the sync, so this row is still unsent when the outbox is pulled.
            outbox.setOutboxItem("chitra@example.com", "hello again");

            new syncAll { userid = 101, deviceid = "dev1", lastsync = "" }.getOutboxTable();

            Assert.Equal("2 chitra@example.com,3 ben@example.com", Sql("select group_concat(ExReqID || ' ' || SendToEmail) from (select * from SC_Outbox order by Rid)"));
        }

        [Fact]
        public void AFullPullRewritesAPendingRequestAndAFailedDownloadKeepsTheSyncDate()
        {
            Sql("update SC_Inbox set FaxNo = 'old'");
            // An empty LastSync makes the next pull a full one, which overwrites the changed FaxNo
            // with the service's value.
            Sql("update SC_UserSettings set LastSync = ''");
            new syncAll().getAllTable();
            Assert.Equal("6660101", Sql("select FaxNo from SC_Inbox where ExReqID = 1"));

            string lastSync = Sql("select LastSync from SC_UserSettings");
            // With ContactsToSync failing on the server, the pull keeps the old LastSync, so the
            // missed changes are fetched again.
            Server.Failing.Add("ContactsToSync");
            new syncAll().getAllTable();
            Assert.Equal(lastSync, Sql("select LastSync from SC_UserSettings"));
        }

        [Fact]
        public void ImportedCardKeepsItsFaxAndUrlAndIsListed()
        {
            profiles.insertLocalStoreProfilefromOutlook(new UserProfile { LocalID = 0, FName = "Ravi", Organisation = "Shop", PhNo = "", Email = "ravi@shop.example", LastUpdate = "", Mobile = "",
                Designation = "", Address1 = "", Address2 = "", Pin = "", Fax = "555", URL = "shop.example", City = "" });

            // Fax and URL land in FaxNo and OrganizationUrl, and the card is the first row of the
            // local-store list.
            Assert.Equal("555|shop.example", Sql("select FaxNo || '|' || OrganizationUrl from SC_UserProfile where FirstName = 'Ravi'"));
            Assert.Equal("Ravi", profiles.getMyLocalStoreContacts().Tables[0].Rows[0]["FirstName"]);
        }

        [Fact]
        public void LocalStoreCardsAreAddedEditedAndDeletedOnTheService()
        {
            AddLocalCard("Ravi");
            int second = AddLocalCard("Mala");
            sync.syncManual();
            Assert.Equal("1|2", Sql("select group_concat(LocalID, '|') from (select LocalID from SC_UserProfile where IsLocalStore = 1 order by ProfileID)"));
            // a full pull puts the service's card back on the local row that holds its LocalID
            Sql("update SC_UserProfile set FirstName = 'changed' where ProfileID = " + second);
            Sql("update SC_UserSettings set LastSync = ''");
            new syncAll().getAllTable();
            Assert.Equal("Mala", Sql("select FirstName from SC_UserProfile where ProfileID = " + second));

            // Setting IsUpdated to 1 makes the next sync send the edit. Afterwards IsUpdated is
            // back at 0, and Ravi is gone both locally and on the service.
            profiles.updateLocalStoreContact("", new UserProfile { LocalID = 2, FName = "Malati", LName = "Local", Organisation = "Shop", PhNo = "", Mobile = "", Email = "mala@shop.example" }, second);
            profiles.SetLocalStoreIsUpdatedStatus(second, 1);
            profiles.deactivateLocalStoreContact(1);
            new ForwardCard().setForwardLocalCardTableItem(2, "friend@example.com");
            sync.syncManual();

            Assert.Equal("0|Malati", Sql("select IsUpdated || '|' || (select group_concat(FirstName) from SC_UserProfile where IsLocalStore = 1) from SC_UserProfile where ProfileID = " + second));
            string server = ServiceReply(s => s.LocalStoreToSync(101, "dev1", ""));
            Assert.Contains("<FirstName>Malati</FirstName>", server);
            Assert.DoesNotContain("Ravi", server);
            Assert.Contains("mail to friend@example.com: Asha Rao forwards you a card\n    Mala Local", ServerLog.ToString());
        }

        [Fact]
        public void AnUnsentAnswerStaysQueued()
        {
            new Inbox().updateInboxItem(1, 3);
            // With the server stopped the sync throws, and status 3 stays in SC_Inbox so a later
            // sync can still send it.
            Server.Stop();

            Assert.ThrowsAny<Exception>(() => sync.syncManual());

            Assert.Equal("3", Sql("select Status from SC_Inbox where ExReqID = 1"));
        }
    }
}
