/*
 * Wraps the web service client for the sync code. The caller fills username, password and
 * deviceid, then calls sync to log in and obtain userid. After that it calls the send methods, and
 * each one passes userid and deviceid in a single web call. The local-store sends read the card
 * row from the local profile table and pass its columns as arguments, and the add records the
 * service's new id in a static field. Only sync catches failures; every other method lets the
 * client's exception reach the caller.
 */
using System;
using System.Data;

namespace DalreLor
{
    /// <summary>
    /// The transport between the local queues and the web service, one web method per send. A send
    /// that fails throws, so that ManAutoSync keeps the row queued.
    /// </summary>
    class SyncTrans
    {
        private global::DalreLor.DalreLor.CyviVioClient servObj = new global::DalreLor.DalreLor.CyviVioClient();
        private UserProfile userprofileObj = new UserProfile();

        /// <summary>
        /// Set by the caller before sync. The send methods use userid and deviceid as they stand at
        /// the moment of each call.
        /// </summary>
        public string username;
        public string password;
        public string deviceid;
        public int userid;
        /// <summary>
        /// Only sync sets or clears this flag; the send methods leave it untouched.
        /// </summary>
        public bool noconnection = false;

        //the LocalID the service gave the last card sent by sendLocalStoreContact
        public static int LocalStoreAddReturnValue;

        /// <summary>
        /// Logs in: userid is the user's id, 0 for a wrong user name or password, -1 while the
        /// e-mail is not validated. A service that cannot be reached sets noconnection.
        /// </summary>
        public void sync()
        {
            // Cleared first so that a failure from an earlier call does not persist after a
            // successful login.
            noconnection = false;
            try
            {
                // Authentication passes Form1.deviceid, while the send methods pass this
                // instance's deviceid field.
                userid = servObj.AuthenticateClient(username, password, Form1.deviceid);
            }
            catch (Exception)
            {
                // On failure userid keeps whatever value it held before this call.
                noconnection = true;
            }
        }

        public void sendInbox(int ExReqID, int status)
        {
            // status is the value stored by UCMain's answer_Click, 2 for accept or 3 for decline.
            servObj.Client_InboxResponse(userid, deviceid, ExReqID, status);
        }

        public void sendOutbox(string email, int ExReqID, int status, string message)
        {
            servObj.Client_OutboxResponse(userid, deviceid, ExReqID, email, status, message);
        }

        public void delContact(int UserID)
        {
            servObj.Client_DeleteContact(userid, deviceid, UserID);
        }

        public void sendIntroduce(int SUid, int DUid)
        {
            servObj.Client_IntroduceContact(userid, deviceid, SUid, DUid);
        }

        public void sendForwardCard(int SUid, string email)
        {
            servObj.Client_ForwardCard(userid, deviceid, SUid, email);
        }

        public void sendForwardLocalCard(int LocalID, string email)
        {
            servObj.Client_ForwardLocalCard(userid, deviceid, LocalID, email);
        }

        public void sendRequestToUpdate(int DUid, string message)
        {
            servObj.Client_RequestToUpdate(userid, deviceid, DUid, message);
        }

        public void sendLocalStoreContact(int ProfileID)
        {
            // Rows[0] throws IndexOutOfRangeException when no row matches ProfileID, and int.Parse
            // throws when StateID or CountryID is empty. Either one stops the send before the web
            // call.
            DataRow card = userprofileObj.getLocalStoreProfilebyProfileID(ProfileID).Tables[0].Rows[0];
            // The static value is shared by all instances and overwritten by each add, so it must
            // be read before the next add. The argument order here, with Std after MobileNo,
            // follows this web method and not the order Register uses.
            LocalStoreAddReturnValue = servObj.Client_AddNewLocalStore(userid, deviceid, card["FirstName"].ToString(), card["MiddleName"].ToString(), card["LastName"].ToString(),
                card["Sex"].ToString(), card["Designation"].ToString(), card["Organization"].ToString(), card["UserAddress1"].ToString(), card["UserAddress2"].ToString(),
                card["UserAddress3"].ToString(), card["City"].ToString(), int.Parse(card["StateID"].ToString()), int.Parse(card["CountryID"].ToString()), card["Pin"].ToString(),
                card["PhoneNo"].ToString(), card["FaxNo"].ToString(), card["MobileNo"].ToString(), card["Std"].ToString(), card["Email"].ToString(),
                card["OrganizationUrl"].ToString(), card["OtherState"].ToString());
        }

        public void sendUpdatedLocalStore(int LocalID)
        {
            // Looked up by LocalID, unlike the add, which uses the local ProfileID.
            DataRow card = userprofileObj.getLocalStoreProfile(LocalID).Tables[0].Rows[0];
            // LastUpdate is sent as the text of its ToString.
            servObj.Client_EditLocalStore(userid, deviceid, LocalID, card["FirstName"].ToString(), card["MiddleName"].ToString(), card["LastName"].ToString(),
                card["Sex"].ToString(), card["Designation"].ToString(), card["Organization"].ToString(), card["UserAddress1"].ToString(), card["UserAddress2"].ToString(),
                card["UserAddress3"].ToString(), card["City"].ToString(), int.Parse(card["StateID"].ToString()), int.Parse(card["CountryID"].ToString()), card["Pin"].ToString(),
                card["PhoneNo"].ToString(), card["FaxNo"].ToString(), card["MobileNo"].ToString(), card["Std"].ToString(), card["Email"].ToString(),
                card["OrganizationUrl"].ToString(), card["OtherState"].ToString(), card["LastUpdate"].ToString());
        }

        public void delLocalStoreContact(int LocalID)
        {
            servObj.Client_DeleteLocalStore(userid, deviceid, LocalID);
        }
    }
}
