/*
 * Pulls changed records for one user and device from a web service and merges them into the local
 * database. getAllTable reads the saved user settings and asks the service how many rows of each
 * kind changed since the last sync. It then downloads each kind as an XmlNode, loads each node
 * into a DataSet, and inserts, updates or deletes local rows by matching ids against the lists the
 * local tables return. Finally it records the new sync date. The check reply in dsCheck is state
 * shared by all steps: every download and store step reads its per-kind count from it, and
 * noconnection carries download failures through to the date update. The smaller get*Table methods
 * pair one download with one store step and reuse whatever dsCheck holds from an earlier check.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using System.Data;
using System.Web.Services;
namespace DalreLor
{
    /// <summary>
    /// Each instance holds one run's state, so counters, downloaded nodes and the check reply
    /// persist between calls on the same instance. AddedLength and UpdatedLength are static and so
    /// are shared by every instance.
    /// </summary>
    class syncAll
    {
        //to get network status
        public bool noconnection = false;

        //temporary variables to store string of xml files
        private XmlNode nodeContacts;
        private XmlNode nodeCountries;
        private XmlNode nodeEmails;
        private XmlNode nodeDeletedProfiles;
        private XmlNode nodeInbox;
        private XmlNode nodeOutbox;
        private XmlNode nodeStates;
        /// <summary>
        /// Holds the last successful CheckForSync reply. A failed call leaves any earlier reply in
        /// place, and getchecksync then parses that reply again.
        /// </summary>
        private XmlNode nodeCheck;
        private XmlNode nodeLocalContacts;
        private XmlNode nodeLocalContactsDeleted;

        //the status of the sync like (changes to database)
        public string statusContacts;
        /// <summary>
        /// Each store method sets its status to "" before its loop and then to the return of each
        /// insert, update or delete call. "0" is treated as success; any other value ends that
        /// method's loop and stays here as the last return.
        /// </summary>
        public string statusCountries;
        public string statusEmails;
        public string statusDeletedProfiles;
        public string statusInbox;
        public string statusOutbox;
        public string statusStates;
        public string statusLocalStore;
        public string statusLocalStoreDeleted;

        //variables to store logged in user's info.
        public string deviceid;
        public string lastsync;
        /// <summary>
        /// Sum of every per-kind count in the check reply, computed in getchecksync.
        /// </summary>
        public int tosync;
        /// <summary>
        /// Grows by a kind's check count only after that kind's download call returns without an
        /// exception.
        /// </summary>
        public int donesync;
        /// <summary>
        /// Grows by a kind's check count after its store step whenever dsCheck is set, even if no
        /// rows were written. It therefore mirrors the check reply rather than the rows actually
        /// stored.
        /// </summary>
        public int storesync;
        public int userid;
        /// <summary>
        /// A per-row match flag shared by all store methods. Each method clears it on entry and
        /// after every row that doesn't end its loop.
        /// </summary>
        bool alreadypresent;

        /// <summary>
        /// One service client per instance, used by the check call and by every download.
        /// </summary>
        global::DalreLor.DalreLor.CyviVioClient servObj = new global::DalreLor.DalreLor.CyviVioClient();

        //to store the updated rows info
        public static int AddedLength;
        /// <summary>
        /// With AddedLength, counts the names written into Form1's recent lists. Nothing in this
        /// class resets either value, so once one reaches 10, later runs add no more names to that
        /// list.
        /// </summary>
        public static int UpdatedLength;
    
        /// <summary>
        /// Filled by getchecksync. Row 0 of Tables[0] holds per-kind change counts read by column
        /// name, and row 0 of Tables[1] holds syncdate. While dsCheck is null, each download's
        /// count read throws inside its try and sets noconnection, and each store step skips its
        /// storesync addition.
        /// </summary>
        private DataSet dsCheck = null;
        private DataSet dsContacts = null;
        private DataSet dsCountries = null;
        private DataSet dsDeletedProfiles = null;
        private DataSet dsEmails = null;
        private DataSet dsInbox = null;
        private DataSet dsOutbox = null;
        private DataSet dsStates = null;
        //dataset to get unique records from local database
        private DataSet dsUniContacts = null;
        private DataSet dsUniCountries = null;
        private DataSet dsUniEmails = null;
        private DataSet dsUniInbox = null;
        private DataSet dsUniOutbox = null;
        private DataSet dsUniStates = null;
        private DataSet dsUniDeletedProfiles = null;
        private DataSet dsLocalStore = null;
        private DataSet dsLocalStoreDelted = null;
        /// <summary>
        /// Both local-store lists come from selUniLocalStore. In each, column 0 is compared with
        /// LocalID, and the row matched in the first list also supplies ProfileID.
        /// </summary>
        private DataSet dsUniLocalStore = null;
        private DataSet dsUniLocalStoreDeleted = null;
       

        /// <summary>
        /// Only the first settings row is read. A missing row or a non-numeric UserID throws here,
        /// before any network call. Outbox is not downloaded in this method, although getchecksync
        /// adds its count to tosync; getOutboxTable is the step that pulls it.
        /// </summary>
        public void getAllTable()
        {
            UserSettings objSer = new UserSettings();
            DataSet dsSettings = objSer.getUserSettings();
            userid = int.Parse(dsSettings.Tables[0].Rows[0]["UserID"].ToString());
            deviceid = dsSettings.Tables[0].Rows[0]["DeviceID"].ToString();
            lastsync = dsSettings.Tables[0].Rows[0]["LastSync"].ToString();
            
            // The counters restart only here. The single-table methods further down add onto
            // whatever totals are already present.
            tosync = 0;
            donesync = 0;
            storesync = 0;
         
            // The check must run before getchecksync, which parses its reply into dsCheck. Both
            // must run before the downloads, because each download reads its count from dsCheck.
            synccheckforsync();
            getchecksync();

            // Every download runs before any store step; noconnection is cleared only by the check
            // above, so a failed check or download leaves it set for the rest of this run.
            syncProfiles();
            syncEmails();
            syncDeletedProfiles();
            syncInbox();
            syncLocalStore();
            syncLocalStoreDeleted();
            syncStates();
            syncCountries();

            // Each store step reads the node its download set. If a download failed, the node
            // keeps the value from any earlier download on this instance, or stays null and is
            // skipped. Parse exceptions inside the store steps are not caught in this class, so
            // one ends the whole run before the date update.
            storeProfiles();
            storeEmails();
            storeDeletedProfiles();
            storeInbox();
            storeLocalStore();
            storeLocalStoreDeleted();
            storeCountries();
            storeStates();

            // Runs only when noconnection is false, which here means the check and every download
            // succeeded; the stored sync date comes from the second table of the check reply.
            setuserSettingsSyncDate();
        }

        public void setuserSettingsSyncDate()
        {
            // When any step since the last check set noconnection, this update is skipped and the
            // stored date is left as it was.
            if (!noconnection)
            {
                UserSettings objSet = new UserSettings();
                // The date comes from the check reply's second table, not from the local clock. It
                // is written under Form1.deviceid rather than this instance's deviceid field.
                objSet.updateUserSettings(dsCheck.Tables[1].Rows[0]["syncdate"].ToString(), Form1.deviceid);
                Form1.lastsync = dsCheck.Tables[1].Rows[0]["syncdate"].ToString();
            }
         }

        //method for PULL SYNC
        public void getOutboxTable()
        {
            // No new check is made here, so noconnection is not cleared first. The download uses
            // userid, deviceid and lastsync as an earlier getAllTable left them, or as the caller
            // set them, and uses counts from that run's dsCheck. The sync date is not updated.
            syncOutbox();
            storeOutbox();
        }

        public void getInboxTable()
        {
            // Follows the same pattern as getOutboxTable for inbox rows.
            syncInbox();
            storeInbox();
        }

        public void getContactsTable()
        {
            syncProfiles();
            storeProfiles();
        }

        public void getEmailsTable()
        {
            syncEmails();
            storeEmails();
        }
        public void synccheckforsync()
        {
            // Clearing the flag first lets this check start a fresh run. Any exception from the
            // service call, not only a network error, sets the flag again.
            noconnection = false;
            try
            {
                // On failure nodeCheck is not assigned, so it keeps the previous reply, if there
                // was one.
                nodeCheck = servObj.CheckForSync(userid, deviceid, lastsync);
            }
            catch (Exception)
            {
                noconnection = true;
            }
        }

       
   

        //to download contacts from webservice as xml
        public void syncProfiles()
        {
            // Only synccheckforsync clears noconnection, so a failure in an earlier download is not
            // overwritten by a later success.
            try
            {
                // The node is assigned before the count is read. If dsCheck is null, the node is
                // kept, but the NullReferenceException from the count read still sets
                // noconnection. A Contacts count of 5 adds 5 to donesync.
                nodeContacts = servObj.ContactsToSync(userid, deviceid, lastsync);
                donesync += int.Parse(dsCheck.Tables[0].Rows[0]["Contacts"].ToString());
            }
            catch (Exception)
            {
                noconnection = true;
            }
        }

        //to download countries from webservice as xml
        public void syncCountries()
        {
            try
            {
                nodeCountries = servObj.CountriesToSync(userid, deviceid, lastsync);
                donesync += int.Parse(dsCheck.Tables[0].Rows[0]["Country"].ToString());
            }
            catch (Exception)
            {
                noconnection = true;
            }
        }

        //to download email info from webservice as xml
        public void syncEmails()
        {
            try
            {
                nodeEmails = servObj.EmailsToSync(userid, deviceid, lastsync);
                donesync += int.Parse(dsCheck.Tables[0].Rows[0]["Emails"].ToString());
            }
            catch (Exception)
            {
                noconnection = true;
            }
        }

        //to download deleted profiles from webservice as xml
        public void syncDeletedProfiles()
        {
            try
            {
                nodeDeletedProfiles = servObj.ContactsDeletedToSync(userid, deviceid, lastsync);
                donesync += int.Parse(dsCheck.Tables[0].Rows[0]["ContactsDeleted"].ToString());
            }
            catch (Exception)
            {
                noconnection = true;
            }
        }

         //to download local store contacts from webservice as xml
        public void syncLocalStore()
        {
            try
            {
                // This download and its count follow the LocalStore column of the check reply,
                // which getchecksync also counts toward the new-contacts notice.
                nodeLocalContacts = servObj.LocalStoreToSync(userid, deviceid, lastsync);
                donesync += int.Parse(dsCheck.Tables[0].Rows[0]["LocalStore"].ToString());
            }
            catch (Exception)
            {
                noconnection = true;
            }
        }

         //to download deleted local store contacts from webservice as xml
        public void syncLocalStoreDeleted()
        {
            try
            {
                nodeLocalContactsDeleted = servObj.LocalStoreContactsDeletedToSync(userid, deviceid, lastsync);
                donesync += int.Parse(dsCheck.Tables[0].Rows[0]["LocalStoreContactsDeleted"].ToString());
            }
            catch (Exception)
            {
                noconnection = true;
            }
        }

        //to download inbox contacts from webservice as xml
        public void syncInbox()
        {
            try
            {
                nodeInbox = servObj.InboxToSync(userid, deviceid, lastsync);
                donesync += int.Parse(dsCheck.Tables[0].Rows[0]["Inbox"].ToString());
            }
            catch (Exception)
            {
                noconnection = true;
            }
        }

        //to download outbox contacts from webservice as xml
        public void syncOutbox()
        {
            try
            {
                // In this class, syncOutbox is reached only through getOutboxTable.
                nodeOutbox = servObj.OutboxToSync(userid, deviceid, lastsync);
                donesync += int.Parse(dsCheck.Tables[0].Rows[0]["Outbox"].ToString());
            }
            catch (Exception)
            {
                noconnection = true;
            }
        }

        //to download states from webservice as xml
        public void syncStates()
        {
            try
            {
                nodeStates = servObj.StatesToSync(userid, deviceid, lastsync);
                donesync += int.Parse(dsCheck.Tables[0].Rows[0]["State"].ToString());
            }
            catch (Exception)
            {
                noconnection = true;
            }
        }

        //to insert contacts to database
        public void storeProfiles()
        {
            // Downloaded contacts are matched with local ones on UserID. A match is updated and
            // its first name is logged; any other row is inserted.
            alreadypresent = false;
            UserProfile objProfile = new UserProfile();

            //loop thru records
            if (nodeContacts != null)
            {
                // The reader is disposed when this block ends, and the DataSet keeps the tables it
                // inferred.
                using (XmlNodeReader reader = new XmlNodeReader(nodeContacts))
                {
                    dsContacts = new DataSet();
                    // InferSchema builds columns only from elements present in the XML. Reading a
                    // column name that was not inferred throws ArgumentException further down.
                    dsContacts.ReadXml(reader, XmlReadMode.InferSchema);
                    dsUniContacts = new DataSet();
                    dsUniContacts = objProfile.selUniUserProfile();
                }
                statusContacts = "";
                // Only a reply that infers more than one table is processed. With one table or
                // none, the status becomes "0" and nothing is written.
                if (dsContacts.Tables.Count > 1)
                {
                    for (int i = 0; i < dsContacts.Tables[0].Rows.Count; i++)
                    {

                        // A linear scan that compares column 0 of each local row, as an integer,
                        // with the downloaded UserID and stops at the first match. For n
                        // downloaded and m local rows it parses up to n*m values.
                        for (int x = 0; x < dsUniContacts.Tables[0].Rows.Count; x++)
                        {
                            if (int.Parse(dsContacts.Tables[0].Rows[i]["UserID"].ToString()) == int.Parse(dsUniContacts.Tables[0].Rows[x][0].ToString()))
                            {
                                alreadypresent = true;
                                break;
                            }
                        }

                        // Each int.Parse and float.Parse below throws on an empty or non-numeric
                        // value. Those exceptions leave this method.
                        objProfile.UserID = int.Parse(dsContacts.Tables[0].Rows[i]["UserID"].ToString());
                        // The first name is what goes into the recently added or updated lists
                        // shown by Form1.
                        string addedname = objProfile.FName = dsContacts.Tables[0].Rows[i]["FirstName"].ToString();
                        objProfile.MName = dsContacts.Tables[0].Rows[i]["MiddleName"].ToString();
                        objProfile.LName = dsContacts.Tables[0].Rows[i]["LastName"].ToString();

                        objProfile.Sex = dsContacts.Tables[0].Rows[i]["Sex"].ToString();
                        objProfile.Designation = dsContacts.Tables[0].Rows[i]["Designation"].ToString();

                        String b64log = dsContacts.Tables[0].Rows[i]["Logo"].ToString();
                        // Convert.FromBase64String throws FormatException on text that is not
                        // valid Base64. An empty Logo value gives an empty byte array.
                        byte[] imagebytes = Convert.FromBase64String(b64log);
                        objProfile.Logo = imagebytes;

                        objProfile.Organisation = dsContacts.Tables[0].Rows[i]["Organization"].ToString();

                        objProfile.Address1 = dsContacts.Tables[0].Rows[i]["UserAddress"].ToString().Trim();
                        objProfile.Address2 = dsContacts.Tables[0].Rows[i]["UserAddress2"].ToString().Trim();
                        objProfile.Address3 = dsContacts.Tables[0].Rows[i]["UserAddress3"].ToString().Trim();
                        objProfile.City = dsContacts.Tables[0].Rows[i]["City"].ToString();
                        objProfile.StateID = int.Parse(dsContacts.Tables[0].Rows[i]["StateID"].ToString());
                        objProfile.CountryID = int.Parse(dsContacts.Tables[0].Rows[i]["CountryID"].ToString());
                        objProfile.Pin = dsContacts.Tables[0].Rows[i]["Pin"].ToString();
                        objProfile.Stdcode = dsContacts.Tables[0].Rows[i]["CityCode"].ToString();
                        objProfile.PhNo = dsContacts.Tables[0].Rows[i]["PhoneNo"].ToString();
                        objProfile.Fax = dsContacts.Tables[0].Rows[i]["FaxNo"].ToString();
                        objProfile.Mobile = dsContacts.Tables[0].Rows[i]["MobileNo"].ToString();
                        objProfile.EID = int.Parse(dsContacts.Tables[0].Rows[i]["EID"].ToString());
                        
                        // float.Parse uses the current culture's decimal separator.
                        objProfile.Lattitude = float.Parse(dsContacts.Tables[0].Rows[i]["Lattitude"].ToString());
                        objProfile.Longitude = float.Parse(dsContacts.Tables[0].Rows[i]["Longitude"].ToString());
                        objProfile.URL = dsContacts.Tables[0].Rows[i]["OrganizationUrl"].ToString();
                        objProfile.OtherState = dsContacts.Tables[0].Rows[i]["OtherState"].ToString();
                        objProfile.LastUpdate = dsContacts.Tables[0].Rows[i]["LastUpdated"].ToString();

                        if (alreadypresent)
                        {
                            statusContacts = objProfile.updateUserProfile(objProfile);
                            // The updated list is filled even during initial execution, unlike the
                            // added list below. The name is recorded before the update's result is
                            // checked, and the bound of 10 keeps the index between 0 and 9.
                            if (UpdatedLength < 10)
                            {
                                Form1.UpdatedContacts[UpdatedLength++] = addedname;
                            }
                        }
                        else
                        {
                            statusContacts = objProfile.insertUserProfile(objProfile);
                            // New contacts are listed only when Form1.IS_INITIAL_EXECUTION is
                            // false.
                            if (!Form1.IS_INITIAL_EXECUTION)
                            {
                                if (AddedLength < 10)
                                {
                                    Form1.AddedContacts[AddedLength++] = addedname;
                                }
                            }
                        }

                        // Any return other than "0" stops the loop. Rows stored before it stay
                        // written, and later rows in this reply are not stored.
                        if (statusContacts != "0")
                        {
                            break;
                        }
                        // The flag is cleared only here and on entry, so after a break it may stay
                        // true until the next store method clears it.
                        alreadypresent = false;
                    }
                }
                else
                {
                    statusContacts = "0";
                }
            }
            // The check's Contacts count is added even when the node was null or the loop stopped
            // early.
            if (dsCheck != null)
            {
                storesync = storesync + int.Parse(dsCheck.Tables[0].Rows[0]["Contacts"].ToString());
            }
        }


        //to insert countries to database
        public void storeCountries()
        {
            // Countries are matched on CountryID in the same way as contacts, without any name
            // lists.
            alreadypresent = false;
            MasterCountries objCountries = new MasterCountries();

            //loop thru records
            if (nodeCountries != null)
            {
                using (XmlNodeReader reader = new XmlNodeReader(nodeCountries))
                {
                    dsCountries = new DataSet();
                    dsCountries.ReadXml(reader, XmlReadMode.InferSchema);
                    dsUniCountries = new DataSet();
                    // The lookup is passed the MasterCountries object itself. Column 0 of its rows
                    // is compared with CountryID.
                    dsUniCountries = objCountries.selUniMasterCountries(objCountries);
                }
                statusCountries = "";
                if (dsCountries.Tables.Count > 1)
                {
                    for (int i = 0; i < dsCountries.Tables[0].Rows.Count; i++)
                    {
                        for (int x = 0; x < dsUniCountries.Tables[0].Rows.Count; x++)
                        {
                            if (int.Parse(dsCountries.Tables[0].Rows[i]["CountryID"].ToString()) == int.Parse(dsUniCountries.Tables[0].Rows[x][0].ToString()))
                            {
                                alreadypresent = true;
                                break;
                            }
                        }
                        objCountries.CountryID = int.Parse(dsCountries.Tables[0].Rows[i]["CountryID"].ToString());
                        objCountries.CountryName = dsCountries.Tables[0].Rows[i]["CountryName"].ToString();
                        objCountries.CountryCode = dsCountries.Tables[0].Rows[i]["CountryCode"].ToString();

                        if (alreadypresent)
                        {
                            statusCountries = objCountries.updateMasterCountries(objCountries);
                        }
                        else
                        {
                            statusCountries = objCountries.setMasterCountriesItem(objCountries);
                        }
                        if (statusCountries != "0")
                        {
                            break;
                        }
                        alreadypresent = false;
                    }
                }
                else
                {
                    statusCountries = "0";
                }
            }
            if (dsCheck != null)
            {
                storesync += int.Parse(dsCheck.Tables[0].Rows[0]["Country"].ToString());
            }
        }

        //to insert email info to database
        public void storeEmails()
        {
            // Email rows are matched on EID. A match is updated and any other row is inserted.
            alreadypresent = false;
            UserEmails objEmail = new UserEmails();

            //loop thru records
            if (nodeEmails != null)
            {
                using (XmlNodeReader reader = new XmlNodeReader(nodeEmails))
                {
                    dsEmails = new DataSet();
                    dsEmails.ReadXml(reader, XmlReadMode.InferSchema);
                    dsUniEmails = new DataSet();
                    dsUniEmails = objEmail.selUniEmail();
                }
                statusEmails = "";
                if (dsEmails.Tables.Count > 1)
                {
                    for (int i = 0; i < dsEmails.Tables[0].Rows.Count; i++)
                    {

                        for (int x = 0; x < dsUniEmails.Tables[0].Rows.Count; x++)
                        {
                            if (int.Parse(dsEmails.Tables[0].Rows[i]["EID"].ToString()) == int.Parse(dsUniEmails.Tables[0].Rows[x][0].ToString()))
                            {
                                alreadypresent = true;
                                break;
                            }
                        }

                        objEmail.EID = int.Parse(dsEmails.Tables[0].Rows[i]["EID"].ToString());
                        objEmail.UserID = int.Parse(dsEmails.Tables[0].Rows[i]["UserID"].ToString());
                        objEmail.Email = dsEmails.Tables[0].Rows[i]["Email"].ToString();

                        // bool.Parse accepts "True" or "False" in any letter case, with
                        // surrounding whitespace. "true" gives IsPrimary 1, and a value such as
                        // "1" throws FormatException.
                        bool boolprimary = bool.Parse(dsEmails.Tables[0].Rows[i]["IsPrimary"].ToString());
                        if(boolprimary)
                            objEmail.IsPrimary=1;
                        else
                            objEmail.IsPrimary=0;

                        if (alreadypresent)
                        {
                            statusEmails = objEmail.updateUserEmails(objEmail);
                        }
                        else
                        {
                            statusEmails = objEmail.setUserEmailsItem(objEmail);
                        }
                        if (statusEmails != "0")
                        {
                            break;
                        }
                        alreadypresent = false;
                    }
                }
                else
                {
                    statusEmails = "0";
                }
            }
            if (dsCheck != null)
            {
                storesync += int.Parse(dsCheck.Tables[0].Rows[0]["Emails"].ToString());
            }
        }
       
        //to insert local store to database
        public void storeLocalStore()
        {
            // Local-store rows are matched on LocalID. Unlike contacts, the update path also needs
            // the ProfileID of the local row that matched.
            alreadypresent = false;
            UserProfile objProfile = new UserProfile();

            //loop thru records
            if (nodeLocalContacts != null)
            {
                using (XmlNodeReader reader = new XmlNodeReader(nodeLocalContacts))
                {
                    dsLocalStore = new DataSet();
                    dsLocalStore.ReadXml(reader, XmlReadMode.InferSchema);
                    dsUniLocalStore = new DataSet();
                    dsUniLocalStore = objProfile.selUniLocalStore();
                }
                statusLocalStore = "";
                if (dsLocalStore.Tables.Count > 1)
                {
                    for (int i = 0; i < dsLocalStore.Tables[0].Rows.Count; i++)
                    {
                        // Holds the index of the matching local row. It stays 0 when no row
                        // matches, but it is read only when alreadypresent is true.
                        int matched = 0;
                        for (int x = 0; x < dsUniLocalStore.Tables[0].Rows.Count; x++)
                        {
                            if (int.Parse(dsLocalStore.Tables[0].Rows[i]["LocalID"].ToString()) == int.Parse(dsUniLocalStore.Tables[0].Rows[x][0].ToString()))
                            {
                                alreadypresent = true;
                                matched = x;
                                break;
                            }
                        }

                        objProfile.LocalID = int.Parse(dsLocalStore.Tables[0].Rows[i]["LocalID"].ToString());
                        objProfile.FName = dsLocalStore.Tables[0].Rows[i]["FirstName"].ToString();
                        objProfile.MName = dsLocalStore.Tables[0].Rows[i]["MiddleName"].ToString();
                        objProfile.LName = dsLocalStore.Tables[0].Rows[i]["LastName"].ToString();
                        objProfile.Sex = dsLocalStore.Tables[0].Rows[i]["Sex"].ToString();
                        objProfile.Designation = dsLocalStore.Tables[0].Rows[i]["Designation"].ToString();
                        objProfile.Organisation = dsLocalStore.Tables[0].Rows[i]["Organization"].ToString();

                        objProfile.Address1 = dsLocalStore.Tables[0].Rows[i]["UserAddress"].ToString().Trim();
                        objProfile.Address2 = dsLocalStore.Tables[0].Rows[i]["UserAddress2"].ToString().Trim();
                        objProfile.Address3 = dsLocalStore.Tables[0].Rows[i]["UserAddress3"].ToString().Trim();
                        objProfile.City = dsLocalStore.Tables[0].Rows[i]["City"].ToString();
                        objProfile.StateID = int.Parse(dsLocalStore.Tables[0].Rows[i]["StateID"].ToString());
                        objProfile.CountryID = int.Parse(dsLocalStore.Tables[0].Rows[i]["CountryID"].ToString());
                        objProfile.Pin = dsLocalStore.Tables[0].Rows[i]["Pin"].ToString();
                        objProfile.Stdcode = dsLocalStore.Tables[0].Rows[i]["CityCode"].ToString();
                        objProfile.PhNo = dsLocalStore.Tables[0].Rows[i]["PhoneNo"].ToString();
                        objProfile.Fax = dsLocalStore.Tables[0].Rows[i]["FaxNo"].ToString();
                        objProfile.Mobile = dsLocalStore.Tables[0].Rows[i]["MobileNo"].ToString();
                        objProfile.Email = dsLocalStore.Tables[0].Rows[i]["Email"].ToString();

                        objProfile.Lattitude = float.Parse(dsLocalStore.Tables[0].Rows[i]["Lattitude"].ToString());
                        objProfile.Longitude = float.Parse(dsLocalStore.Tables[0].Rows[i]["Longitude"].ToString());
                        objProfile.URL = dsLocalStore.Tables[0].Rows[i]["OrganizationUrl"].ToString();
                        objProfile.OtherState = dsLocalStore.Tables[0].Rows[i]["OtherState"].ToString();
                        objProfile.LastUpdate = dsLocalStore.Tables[0].Rows[i]["LastUpdated"].ToString();

                        if (alreadypresent)
                        {
                            // ProfileID is taken from the local row that matched in the scan above.
                            objProfile.ProfileID = int.Parse(dsUniLocalStore.Tables[0].Rows[matched]["ProfileID"].ToString());
                            // LastUpdate is passed on its own as well as inside objProfile.
                            statusLocalStore = objProfile.updateLocalStoreContactSERVICE(objProfile.LastUpdate, objProfile);
                        }
                        else
                        {
                            statusLocalStore = objProfile.insertLocalStoreProfileSERVICE(objProfile);
                        }

                        if (statusLocalStore != "0")
                        {
                            break;
                        }
                        alreadypresent = false;
                    }
                }
                else
                {
                    statusLocalStore = "0";
                }
            }
            if (dsCheck != null)
            {
                storesync = storesync + int.Parse(dsCheck.Tables[0].Rows[0]["LocalStore"].ToString());
            }
        }

        //to insert local store delete to database
        public void storeLocalStoreDeleted()
        {
            // Each downloaded LocalID is passed straight to deleteLocalStoreContact. No matching
            // against local rows is done, so ids that are not stored locally still reach the
            // delete call.
            alreadypresent = false;
            UserProfile objProfile = new UserProfile();
            if (nodeLocalContactsDeleted != null)
            {
                using (XmlNodeReader reader = new XmlNodeReader(nodeLocalContactsDeleted))
                {
                    dsLocalStoreDelted = new DataSet();
                    dsLocalStoreDelted.ReadXml(reader, XmlReadMode.InferSchema);
                    dsUniLocalStoreDeleted = new DataSet();
                    dsUniLocalStoreDeleted = objProfile.selUniLocalStore();
                }
                statusLocalStoreDeleted = "";
                if (dsLocalStoreDelted.Tables.Count > 1)
                {
                    for (int i = 0; i < dsLocalStoreDelted.Tables[0].Rows.Count; i++)
                    {
                        int deletedId=int.Parse(dsLocalStoreDelted.Tables[0].Rows[i]["LocalID"].ToString());

                        // The delete call's return is not read, and the status is set to "0" for
                        // every row, so this loop never stops early.
                        objProfile.deleteLocalStoreContact(deletedId);

                        statusLocalStoreDeleted = "0";
                    }
                }
                else
                {
                    statusLocalStoreDeleted = "0";
                }
            }
            if (dsCheck != null)
            {
                storesync = storesync + int.Parse(dsCheck.Tables[0].Rows[0]["LocalStoreContactsDeleted"].ToString());
            }
        }

        //to insert deleted profiles to database
        public void storeDeletedProfiles()
        {
            // Each id in the reply removes the contact and then that contact's email rows.
            alreadypresent = false;
            UserProfile objProfile = new UserProfile();

            //loop thru records
            if (nodeDeletedProfiles != null)
            {
                using (XmlNodeReader reader = new XmlNodeReader(nodeDeletedProfiles))
                {
                    dsDeletedProfiles = new DataSet();
                    dsDeletedProfiles.ReadXml(reader, XmlReadMode.InferSchema);
                    dsUniDeletedProfiles = new DataSet();
                    dsUniDeletedProfiles = objProfile.selUniUserProfile();
                }
                statusDeletedProfiles = "";
                if (dsDeletedProfiles.Tables.Count > 1)
                {
                    for (int i = 0; i < dsDeletedProfiles.Tables[0].Rows.Count; i++)
                    {
                        // The id is read from column 0 by position, not by name, so it must be the
                        // first element the XML inferred for each row.
                        int deletedId = int.Parse(dsDeletedProfiles.Tables[0].Rows[i][0].ToString());
                        objProfile.deleteContact(deletedId);
                        // A new UserEmails is made for each row, and its delete runs after the
                        // contact's delete for the same id.
                        UserEmails objEmail = new UserEmails();
                        objEmail.deleteContactsEmails(deletedId);
                        statusDeletedProfiles = "0";
                    }
                }
                else
                {
                    statusDeletedProfiles = "0";
                }
            }
            if (dsCheck != null)
            {
                storesync = storesync + int.Parse(dsCheck.Tables[0].Rows[0]["ContactsDeleted"].ToString());
            }
        }

        //to insert inbox to database
        public void storeInbox()
        {
            // Inbox rows are matched on ExReqID. ReqStatus then decides between storing the row
            // and removing it.
            alreadypresent = false;
            Inbox objInbox = new Inbox();

            //loop thru records        
            if (nodeInbox != null)
            {
                using (XmlNodeReader reader = new XmlNodeReader(nodeInbox))
                {
                    dsInbox = new DataSet();
                    dsInbox.ReadXml(reader, XmlReadMode.InferSchema);
                    dsUniInbox = new DataSet();
                    dsUniInbox = objInbox.selUniInbox();
                }
                statusInbox = "";
                if (dsInbox.Tables.Count > 1)
                {
                    for (int i = 0; i < dsInbox.Tables[0].Rows.Count; i++)
                    {
                        for (int x = 0; x < dsUniInbox.Tables[0].Rows.Count; x++)
                        {
                            if (int.Parse(dsInbox.Tables[0].Rows[i]["ExReqID"].ToString()) == int.Parse(dsUniInbox.Tables[0].Rows[x][0].ToString()))
                            {
                                alreadypresent = true;
                                break;
                            }
                        }

                        objInbox.ExReqID = int.Parse(dsInbox.Tables[0].Rows[i]["ExReqID"].ToString());
                        // The local UserID comes from the SUserID column of the reply.
                        objInbox.UserID = int.Parse(dsInbox.Tables[0].Rows[i]["SUserID"].ToString());
                        // The three name parts are joined with single spaces, so an empty middle
                        // name leaves two spaces between first and last name. The address is
                        // joined the same way with ", ", so a first line "A" and two empty lines
                        // give "A, , ".
                        string tempName = dsInbox.Tables[0].Rows[i]["FirstName"].ToString() + " " + dsInbox.Tables[0].Rows[i]["MiddleName"].ToString() + " " + dsInbox.Tables[0].Rows[i]["LastName"].ToString();
                        objInbox.Name = tempName;
                        objInbox.Designation = dsInbox.Tables[0].Rows[i]["Designation"].ToString();
                        objInbox.Organisation = dsInbox.Tables[0].Rows[i]["Organization"].ToString();
                        string tempAdd = dsInbox.Tables[0].Rows[i]["UserAddress"].ToString() + ", " + dsInbox.Tables[0].Rows[i]["UserAddress2"].ToString() + ", " + dsInbox.Tables[0].Rows[i]["UserAddress3"].ToString();
                        objInbox.Address = tempAdd;
                        objInbox.City = dsInbox.Tables[0].Rows[i]["City"].ToString();
                        objInbox.State = dsInbox.Tables[0].Rows[i]["StateName"].ToString();
                        objInbox.Country = dsInbox.Tables[0].Rows[i]["CountryName"].ToString();
                        objInbox.Pin = dsInbox.Tables[0].Rows[i]["Pin"].ToString();
                        objInbox.Email = dsInbox.Tables[0].Rows[i]["Email"].ToString();
                        objInbox.PhNo = dsInbox.Tables[0].Rows[i]["PhoneNo"].ToString();
                        objInbox.Mobile = dsInbox.Tables[0].Rows[i]["MobileNo"].ToString();
                        objInbox.FaxNo = dsInbox.Tables[0].Rows[i]["FaxNo"].ToString();
                        objInbox.Status = int.Parse(dsInbox.Tables[0].Rows[i]["ReqStatus"].ToString());

                        if (alreadypresent)
                        {                          
                            // An existing row with ReqStatus 2 or 3 is deleted by ExReqID, and any
                            // other existing row is updated.
                            if ((objInbox.Status != 2) && (objInbox.Status != 3))
                            {  
                                statusInbox = objInbox.updateInbox(objInbox);
                            }
                            else
                            {
                                statusInbox = objInbox.deleteInboxItem(objInbox.ExReqID);
                            }                                                        
                        }
                        else
                        {
                            // A new row with ReqStatus 2 or 3 is not inserted, and it counts as
                            // success with status "0".
                            if ((objInbox.Status != 2) && (objInbox.Status != 3))
                            {
                                statusInbox = objInbox.setInboxItem(objInbox);
                            }
                            else
                            {
                                statusInbox = "0";
                            }                            
                        }

                        if (statusInbox != "0")
                        {
                            break;
                        }
                        alreadypresent = false;
                    }
                }
                else
                {
                    statusInbox = "0";
                }
            }
            if (dsCheck != null)
            {
                storesync += int.Parse(dsCheck.Tables[0].Rows[0]["Inbox"].ToString());
            }
        }

        //to insert outbox to database, bysources
        public void storeOutbox()
        {
            // Outbox rows match a local row by ExReqID or, failing that, by SendToEmail.
            // alreadypresent, issamereceiver and receiverdone then choose one of the actions
            // below.
            alreadypresent = false;//either of two is set true
            // issamereceiver and receiverdone are reset after each row, like alreadypresent.
            bool issamereceiver = false;
            bool receiverdone = false;
            Outbox objOutbox = new Outbox();

            //loop thru records
            if (nodeOutbox != null)
            {
                using (XmlNodeReader reader = new XmlNodeReader(nodeOutbox))
                {                    
                    dsOutbox = new DataSet();
                    dsOutbox.ReadXml(reader, XmlReadMode.InferSchema);
                    dsUniOutbox = new DataSet();
                    dsUniOutbox = objOutbox.selUniOutbox();
                }
                statusOutbox = "";
                if (dsOutbox.Tables.Count > 1)
                {
                    for (int i = 0; i < dsOutbox.Tables[0].Rows.Count; i++)
                    {
                        // For each local row, the ID test runs before the email test, and the scan
                        // stops at the first hit of either. An email match on an earlier local row
                        // is taken even if a later row has the same ExReqID. The email test is
                        // exact string equality against column 1.
                        for (int x = 0; x < dsUniOutbox.Tables[0].Rows.Count; x++)
                        {
                            if (int.Parse(dsOutbox.Tables[0].Rows[i]["ExReqID"].ToString()) == int.Parse(dsUniOutbox.Tables[0].Rows[x][0].ToString()))
                            {
                                alreadypresent = true;
                                break;
                            }
                            if (dsOutbox.Tables[0].Rows[i]["SendToEmail"].ToString() == dsUniOutbox.Tables[0].Rows[x][1].ToString())
                            {
                                issamereceiver = true;
                                // receiverdone records whether the local row whose email matched
                                // has ReqStatus 4.
                                if (int.Parse(dsUniOutbox.Tables[0].Rows[x]["ReqStatus"].ToString()) == 4)
                                {
                                    receiverdone = true;
                                }
                                break;
                            }
                        }

                        objOutbox.ExReqID = int.Parse(dsOutbox.Tables[0].Rows[i]["ExReqID"].ToString());
                        objOutbox.SentToEmail = dsOutbox.Tables[0].Rows[i]["SendToEmail"].ToString();
                        objOutbox.DateSent = dsOutbox.Tables[0].Rows[i]["SendDate"].ToString();

                        objOutbox.ReqStatus = int.Parse(dsOutbox.Tables[0].Rows[i]["ReqStatus"].ToString());


                        // With an ID match, ReqStatus 4 deletes the row by ExReqID, and any other
                        // status updates it through updateOutboxOldID. With an email match, the
                        // three branches below act on every local row for that email. With no
                        // match, the row is inserted unless its status is 4.
                        if (alreadypresent)
                        {
                            if (objOutbox.ReqStatus == 4)
                            {
                                statusOutbox = objOutbox.deleteOutboxItem(objOutbox.ExReqID);
                            }
                            else
                            {
                                statusOutbox = objOutbox.updateOutboxOldID(objOutbox);
                            }
                        }
                        else if (issamereceiver)
                        {
                            if (objOutbox.ReqStatus == 4)
                            {
                                statusOutbox = objOutbox.deleteOutboxItembyEmail(objOutbox.SentToEmail);
                            }
                            else if (receiverdone)
                            {
                                SyncTrans objTrans = new SyncTrans();                                
                                // Worked trace: a downloaded row with ExReqID 7 and ReqStatus 1,
                                // plus a local row with ExReqID 5, the same SendToEmail and
                                // ReqStatus 4, sets both issamereceiver and receiverdone.
                                // sendOutbox then gets the email, 7, 4 and "", and the local rows
                                // for that email are deleted. The status comes from the delete,
                                // not from sendOutbox.
                                objTrans.sendOutbox(objOutbox.SentToEmail, objOutbox.ExReqID, 4, "");                                
                                statusOutbox = objOutbox.deleteOutboxItembyEmail(objOutbox.SentToEmail);
                            }
                            else
                            {
                                // When the email matches and neither side has status 4, the local
                                // row is updated through updateOutboxNewID with the downloaded
                                // ExReqID.
                                statusOutbox = objOutbox.updateOutboxNewID(objOutbox);
                            }
                        }
                        else
                        {
                            if (objOutbox.ReqStatus != 4)
                            {
                                statusOutbox = objOutbox.setOutboxItem(objOutbox);
                            }
                            else
                            {
                                statusOutbox = "0";
                            } 
                        }
                        if (statusOutbox != "0")
                        {
                            break;
                        }
                        alreadypresent = false;
                        issamereceiver = false;
                        receiverdone = false;
                    }
                }

                else
                {
                    statusOutbox = "0";
                }
            }
            if (dsCheck != null)
            {
                storesync += int.Parse(dsCheck.Tables[0].Rows[0]["Outbox"].ToString());
            }
        }

        //to insert states to database
        public void storeStates()
        {            
            // States are matched on StateID. A match is updated and any other row is inserted.
            alreadypresent = false;
            MasterStates objStates = new MasterStates();

            if (nodeStates != null)
            {
                using (XmlNodeReader reader = new XmlNodeReader(nodeStates))
                {
                    dsStates = new DataSet();
                    dsStates.ReadXml(reader, XmlReadMode.InferSchema);
                    dsUniStates = new DataSet();
                    dsUniStates = objStates.selUniMasterStates(objStates);
                }
                statusStates = "";
                if (dsStates.Tables.Count > 1)
                {
                    for (int i = 0; i < dsStates.Tables[0].Rows.Count; i++)
                    {
                        for (int x = 0; x < dsUniStates.Tables[0].Rows.Count; x++)
                        {
                            if (int.Parse(dsStates.Tables[0].Rows[i]["StateID"].ToString()) == int.Parse(dsUniStates.Tables[0].Rows[x][0].ToString()))
                            {
                                alreadypresent = true;
                                break;
                            }
                        }

                        objStates.StateID = int.Parse(dsStates.Tables[0].Rows[i]["StateID"].ToString());
                        objStates.CountryID = int.Parse(dsStates.Tables[0].Rows[i]["CountryID"].ToString());
                        objStates.StateName = dsStates.Tables[0].Rows[i]["StateName"].ToString();

                        if (alreadypresent)
                        {
                            statusStates = objStates.updateMasterStates(objStates);
                        }
                        else
                        {
                            statusStates = objStates.setMasterStatesItem(objStates);
                        }
                        if (statusStates != "0")
                        {
                            break;
                        }
                        alreadypresent = false;
                    }
                }
                else
                {
                    statusStates = "0";
                }
            }
            // Unlike the other store methods, this one also requires the check reply to hold more
            // than one table before it adds to storesync.
            if (dsCheck != null && dsCheck.Tables.Count > 1)
            {
                storesync += int.Parse(dsCheck.Tables[0].Rows[0]["State"].ToString());
            }
        }
        //to check for sync
        public void getchecksync()
        {
            // When nodeCheck is null, dsCheck keeps its prior value (null on a fresh instance) and
            // tosync stays 0.
            if (nodeCheck != null)
            {
                using (XmlNodeReader reader = new XmlNodeReader(nodeCheck))
                {
                    dsCheck = new DataSet();
                    dsCheck.ReadXml(reader, XmlReadMode.InferSchema);
                }
                // Only a reply with more than one table is counted, and Tables[1] is the table
                // setuserSettingsSyncDate later reads.
                if (dsCheck.Tables.Count > 1)
                {
                    // For example, Contacts 3, Emails 2, Inbox 1, Outbox 0, Country 0, State 0,
                    // LocalStore 2, ContactsDeleted 1 and LocalStoreContactsDeleted 0 give a
                    // tosync of 9.
                    int newContacts = int.Parse(dsCheck.Tables[0].Rows[0]["Contacts"].ToString());
                    tosync += newContacts;
                    tosync += int.Parse(dsCheck.Tables[0].Rows[0]["Emails"].ToString());
                    int pending = int.Parse(dsCheck.Tables[0].Rows[0]["Inbox"].ToString());
                    tosync += pending;
                    tosync += int.Parse(dsCheck.Tables[0].Rows[0]["Outbox"].ToString());
                    tosync += int.Parse(dsCheck.Tables[0].Rows[0]["Country"].ToString());
                    tosync += int.Parse(dsCheck.Tables[0].Rows[0]["State"].ToString());
                    int localStore = int.Parse(dsCheck.Tables[0].Rows[0]["LocalStore"].ToString());//modified for new version
                    tosync += localStore;
                    tosync += int.Parse(dsCheck.Tables[0].Rows[0]["ContactsDeleted"].ToString());
                    tosync += int.Parse(dsCheck.Tables[0].Rows[0]["LocalStoreContactsDeleted"].ToString());//modified for new version
                    // The notice subtracts one from contacts plus local store: it is shown only after
                    // the first sync, whose contacts always hold the user's own card.
                    int totalCnt = newContacts + localStore;
                    // With Contacts 3, LocalStore 2 and Inbox 1, totalCnt is 5 and the text reads
                    // "4 New Contacts loaded ** 1 Pending". When both counts are zero, the number
                    // shown is -1.
                    Form1.SyncNotification = (totalCnt-1) + " New Contacts loaded ** " + pending + " Pending";
                }                
            }
        }
       
    }
}
