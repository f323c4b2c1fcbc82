/*
 * Pushes locally queued offline changes to the server and then runs a full table refresh, but only
 * when a connectivity check passes. syncManual first reads every queue into its own DataSet. It
 * copies the user and device ids from Form1 onto the shared SyncTrans instance. It then sends each
 * row and afterwards deletes or un-flags the matching local record. No exception is caught, so a
 * failing send or parse stops the whole method. That leaves the current row and every later row
 * queued locally, and the memory flush does not run.
 */
namespace DalreLor
{
    class ManAutoSync
    {
        #region Variables
        private Inbox inboxObj = new Inbox();
        private Outbox outboxObj = new Outbox();
        private UserProfile userprofileObj = new UserProfile();
        private UserEmails useremailsObj = new UserEmails();
        private UserSettings usersettingsObj = new UserSettings();
        private Introduce introduceObj = new Introduce();
        private ForwardCard forwardcardObj = new ForwardCard();
        private RequestToUpdate requesttoupdateObj = new RequestToUpdate();
        private syncAll syncall = new syncAll();
        private SyncTrans synctrans = new SyncTrans();
        /// <summary>
        /// Snapshots taken before any send. Deleting database rows inside a loop does not change
        /// these in-memory tables, so each loop still visits every row it read.
        /// </summary>
        private System.Data.DataSet dsUpdatedInbox, dsUpdatedOutbox, dsDeletedConts, dsusersettngs, dsIntroduce, dsForwardCard, dsRequestToUpdate, dsAddedLocalStore, dsUpdatedLocalStore, dsDeletedLocalStore;
        #endregion

        public void syncManual()
        {
            if (IsConnectedToInternet() == true)
            {
                dsUpdatedInbox = inboxObj.selOfflineUpdatedInbox();
                dsUpdatedOutbox = outboxObj.selOfflineUpdatedOutbox();
                dsDeletedConts = userprofileObj.selOfflineDeletedContacts();
                dsAddedLocalStore = userprofileObj.selOfflineAddedLocalStore();
                dsUpdatedLocalStore = userprofileObj.selOfflineUpdatedLocalStore();
                dsDeletedLocalStore = userprofileObj.selOfflineLocalStoreDeletedContacts();
                dsIntroduce = introduceObj.selIntroduceItems();
                dsForwardCard = forwardcardObj.selForwardCardItems();
                dsRequestToUpdate = requesttoupdateObj.selReqToUpdateItems();
                dsusersettngs = usersettingsObj.getUserSettings();

                // These must be set before the first send call, because every send in the loops
                // below goes through this same synctrans instance.
                synctrans.userid = Form1.userid;
                synctrans.deviceid = Form1.deviceid;

                // Every loop reads Tables[0], so each select must return a table. int.Parse throws
                // on a null or non-numeric cell.
                for (int i = 0; i < dsUpdatedInbox.Tables[0].Rows.Count; i++)
                {
                    synctrans.sendInbox(int.Parse(dsUpdatedInbox.Tables[0].Rows[i]["ExReqID"].ToString()), int.Parse(dsUpdatedInbox.Tables[0].Rows[i]["Status"].ToString()));
                    inboxObj.deleteInboxItem(int.Parse(dsUpdatedInbox.Tables[0].Rows[i]["ExReqID"].ToString()));
                }

                for (int i = 0; i < dsUpdatedOutbox.Tables[0].Rows.Count; i++)
                {
                    // New, cancelled or re-sent requests; the local rows for that e-mail are
                    // removed once the request is sent, as storeOutbox does.
                    synctrans.sendOutbox(dsUpdatedOutbox.Tables[0].Rows[i]["SendToEmail"].ToString(), int.Parse(dsUpdatedOutbox.Tables[0].Rows[i]["ExReqID"].ToString()), int.Parse(dsUpdatedOutbox.Tables[0].Rows[i]["ReqStatus"].ToString()), dsUpdatedOutbox.Tables[0].Rows[i]["Message"].ToString());
                    // If two queued rows share an e-mail, the first pass deletes both locally, yet
                    // the snapshot still makes the second row send too.
                    outboxObj.deleteOutboxItembyEmail(dsUpdatedOutbox.Tables[0].Rows[i]["SendToEmail"].ToString());
                }

                // One server delete per UserID, followed by removal of both the local profile and
                // that contact's stored e-mails under the same id.
                for (int i = 0; i < dsDeletedConts.Tables[0].Rows.Count; i++)
                {
                    synctrans.delContact(int.Parse(dsDeletedConts.Tables[0].Rows[i]["UserID"].ToString()));
                    userprofileObj.deleteContact(int.Parse(dsDeletedConts.Tables[0].Rows[i]["UserID"].ToString()));
                    useremailsObj.deleteContactsEmails(int.Parse(dsDeletedConts.Tables[0].Rows[i]["UserID"].ToString()));
                }

                for (int i = 0; i < dsIntroduce.Tables[0].Rows.Count; i++)
                {
                    synctrans.sendIntroduce(int.Parse(dsIntroduce.Tables[0].Rows[i]["SUid"].ToString()),int.Parse(dsIntroduce.Tables[0].Rows[i]["Duid"].ToString()));
                    // Removed by the row id Rid, not by the SUid/Duid pair that was sent.
                    introduceObj.deleteIntroduceTableItem(int.Parse(dsIntroduce.Tables[0].Rows[i]["Rid"].ToString()));
                }

                for (int i = 0; i < dsForwardCard.Tables[0].Rows.Count; i++)
                {
                    // A value of 0 takes the ordinary forward path. Any other value, such as 1,
                    // goes to sendForwardLocalCard. Both branches remove the row by Rid.
                    if (int.Parse(dsForwardCard.Tables[0].Rows[i]["IsLocalStore"].ToString()) == 0)
                    {
                        synctrans.sendForwardCard(int.Parse(dsForwardCard.Tables[0].Rows[i]["SUid"].ToString()), dsForwardCard.Tables[0].Rows[i]["Email"].ToString());
                        forwardcardObj.deleteForwardTableItem(int.Parse(dsForwardCard.Tables[0].Rows[i]["Rid"].ToString()));
                    }
                    else
                    {
                        synctrans.sendForwardLocalCard(int.Parse(dsForwardCard.Tables[0].Rows[i]["SUid"].ToString()), dsForwardCard.Tables[0].Rows[i]["Email"].ToString());
                        forwardcardObj.deleteForwardTableItem(int.Parse(dsForwardCard.Tables[0].Rows[i]["Rid"].ToString()));
                    }
                }

                for (int i = 0; i < dsRequestToUpdate.Tables[0].Rows.Count; i++)
                {
                    synctrans.sendRequestToUpdate(int.Parse(dsRequestToUpdate.Tables[0].Rows[i]["DUid"].ToString()), dsRequestToUpdate.Tables[0].Rows[i]["Message"].ToString());
                    // Removal is keyed by DUid, unlike the introduce and forward loops, which key
                    // by Rid.
                    requesttoupdateObj.deleteReqToUpdateTableItem(int.Parse(dsRequestToUpdate.Tables[0].Rows[i]["DUid"].ToString()));
                }

                // The first column is the profile id. Column position, not name, is relied on here.
                for (int i = 0; i < dsAddedLocalStore.Tables[0].Rows.Count; i++)
                {
                    int profileid = int.Parse(dsAddedLocalStore.Tables[0].Rows[i][0].ToString());
                    synctrans.sendLocalStoreContact(profileid);
                    // The server-assigned id comes back through a static field, so it must be read
                    // right after this send and before any other send overwrites it. For example,
                    // profile 7 returning 42 calls UpdateLocalID(7, 42), while a 0 skips the
                    // update.
                    int localid = SyncTrans.LocalStoreAddReturnValue;
                    if (localid != 0)
                    {
                        userprofileObj.UpdateLocalID(profileid, localid);
                    }
                }


                for (int i = 0; i < dsUpdatedLocalStore.Tables[0].Rows.Count; i++)
                {
                    // Here column 0 is a local id, whereas in the added-contacts loop above it is
                    // a profile id.
                    int localid = int.Parse(dsUpdatedLocalStore.Tables[0].Rows[i][0].ToString());
                    synctrans.sendUpdatedLocalStore(localid);
                    // Clearing the updated flag only after sending keeps the row queued if the
                    // send throws. The flag is cleared by profile id.
                    userprofileObj.SetLocalStoreIsUpdatedStatus(userprofileObj.getLocalStoreProfileID(localid), 0);
                }
                for (int i = 0; i < dsDeletedLocalStore.Tables[0].Rows.Count; i++)
                {
                    int localid = int.Parse(dsDeletedLocalStore.Tables[0].Rows[i]["LocalID"].ToString());
                    synctrans.delLocalStoreContact(localid);
                    userprofileObj.deleteLocalStoreContact(localid);
                }

                // Runs only after every queue above has been pushed.
                syncall.getAllTable();
            }
            // Reached on both the connected and the offline path.
            MemoryManagement.FlushMemory();
        }

        /// <summary>
        /// Pings two hosts one after the other, each with a 3000 ms timeout, so an offline check
        /// can take about six seconds. It returns true only when both replies succeed. Any
        /// exception, such as a name that cannot be resolved, is swallowed and yields false.
        /// </summary>
        private static bool IsConnectedToInternet()
        {
            string serviceHost = "www.contact-exchange.example";
            string publicServer = "www.m.yahoo.com";
            bool pingable = false;
            System.Net.NetworkInformation.Ping myPing = new System.Net.NetworkInformation.Ping();
            try
            {
                System.Net.NetworkInformation.PingReply serviceReply = myPing.Send(serviceHost, 3000);
                System.Net.NetworkInformation.PingReply publicReply = myPing.Send(publicServer, 3000);
                if (serviceReply.Status == System.Net.NetworkInformation.IPStatus.Success & publicReply.Status == System.Net.NetworkInformation.IPStatus.Success)
                {
                    return true;
                }
            }
            catch
            {
            }
            finally
            {
                // Runs even after the early return of true, so the Ping is disposed on every path.
                myPing.Dispose();
            }
            return pingable;
        }
    }
    
}
