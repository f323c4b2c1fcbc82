/*
 * Maps rows of the SQLite table SC_UserProfile to and from one class that is both a profile
 * record, through its public properties, and the set of query methods that read and write those
 * rows, with lookups in SC_UserEmail, SC_Master_Countries, SC_Master_States and SC_UserSettings.
 * Every method builds one SQL statement as text, gets a connection from DataConnection, runs the
 * statement, closes the connection and returns a DataSet, a single value or the fixed string "0".
 * The IsLocalStore column splits the table: rows with 0 are network profiles keyed by UserID or
 * ProfileID, and rows with 1 are locally stored contacts keyed by LocalID or ProfileID. The
 * IsActive and IsUpdated flags and a LocalID of 0 mark rows that the selOffline queries later
 * list.
 */
using System;
using System.Data.SQLite;
using System.Data;
using System.Globalization;


namespace DalreLor
{
    /// <summary>
    /// An instance is used in two ways: it is filled through its properties and passed as the
    /// profile argument to the insert and update methods, or it is used only to run queries. The
    /// connection, command, adapter and DataSet fields are shared by every method, and each call
    /// overwrites whatever the previous call left in them.
    /// </summary>
    class UserProfile
    {
        /// <summary>
        /// Source of every connection: each method calls DBConnection() afresh, opens what it
        /// returns (except the second query in getMyProfileID), and closes it before returning.
        /// </summary>
        DataConnection dbconn = new DataConnection();
        /// <summary>
        /// These hold the objects of the most recent call only; every method assigns them before
        /// use, so no method depends on a value left by an earlier call.
        /// </summary>
        SQLiteConnection litecon;
        SQLiteCommand litecmd;
        SQLiteDataAdapter liteadpt;
        /// <summary>
        /// Reassigned by the methods that return it, so the field always points at the newest
        /// result; getColleagues and the introduce and search methods fill a local DataSet instead.
        /// </summary>
        DataSet ds;
        //Properties
        string lastupdate, fname, mname, lname, sex, designation, organisation, address1, address2, address3, city, pin, std, phno, mobile, fax, url,ostate,countryname,countrycode,statename,email;
        public byte[] Logo
        {
            get { return logo; }
            set { logo = value; }
        }

        /// <summary>
        /// Written as text into the LastUpdate column. insertUserProfile passes it through SqlText,
        /// so a null value becomes the empty literal there, while the local-store inserts call
        /// Replace on it and need it set.
        /// </summary>
        public string LastUpdate
        {
            get { return lastupdate; }
            set { lastupdate = value; }
        }
        /// <summary>
        /// Most string properties are written through Replace("'", "''") by the insert and update
        /// methods, so any of them left null makes those methods throw NullReferenceException
        /// before any SQL runs; only the SqlText paths accept null.
        /// </summary>
        public string FName
        {
            get { return fname; }
            set { fname = value; }
        }
        public string MName
        {
            get { return mname; }
            set { mname = value; }
        }
        public string LName
        {
            get { return lname; }
            set { lname = value; }
        }
        public string Sex
        {
            get { return sex; }
            set { sex = value; }
        }
        public string Designation
        {
            get { return designation; }
            set { designation = value; }
        }
        public string Organisation
        {
            get { return organisation; }
            set { organisation = value; }
        }
        public string Address1
        {
            get { return address1; }
            set { address1 = value; }
        }
        public string Address2
        {
            get { return address2; }
            set { address2 = value; }
        }
        public string Address3
        {
            get { return address3; }
            set { address3 = value; }
        }
        public string City
        {
            get { return city; }
            set { city = value; }
        }
        public string Pin
        {
            get { return pin; }
            set { pin = value; }
        }
        public string PhNo
        {
            get { return phno; }
            set { phno = value; }
        }

        /// <summary>
        /// Backed by the field std. updateMyProfile and the inserts read std directly, and
        /// updateUserProfile writes no Std column at all.
        /// </summary>
        public string Stdcode
        {
            get { return std; }
            set { std = value; }
        }
        public string Mobile
        {
            get { return mobile; }
            set { mobile = value; }
        }
        public string Fax
        {
            get { return fax; }
            set { fax = value; }
        }
        public string URL
        {
            get { return url; }
            set { url = value; }
        }
        /// <summary>
        /// Backed by ostate. insertUserProfile, RegisterUserProfile and UpdateRegisterUserProfile
        /// pass it through SqlText, so null becomes an empty string there; the other writers call
        /// Replace on it and need it set.
        /// </summary>
        public string OtherState
        {
            get { return ostate; }
            set { ostate = value; }
        }

        /// <summary>
        /// Numeric fields are concatenated into the SQL without quotes. An unset one keeps its
        /// default of 0 and is written as 0.
        /// </summary>
        int userid, stateid, countryid,eid,localid,profileid;
        byte[] logo;
        /// <summary>
        /// Every statement that writes these formats them with InvariantCulture, so the decimal
        /// separator is always '.'. Under a culture that prints 12,5, the unformatted value would
        /// become two comma-separated SQL values.
        /// </summary>
        float latti, longi;

        /// <summary>
        /// Selects the row changed by updateUserProfile and updateMyProfile;
        /// UpdateRegisterUserProfile instead writes this value into the row whose ProfileID is 1.
        /// </summary>
        public int UserID
        {
            get { return userid; }
            set { userid = value; }
        }
        /// <summary>
        /// Together with IsLocalStore = 1 this identifies local rows; updateLocalStoreContact and
        /// updateLocalStoreContactSERVICE match on LocalID and ProfileID together.
        /// </summary>
        public int LocalID
        {
            get { return localid; }
            set { localid = value; }
        }
        /// <summary>
        /// Read by updateLocalStoreContactSERVICE in its WHERE clause; updateLocalStoreContact
        /// takes the ProfileID as a separate argument instead.
        /// </summary>
        public int ProfileID
        {
            get { return profileid; }
            set { profileid = value; }
        }
        public int StateID
        {
            get { return stateid; }
            set { stateid = value; }
        }
        public int CountryID
        {
            get { return countryid; }
            set { countryid = value; }
        }

        /// <summary>
        /// Stored in SC_UserProfile.EID and matched against SC_UserEmail.EID by the email subquery
        /// in the profile reads.
        /// </summary>
        public int EID
        {
            get { return eid; }
            set { eid = value; }
        }
        /// <summary>
        /// Only the local-store methods write it into the Email column; network rows written here
        /// get no Email value and link to an address through EID.
        /// </summary>
        public string Email
        {
            get { return email; }
            set { email = value; }
        }

        public float Lattitude
        {
            get { return latti; }
            set { latti = value; }
        }

        public float Longitude
        {
            get { return longi; }
            set { longi = value; }
        }

        /// <summary>
        /// Also set as a side effect of getCountryName, just as CountryCode and StateName are set
        /// by getCountryCode and getStateName.
        /// </summary>
        public string CountryName
        { 
            get{return countryname;}
            set{countryname=value;}
        }
        public string CountryCode
        {
            get { return countrycode; }
            set { countrycode = value; }
        }
        public string StateName
        {
            get { return statename; }
            set { statename = value; }
        }

        /// <summary>
        /// Doubles each single quote so that the value stays inside one SQL string literal: it's
        /// becomes it''s. Null passes through as null, and C# concatenation treats null as empty,
        /// so the caller's surrounding quotes produce the empty literal ''.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// methods to manage user's own profile stored in UserProfile table
        /// </summary>
        public DataSet selUniUserProfile() 
        {
            // Lists the UserId of every network row (IsLocalStore = 0), whether active or not.
            string sql = "Select UserId from SC_UserProfile where IsLocalStore = 0";
            litecon = dbconn.DBConnection();
            litecon.Open();
            litecmd = new SQLiteCommand(sql, litecon);
            litecmd.ExecuteNonQuery();
            liteadpt = new SQLiteDataAdapter(litecmd);
            ds = new DataSet();
            liteadpt.Fill(ds);
            litecon.Close();
            return ds;
        }
        /// <summary>
        /// Reads one row by UserId with no IsActive or IsLocalStore filter. The first table is
        /// empty when no row matches. The local inserts store UserID 0, so uid 0 returns every such
        /// local row.
        /// </summary>
        public DataSet getUserProfile(int uid)
        {
            // The scalar subquery yields NULL for this Email when no SC_UserEmail row shares the
            // profile's EID; the row's own Email column is selected as well, at the end.
            string sql = "Select FirstName,MiddleName,LastName,Sex,Designation,Organization,"+
                         "UserAddress1,UserAddress2,UserAddress3,City,StateID,CountryID,Pin,PhoneNo,FaxNo,MobileNo,"+
                         "(select SC_UserEmail.Email from SC_UserEmail where SC_UserEmail.EID=SC_UserProfile.EID) as Email,"+
                         "Latitude,Longitude,OrganizationUrl,UserLogo,UserId,Std,LastUpdate,OtherState,LocalID,IsLocalStore,"+
                         "Email,ProfileID from SC_UserProfile where UserId="+uid;
            litecon = dbconn.DBConnection();
            litecon.Open();
            litecmd = new SQLiteCommand(sql, litecon);
            litecmd.ExecuteNonQuery();
            liteadpt = new SQLiteDataAdapter(litecmd);
            ds = new DataSet();
            liteadpt.Fill(ds);
            litecon.Close();
            return ds;
        }
        /// <summary>
        /// Same columns as getUserProfile(int) apart from ProfileID, filtered by ProfileId instead.
        /// SQLite compares column names without regard to case, so ProfileId matches ProfileID.
        /// </summary>
        public DataSet getUserProfilebyProfileID(int profileid)
        {
            string sql = "Select FirstName,MiddleName,LastName,Sex,Designation,Organization," +
                         "UserAddress1,UserAddress2,UserAddress3,City,StateID,CountryID,Pin,PhoneNo,FaxNo,MobileNo," +
                         "(select SC_UserEmail.Email from SC_UserEmail where SC_UserEmail.EID=SC_UserProfile.EID) as Email," +
                         "Latitude,Longitude,OrganizationUrl,UserLogo,UserId,Std,LastUpdate,OtherState,LocalID,IsLocalStore,"+
                         "Email from SC_UserProfile where ProfileId="+profileid;
            litecon = dbconn.DBConnection();
            litecon.Open();
            litecmd = new SQLiteCommand(sql, litecon);
            litecmd.ExecuteNonQuery();
            liteadpt = new SQLiteDataAdapter(litecmd);
            ds = new DataSet();
            liteadpt.Fill(ds);
            litecon.Close();
            return ds;
        }        

        /// <summary>
        /// Of the four columns selected, only ProfileID is used, from the first matching row. With
        /// no row, Rows[0] throws IndexOutOfRangeException. A NULL ProfileID turns into an empty
        /// string, which Int32.Parse rejects with FormatException.
        /// </summary>
        public int getProfileID(int uid)
        {
            string sql = "Select FirstName,ProfileID,LocalID,IsLocalStore from SC_UserProfile where UserId="+uid;
            litecon = dbconn.DBConnection();
            litecon.Open();
            litecmd = new SQLiteCommand(sql, litecon);
            litecmd.ExecuteNonQuery();
            liteadpt = new SQLiteDataAdapter(litecmd);
            ds = new DataSet();
            liteadpt.Fill(ds);
            litecon.Close();
            int pid = Int32.Parse(ds.Tables[0].Rows[0]["ProfileID"].ToString());
            return pid;
        }

        /// <summary>
        /// The inverse of getProfileID: it maps a ProfileId to a UserID and throws the same
        /// exceptions when there is no row or the value is NULL.
        /// </summary>
        public int getUserID(int pid)
        {
            string sql = "Select FirstName,UserID,LocalID,IsLocalStore from SC_UserProfile where ProfileId=" + pid;
            litecon = dbconn.DBConnection();
            litecon.Open();
            litecmd = new SQLiteCommand(sql, litecon);
            litecmd.ExecuteNonQuery();
            liteadpt = new SQLiteDataAdapter(litecmd);
            ds = new DataSet();
            liteadpt.Fill(ds);
            litecon.Close();
            int uid = Int32.Parse(ds.Tables[0].Rows[0]["UserID"].ToString());
            return uid;
        }

        /// <summary>
        /// Coordinates of one network row by ProfileId. IsLocalStore = 0 excludes local rows, so a
        /// local contact's ProfileID returns an empty table.
        /// </summary>
        public DataSet getUserLocation(int pid)
        {
            string sql = "Select Latitude,Longitude,UserId,ProfileID,FirstName from SC_UserProfile where ProfileId="+pid+" and IsLocalStore = 0"; 
            litecon = dbconn.DBConnection();
            litecon.Open();
            litecmd = new SQLiteCommand(sql, litecon);
            litecmd.ExecuteNonQuery();
            liteadpt = new SQLiteDataAdapter(litecmd);
            ds = new DataSet();
            liteadpt.Fill(ds);
            litecon.Close();
            return ds;
        }
        /// <summary>
        /// Same as getUserLocation but keyed by UserId and without FirstName.
        /// </summary>
        public DataSet getUserLocationbyUserID(int uid)
        {
            string sql = "Select Latitude,Longitude,UserId,ProfileID from SC_UserProfile where UserId=" + uid + " and IsLocalStore = 0";
            litecon = dbconn.DBConnection();
            litecon.Open();
            litecmd = new SQLiteCommand(sql, litecon);
            litecmd.ExecuteNonQuery();
            liteadpt = new SQLiteDataAdapter(litecmd);
            ds = new DataSet();
            liteadpt.Fill(ds);
            litecon.Close();
            return ds;
        }

        /// <summary>
        /// Active rows of one organisation, excluding the caller's own UserId. The match on
        /// Organization is exact, so "Acme" does not match "Acme Ltd", unlike the prefix search in
        /// getColleagues. strOrg must be non-null because Replace is called on it.
        /// </summary>
        public DataSet getUserProfile(int uid, string strOrg)
        {
            string sql = "Select FirstName,MiddleName,LastName,Sex,Designation,Organization,ProfileID," +
            "UserAddress1,UserAddress2,UserAddress3,City,StateID,CountryID,Pin,PhoneNo,FaxNo,MobileNo," +
            "(select SC_UserEmail.Email from SC_UserEmail where SC_UserEmail.EID=SC_UserProfile.EID ) as Email," +
            "Latitude,Longitude,OrganizationUrl,UserId,Std,LocalID,IsLocalStore,Email from SC_UserProfile where IsActive=1 and UserId!=" + uid +
                         " and Organization='" + strOrg.Replace("'", "''") + "'";
            litecon = dbconn.DBConnection();
            litecon.Open();
            litecmd = new SQLiteCommand(sql, litecon);
            litecmd.ExecuteNonQuery();
            liteadpt = new SQLiteDataAdapter(litecmd);
            ds = new DataSet();
            liteadpt.Fill(ds);
            litecon.Close();
            return ds;
        }

        /// <summary>
        /// Returns every active row except uid, sorted by FirstName. IsLocalStore is not filtered,
        /// so local and network rows come back together.
        /// </summary>
        public DataSet getMyContacts(int uid) {
            string sql = "Select FirstName,MiddleName,LastName,Sex,Designation,Organization,ProfileID," +
                "UserAddress1,UserAddress2,UserAddress3,City,StateID,CountryID,Pin,PhoneNo,FaxNo,MobileNo," +
                "(select SC_UserEmail.Email from SC_UserEmail where SC_UserEmail.EID=SC_UserProfile.EID) as Email," +
            "Latitude,Longitude,OrganizationUrl,UserID,LocalID,IsLocalStore,Email  from SC_UserProfile where UserId !=" + uid + " and IsActive=1 Order By FirstName asc";
            litecon = dbconn.DBConnection();
            litecon.Open();
            litecmd = new SQLiteCommand(sql, litecon);           
            liteadpt = new SQLiteDataAdapter(litecmd);
            ds = new DataSet();
            liteadpt.Fill(ds);
            litecon.Close();
            return ds;
        }

        /// <summary>
        /// A narrower column set with the same filter and order as getMyContacts.
        /// </summary>
        public DataSet iListContacts(int uid)
        {
            string sql = "Select FirstName,LastName,Organization,UserID,LocalID,IsLocalStore,ProfileID from SC_UserProfile where UserId !=" + uid + " and IsActive=1 Order By FirstName asc";
            litecon = dbconn.DBConnection();
            litecon.Open();
            litecmd = new SQLiteCommand(sql, litecon);
            liteadpt = new SQLiteDataAdapter(litecmd);
            ds = new DataSet();
            liteadpt.Fill(ds);
            litecon.Close();
            return ds;
        }
        /// <summary>
        /// Prefix match: "Ac" becomes Organization like 'Ac%' and matches "Acme" and "Acorn".
        /// SQLite's LIKE ignores ASCII case by default. Only quotes are doubled, so a % or _ inside
        /// strindex still acts as a wildcard.
        /// </summary>
        public DataSet getColleagues(int uid, string strindex)
        {
            string sql = "Select UserId,FirstName,MiddleName,LastName,Sex,Designation,Organization,ProfileID," +
            "UserAddress1,UserAddress2,UserAddress3,City,StateID,CountryID,Pin,PhoneNo,FaxNo,MobileNo,"+
            "(select SC_UserEmail.Email from SC_UserEmail where SC_UserEmail.EID=SC_UserProfile.EID) as Email," +
            "Latitude,Longitude,OrganizationUrl,LocalID,IsLocalStore,Email from SC_UserProfile where UserId!=" + uid +
                         " and Organization like '"+ strindex.Replace("'", "''")+"%' and IsActive=1 Order By FirstName asc";
            litecon = dbconn.DBConnection();
            litecon.Open();
            litecmd = new SQLiteCommand(sql, litecon);
            liteadpt = new SQLiteDataAdapter(litecmd);
            DataSet dstable;
            dstable = new DataSet();
            liteadpt.Fill(dstable);
            litecon.Close();
            return dstable;
        }

        /// <summary>
        /// Active network rows that differ from both the given UserId and the given ProfileId. With
        /// uid 5 and Spid 9, rows with UserId 5 or ProfileId 9 are left out.
        /// </summary>
        public DataSet getContactsForIntroduce(int uid, int Spid)
        {
            string sql = "Select UserId,FirstName,Organization,Designation,ProfileID from SC_UserProfile where (UserId!=" + uid + 
                " and ProfileId!="+Spid+") and IsActive = 1 and IsLocalStore = 0 Order By FirstName asc";
            litecon = dbconn.DBConnection();
            litecon.Open();
            litecmd = new SQLiteCommand(sql, litecon);
            liteadpt = new SQLiteDataAdapter(litecmd);
            DataSet dstable;
            dstable = new DataSet();
            liteadpt.Fill(dstable);
            litecon.Close();
            return dstable;
        }
        /// <summary>
        /// Adds a substring match on any of four columns to the getContactsForIntroduce filter:
        /// "an" matches FirstName "Dana" or Organization "Planet". The same quote-doubled text is
        /// placed into every LIKE.
        /// </summary>
        public DataSet getSearchForIntroduce(int uid, int Spid,string strindex)
        {
            string sql = "Select UserId,FirstName,Organization,Designation,ProfileID from SC_UserProfile where (UserId!=" + uid +
                          " and ProfileId!=" + Spid + ") and IsActive = 1 and IsLocalStore = 0 and (FirstName like '%" + strindex.Replace("'", "''") +
                          "%' or MiddleName like '%" + strindex.Replace("'", "''") +
                          "%' or LastName like '%" + strindex.Replace("'", "''") +
                          "%' or Organization like '%" + strindex.Replace("'", "''") + "%') Order By FirstName asc";
            litecon = dbconn.DBConnection();
            litecon.Open();
            litecmd = new SQLiteCommand(sql, litecon);
            liteadpt = new SQLiteDataAdapter(litecmd);
            DataSet dstable;
            dstable = new DataSet();
            liteadpt.Fill(dstable);
            litecon.Close();
            return dstable;
        }
        /// <summary>
        /// Substring search over the three name columns and Organization among active rows of both
        /// kinds, excluding uid.
        /// </summary>
        public DataSet getMyContactsSearch(int uid, string strindex)
        {
            string sql = "Select UserId,FirstName,MiddleName,LastName,Sex,Designation,Organization,ProfileID," +
            "UserAddress1,UserAddress2,UserAddress3,City,StateID,CountryID,Pin,PhoneNo,FaxNo,MobileNo,"+
            "(select SC_UserEmail.Email from SC_UserEmail where SC_UserEmail.EID=SC_UserProfile.EID) as Email," +
            "Latitude,Longitude,OrganizationUrl,LocalID,IsLocalStore,Email from SC_UserProfile where UserId!=" + uid +
                         " and (FirstName like '%" + strindex.Replace("'", "''") +
                         "%' or MiddleName like '%" + strindex.Replace("'", "''") +
                         "%' or LastName like '%" + strindex.Replace("'", "''") + 
                         "%' or Organization like '%" + strindex.Replace("'", "''") + "%') and IsActive=1 Order By FirstName asc";
            litecon = dbconn.DBConnection();
            litecon.Open();
            litecmd = new SQLiteCommand(sql, litecon);
            liteadpt = new SQLiteDataAdapter(litecmd);
            DataSet dstable;
            dstable = new DataSet();
            liteadpt.Fill(dstable);
            litecon.Close();
            return dstable;
        }

        /// <summary>
        /// This overload also excludes ProfileId pid and, unlike the two-argument one, leaves
        /// Organization out of the search.
        /// </summary>
        public DataSet getMyContactsSearch(int uid,int pid, string strindex)
        {
            string sql = "Select UserId,FirstName,MiddleName,LastName,Sex,Designation,ProfileID,Organization," +
            "UserAddress1,UserAddress2,UserAddress3,City,StateID,CountryID,Pin,PhoneNo,FaxNo,MobileNo,"+
            "(select SC_UserEmail.Email from SC_UserEmail where SC_UserEmail.EID=SC_UserProfile.EID) as Email," +
            "Latitude,Longitude,OrganizationUrl,LocalID,IsLocalStore,Email from SC_UserProfile where (UserId!=" + uid + " and ProfileId!=" + pid +
                ") and (FirstName like '%" + strindex.Replace("'", "''") +
                         "%' or MiddleName like '%" + strindex.Replace("'", "''") +
                         "%' or LastName like '%" + strindex.Replace("'", "''") +                         
                         "%') and IsActive=1 Order By FirstName asc";
            litecon = dbconn.DBConnection();
            litecon.Open();
            litecmd = new SQLiteCommand(sql, litecon);
            liteadpt = new SQLiteDataAdapter(litecmd);
            DataSet dstable;
            dstable = new DataSet();
            liteadpt.Fill(dstable);
            litecon.Close();
            return dstable;
        }



        /// <summary>
        /// Overwrites every profile column of the row with profile.UserID, including the logo. It
        /// sets IsActive to 1 and LocalID and IsLocalStore to 0, so afterwards the row counts as an
        /// active network row. If no row has that UserID, nothing changes and "0" is still
        /// returned.
        /// </summary>
        public string updateUserProfile(UserProfile profile)
        {
            // The logo goes in as a bound binary parameter rather than as text in the statement.
            // Size comes from logo.Length, so logo must be non-null.
            SQLiteParameter param = new SQLiteParameter("@image", DbType.Binary);
            param.Value = profile.logo;
            param.Size=profile.logo.Length;

            // Text fields are quoted after their quotes are doubled; ids and coordinates go in
            // unquoted, the coordinates in invariant form. This statement writes no Std column.
            string sql = "Update SC_UserProfile Set FirstName ='"+profile.FName.Replace("'","''") + "',MiddleName='"+ profile.MName.Replace("'","''")
                        +"',LastName='"+profile.LName.Replace("'","''") +"', Sex='"+profile.Sex.Replace("'","''") + "', Designation = '"+ profile.Designation.Replace("'","''")
                        +"', Organization='"+profile.Organisation.Replace("'","''") +"', UserAddress1='"+profile.Address1.Replace("'","''") +"',UserAddress2='"
                        +profile.Address2.Replace("'","''") +"',UserAddress3='"+profile.Address3.Replace("'","''")+"', City='"+profile.City.Replace("'","''") + "', StateID="
                        +profile.StateID+", CountryID="+profile.CountryID+", Pin='"+profile.pin.Replace("'","''") +"',PhoneNo='"+profile.PhNo.Replace("'","''") 
                        +"', FaxNo='"+profile.Fax.Replace("'","''") +"', MobileNo='"+profile.Mobile.Replace("'","''")
                        +"', OrganizationUrl = '"+profile.URL.Replace("'","''") +"', OtherState = '"+profile.OtherState.Replace("'","''")
                        +"', LastUpdate = '"+SqlText(profile.LastUpdate) + "', EID="+profile.EID+", Latitude="+ profile.Lattitude.ToString(CultureInfo.InvariantCulture) +", Longitude="
                        + profile.Longitude.ToString(CultureInfo.InvariantCulture) + ", UserLogo =@image, IsActive = 1, LocalID = 0,IsLocalStore = 0  Where UserID= "
                        + profile.UserID;
            litecon = dbconn.DBConnection();
            litecon.Open();
            litecmd = new SQLiteCommand(sql, litecon);
            // The parameter has to be attached before ExecuteNonQuery, because @image in the SQL
            // text is resolved from the command's parameters only when the command runs.
            litecmd.Parameters.Add(param);
            litecmd.ExecuteNonQuery();
            litecon.Close();
            // Always "0"; errors from SQLite reach the caller as exceptions, not through this
            // value.
            return "0";
        }
        /// <summary>
        /// Like updateUserProfile, but it leaves UserLogo, Latitude and Longitude untouched, writes
        /// Std, and takes LastUpdate from date rather than from profile.LastUpdate.
        /// </summary>
        public string updateMyProfile(string date,UserProfile profile)
        {
            
            string sql = "Update SC_UserProfile Set FirstName ='" + profile.FName.Replace("'", "''") + "',MiddleName='" + profile.MName.Replace("'", "''")
                        + "',LastName='" + profile.LName.Replace("'", "''") + "', Sex='" + profile.Sex.Replace("'", "''") + "', Designation = '" + profile.Designation.Replace("'", "''")
                        + "', Organization='" + profile.Organisation.Replace("'", "''") + "', UserAddress1='" + profile.Address1.Replace("'", "''") + "',UserAddress2='"
                        + profile.Address2.Replace("'", "''") + "',UserAddress3='" + profile.Address3.Replace("'", "''") + "', City='" + profile.City.Replace("'", "''") + "', EID="+profile.EID+",StateID="
                        + profile.StateID + ", CountryID=" + profile.CountryID + ", Pin='" + profile.pin.Replace("'", "''") +"', Std = '"+profile.std.Replace("'", "''")
                         + "', PhoneNo='" +profile.PhNo.Replace("'", "''") + "', FaxNo='" + profile.Fax.Replace("'", "''") + "', MobileNo='" + profile.Mobile.Replace("'", "''")
                        + "', OrganizationUrl = '" + profile.URL.Replace("'", "''") + "', OtherState = '" + profile.OtherState.Replace("'", "''")
                        + "', LastUpdate = '" + SqlText(date) + "' , IsActive = 1, LocalID = 0,IsLocalStore = 0 Where UserID= " 
                        + profile.UserID;
            litecon = dbconn.DBConnection();
            litecon.Open();
            litecmd = new SQLiteCommand(sql, litecon);
            litecmd.ExecuteNonQuery();
            litecon.Close();
            return "0";
        }

        /// <summary>
        /// Adds one network row with its logo and with IsActive 1, LocalID 0 and IsLocalStore 0.
        /// Here latitude and longitude are quoted, so they are sent as text literals, not as
        /// numbers as in the updates. getProfileID and getUserID read only Rows[0] when a UserID
        /// occurs twice.
        /// </summary>
        public string insertUserProfile(UserProfile profile)
        {
            SQLiteParameter param = new SQLiteParameter("@image", DbType.Binary);
            param.Value = profile.logo;
            param.Size=profile.logo.Length;
            // Names and values are paired by position: 28 columns and 28 values, the last three
            // literals being IsActive, LocalID and IsLocalStore. A column added to the list needs
            // its value at the same position.
            string sql = "insert into SC_UserProfile (UserID, FirstName, MiddleName, LastName, Sex, Designation, Organization, UserAddress1, " +
                "UserAddress2, UserAddress3, City, StateID, CountryID, Pin, PhoneNo, FaxNo, Std, EID, Latitude, " +
                "Longitude, OrganizationUrl, OtherState, UserLogo, LastUpdate, MobileNo, IsActive, LocalID, IsLocalStore) Values (" + profile.userid 
                + ",'" + profile.fname.Replace("'","''") + "','" + profile.mname.Replace("'","''") + "','" + profile.lname.Replace("'","''") + "','" + profile.sex.Replace("'","''") + "','" 
                + profile.designation.Replace("'","''") + "','" + profile.organisation.Replace("'","''") + "','" + profile.address1.Replace("'","''") + "','" + profile.address2.Replace("'","''") + "','" 
                + profile.address3.Replace("'","''") + "','" + profile.city.Replace("'","''") + "'," + profile.stateid + "," + profile.countryid + ",'" + profile.pin.Replace("'","''") + "','" 
                + profile.phno.Replace("'","''") + "','" + profile.fax.Replace("'","''") + "','" + profile.std.Replace("'","''") + "'," + profile.eid + ",'" + profile.latti.ToString(CultureInfo.InvariantCulture) + "','" 
                + profile.longi.ToString(CultureInfo.InvariantCulture) + "','" + profile.url.Replace("'","''") + "','" + SqlText(profile.ostate) + "',@image,'" + SqlText(profile.LastUpdate) + "','" + profile.Mobile.Replace("'","''") + "' , 1, 0, 0)";
            litecon = dbconn.DBConnection();
            litecon.Open();
            litecmd = new SQLiteCommand(sql, litecon);
            litecmd.Parameters.Add(param);
            litecmd.ExecuteNonQuery();
            litecon.Close();
            return "0";
        }        
        /// <summary>
        /// Inserts the same profile fields as insertUserProfile but no logo, LastUpdate, IsActive,
        /// LocalID or IsLocalStore, so those columns take whatever the table supplies when they are
        /// omitted.
        /// </summary>
        public string RegisterUserProfile(UserProfile profile)
        {
            string sql = "insert into SC_UserProfile (UserID, FirstName, MiddleName, LastName, Sex, Designation, Organization, UserAddress1, " +
            "UserAddress2, UserAddress3, City, StateID, CountryID, Pin, PhoneNo, FaxNo, Std, EID, Latitude, " +
            "Longitude, OrganizationUrl, OtherState, MobileNo) Values (" + profile.userid + ",'" + profile.fname.Replace("'", "''") + "','" + profile.mname.Replace("'", "''") + "','" + profile.lname.Replace("'", "''") + "','"
            + profile.sex.Replace("'", "''") + "','" + profile.designation.Replace("'", "''") + "','" + profile.organisation.Replace("'", "''") + "','" + profile.address1.Replace("'", "''") + "','" + profile.address2.Replace("'", "''") + "','"
            + profile.address3.Replace("'", "''") + "','" + profile.city.Replace("'", "''") + "'," + profile.stateid + "," + profile.countryid + ",'" + profile.pin.Replace("'", "''") + "','"
            + profile.phno.Replace("'", "''") + "','" + profile.fax.Replace("'", "''") + "','" + profile.std.Replace("'", "''") + "'," + profile.eid + ",'" + profile.latti.ToString(CultureInfo.InvariantCulture) + "','"
            + profile.longi.ToString(CultureInfo.InvariantCulture) + "','" + profile.url.Replace("'", "''") + "','" + SqlText(profile.ostate) + "','" + profile.Mobile.Replace("'", "''") + "')";
            litecon = dbconn.DBConnection();
            litecon.Open();
            litecmd = new SQLiteCommand(sql, litecon);            
            litecmd.ExecuteNonQuery();
            litecon.Close();
            return "0";
        }        

        /// <summary>
        /// Writes the registration fields, including UserID itself, into the row whose ProfileID is
        /// 1, whatever profile.ProfileID holds. Every text value goes through SqlText, so null
        /// properties become empty strings instead of throwing.
        /// </summary>
        public string UpdateRegisterUserProfile(UserProfile profile)
        {
            string sql = "Update SC_UserProfile Set UserID = " + profile.UserID + ", FirstName = '" + SqlText(profile.FName) + "', MiddleName = '" + SqlText(profile.MName) + "', LastName = '" + SqlText(profile.LName) +
            "', Sex = '" + SqlText(profile.Sex) + "', Designation = '" + SqlText(profile.Designation) + "', Organization = '" + SqlText(profile.Organisation) + "', UserAddress1 = '" + SqlText(profile.Address1) +
            "', UserAddress2 = '" + SqlText(profile.Address2) + "', UserAddress3 = '" + SqlText(profile.Address3) + "', City = '" + SqlText(profile.City) + "', StateID = " + profile.StateID + ", CountryID = "
            + profile.CountryID + ", Pin = '" + SqlText(profile.Pin) + "', PhoneNo = '" + SqlText(profile.PhNo) + "', FaxNo = '" + SqlText(profile.Fax) + "', Std = '" + SqlText(profile.Stdcode) + "', EID = " + profile.EID +
            ", Latitude = " + profile.Lattitude.ToString(CultureInfo.InvariantCulture) + ", Longitude = " + profile.Longitude.ToString(CultureInfo.InvariantCulture) + ", OrganizationUrl = '" + SqlText(profile.URL) + "', OtherState = '" + SqlText(profile.OtherState)
            + "', MobileNo = '" + SqlText(profile.Mobile) + "' Where ProfileID = 1";
            litecon = dbconn.DBConnection();
            litecon.Open();
            litecmd = new SQLiteCommand(sql, litecon);
            litecmd.ExecuteNonQuery();
            litecon.Close();
            return "0";
        }
                

        /// <summary>
        /// ExecuteScalar returns null when no country has cid, and ToString on it then throws
        /// NullReferenceException. On success the name is also stored in CountryName.
        /// </summary>
        public string getCountryName(int cid)
        {
            string sql = "select CountryName from SC_Master_Countries where CountryID="+cid;
            litecon = dbconn.DBConnection();
            litecon.Open();
            litecmd = new SQLiteCommand(sql, litecon);
            CountryName = litecmd.ExecuteScalar().ToString();
            litecon.Close();
            return CountryName;
        }

        /// <summary>
        /// The user id comes from the static Form1.userid, not from a parameter. A missing row
        /// makes ToString on null throw, and a NULL CountryID gives an empty string, which
        /// Int32.Parse rejects.
        /// </summary>
        public int getMyCountryID() 
        { 
            int uid=Form1.userid;
            string sql="select CountryID from SC_UserProfile where UserID="+uid;
            litecon=dbconn.DBConnection();
            litecon.Open();
            litecmd=new SQLiteCommand(sql,litecon);
            int cid = Int32.Parse(litecmd.ExecuteScalar().ToString());
            litecon.Close();
            return cid;
        }

        /// <summary>
        /// Same pattern as getCountryName: it stores the result in CountryCode and throws when no
        /// country has cid.
        /// </summary>
        public string getCountryCode(int cid)
        {
            string sql="select CountryCode from SC_Master_Countries where CountryID="+cid;
            litecon = dbconn.DBConnection();
            litecon.Open();
            litecmd = new SQLiteCommand(sql, litecon);
            CountryCode = litecmd.ExecuteScalar().ToString();
            litecon.Close();
            return CountryCode;
        }

        /// <summary>
        /// Matches on StateID and CountryID together, so a StateID paired with a different country
        /// finds no row, and ToString on the null result throws.
        /// </summary>
        public string getStateName(int cid, int sid)
        {
            string sql = "select StateName from SC_Master_States where StateID=" + sid+" and CountryID="+cid;
            litecon = dbconn.DBConnection();
            litecon.Open();
            litecmd = new SQLiteCommand(sql, litecon);
            StateName = litecmd.ExecuteScalar().ToString();
            litecon.Close();
            return StateName;
        }

        /// <summary>
        /// Soft delete: sets IsActive to 0 on every row with that UserID, local rows included, and
        /// they drop out of the IsActive = 1 lists. Local rows are inserted with UserID 0, so uid 0
        /// deactivates all of them.
        /// </summary>
        public string deactivateContact(int uid)
        {
            string sql = "Update SC_UserProfile Set IsActive =0 Where UserID= " + uid;
            litecon = dbconn.DBConnection();
            litecon.Open();
            litecmd = new SQLiteCommand(sql, litecon);
            litecmd.ExecuteNonQuery();
            litecon.Close();
            return "0";
        }

        /// <summary>
        /// Network rows marked inactive by deactivateContact; deleteContact can then remove them by
        /// UserID.
        /// </summary>
        public DataSet selOfflineDeletedContacts()
        {
            string sql = "Select UserID from SC_UserProfile where IsActive = 0 and IsLocalStore = 0";
            litecon = dbconn.DBConnection();
            litecon.Open();
            litecmd = new SQLiteCommand(sql, litecon);
            liteadpt = new SQLiteDataAdapter(litecmd);
            ds = new DataSet();
            liteadpt.Fill(ds);
            litecon.Close();
            return ds;
        }

        /// <summary>
        /// Removes every row with that UserId, local or network, active or not. The local inserts
        /// write UserID 0, so uid 0 removes all of those rows.
        /// </summary>
        public string deleteContact(int uid)
        {
            string sql = "Delete from SC_UserProfile Where UserId=" + uid;
            litecon = dbconn.DBConnection();
            litecon.Open();
            litecmd = new SQLiteCommand(sql, litecon);
            litecmd.ExecuteNonQuery();
            litecon.Close();
            return "0";
        }

        /// <summary>
        /// Two lookups: the first row of SC_UserSettings supplies a UserID, and that user's
        /// ProfileID is then read. Either lookup throws IndexOutOfRangeException if it finds no
        /// row.
        /// </summary>
        public int getMyProfileID() 
        {
            string sql = "Select UserID from SC_UserSettings";
            litecon = dbconn.DBConnection();
            litecon.Open();
            litecmd = new SQLiteCommand(sql, litecon);
            liteadpt = new SQLiteDataAdapter(litecmd);
            ds = new DataSet();
            liteadpt.Fill(ds);
            litecon.Close();
            int userid = Int32.Parse(ds.Tables[0].Rows[0][0].ToString());

            // This second query never calls Open; DataAdapter.Fill opens a closed connection
            // itself and closes it again afterwards.
            string sql2 = "Select ProfileID from SC_UserProfile where UserID = " + userid;
            litecon = dbconn.DBConnection();
            litecmd = new SQLiteCommand(sql2, litecon);
            liteadpt = new SQLiteDataAdapter(litecmd);
            ds = new DataSet();
            liteadpt.Fill(ds);
            litecon.Close();
            return Int32.Parse(ds.Tables[0].Rows[0][0].ToString());
        }

        /// <summary>
        /// methods to manage locally stored profiles
        /// </summary>
        public DataSet selUniLocalStore()
        {
            // LocalId and ProfileID pairs for every local row, inactive ones included.
            string sql = "Select LocalId, ProfileID from SC_UserProfile where IsLocalStore = 1";
            litecon = dbconn.DBConnection();
            litecon.Open();
            litecmd = new SQLiteCommand(sql, litecon);
            litecmd.ExecuteNonQuery();
            liteadpt = new SQLiteDataAdapter(litecmd);
            ds = new DataSet();
            liteadpt.Fill(ds);
            litecon.Close();
            return ds;
        }
        public DataSet selAllEmailsFromLocalStore()
        {
            // Email of every local row, active or not; network rows are left out even if their
            // Email column is filled.
            string sql = "Select Email from SC_UserProfile where IsLocalStore = 1";
            litecon = dbconn.DBConnection();
            litecon.Open();
            litecmd = new SQLiteCommand(sql, litecon);
            litecmd.ExecuteNonQuery();
            liteadpt = new SQLiteDataAdapter(litecmd);
            ds = new DataSet();
            liteadpt.Fill(ds);
            litecon.Close();
            return ds;
        }
        /// <summary>
        /// Full local row by LocalId. Email here is the row's own column, since the local inserts
        /// write no EID for the subquery to follow.
        /// </summary>
        public DataSet getLocalStoreProfile(int LocalID)
        {
            string sql = "Select FirstName,MiddleName,LastName,Sex,Designation,Organization,"+
                         "UserAddress1,UserAddress2,UserAddress3,City,StateID,CountryID,Pin,PhoneNo,FaxNo,MobileNo,"+
                         "Email,Latitude,Longitude,OrganizationUrl,UserLogo,UserId,Std,LastUpdate,OtherState from SC_UserProfile where LocalId="+LocalID+" and IsLocalStore = 1";
            litecon = dbconn.DBConnection();
            litecon.Open();
            litecmd = new SQLiteCommand(sql, litecon);
            litecmd.ExecuteNonQuery();
            liteadpt = new SQLiteDataAdapter(litecmd);
            ds = new DataSet();
            liteadpt.Fill(ds);
            litecon.Close();
            return ds;
        }

        public int getLocalStoreProfileID(int LocalID)
        {
            string sql = "Select ProfileID from SC_UserProfile where LocalID = @LocalID and IsLocalStore = 1";
            litecon = dbconn.DBConnection();
            litecon.Open();
            litecmd = new SQLiteCommand(sql, litecon);
            litecmd.Parameters.AddWithValue("@LocalID", LocalID);
            int pid = Int32.Parse(litecmd.ExecuteScalar().ToString());
            litecon.Close();
            return pid;
        }

        /// <summary>
        /// Local row by ProfileID, without coordinates or logo but with LocalID, so a caller can go
        /// from ProfileID to LocalID.
        /// </summary>
        public DataSet getLocalStoreProfilebyProfileID(int ProfileID)
        {
            string sql = "Select FirstName,MiddleName,LastName,Sex,Designation,Organization," +
                         "UserAddress1,UserAddress2,UserAddress3,City,StateID,CountryID,Pin,PhoneNo,FaxNo,MobileNo," +
                         "Email,OrganizationUrl,UserId,Std,lastupdate,OtherState,LocalID from SC_UserProfile where ProfileID=" + ProfileID + " and IsLocalStore = 1";
            litecon = dbconn.DBConnection();
            litecon.Open();
            litecmd = new SQLiteCommand(sql, litecon);
            litecmd.ExecuteNonQuery();
            liteadpt = new SQLiteDataAdapter(litecmd);
            ds = new DataSet();
            liteadpt.Fill(ds);
            litecon.Close();
            return ds;
        }

        /// <summary>
        /// Active local rows only, in FirstName order, with their own Email column and their
        /// coordinates.
        /// </summary>
        public DataSet getMyLocalStoreContacts()
        {
          string sql = "Select FirstName,MiddleName,LastName,Sex,Designation,Organization,"+
                       "UserAddress1,UserAddress2,UserAddress3,City,StateID,CountryID,Pin,PhoneNo,FaxNo,MobileNo,"+
            "Email,Latitude,Longitude,OrganizationUrl,LocalID from SC_UserProfile where IsActive=1 and IsLocalStore = 1 Order By FirstName asc";
            litecon = dbconn.DBConnection();
            litecon.Open();
            litecmd = new SQLiteCommand(sql, litecon);
            litecmd.ExecuteNonQuery();
            liteadpt = new SQLiteDataAdapter(litecmd);
            ds = new DataSet();
            liteadpt.Fill(ds);
            litecon.Close();
            return ds;
        }

        /// <summary>
        /// A compact column set of the same active local rows, in the same order as
        /// getMyLocalStoreContacts.
        /// </summary>
        public DataSet iListLocalStoreContacts()
        {
            string sql = "Select FirstName,Organization, LocalID, ProfileID from SC_UserProfile where IsActive=1 and IsLocalStore = 1 Order By FirstName asc";
            litecon = dbconn.DBConnection();
            litecon.Open();
            litecmd = new SQLiteCommand(sql, litecon);
            litecmd.ExecuteNonQuery();
            liteadpt = new SQLiteDataAdapter(litecmd);
            ds = new DataSet();
            liteadpt.Fill(ds);
            litecon.Close();
            return ds;
        }

        /// <summary>
        /// The highest ProfileID among local rows, at most one row. The table is empty when no
        /// local row exists, so Rows.Count must be checked before Rows[0] is read.
        /// </summary>
        public DataSet getLocalStoreLastRecord() 
        {
            string sql = "SELECT ProfileID FROM SC_UserProfile where IsLocalStore = 1 ORDER BY ProfileID DESC LIMIT 1";
            litecon = dbconn.DBConnection();
            litecon.Open();
            litecmd = new SQLiteCommand(sql, litecon);
            litecmd.ExecuteNonQuery();
            liteadpt = new SQLiteDataAdapter(litecmd);
            ds = new DataSet();
            liteadpt.Fill(ds);
            litecon.Close();
            return ds;
        }

        /// <summary>
        /// Updates seven columns of one local row. The row must match profile.LocalID, the
        /// ProfileID argument and IsLocalStore 1, so a row still holding LocalID 0 is found only
        /// when profile.LocalID is 0 too.
        /// </summary>
        public string updateLocalStoreContact(string date, UserProfile profile, int ProfileID) 
        {
            string sql = "Update SC_UserProfile Set FirstName ='" + profile.FName.Replace("'", "''") + "',LastName='" + profile.LName.Replace("'", "''") 
                         + "',Organization='" + profile.Organisation.Replace("'", "''") + "',PhoneNo='" + profile.PhNo.Replace("'", "''") + "',MobileNo='" + profile.Mobile.Replace("'", "''")
                         + "',lastupdate = '" + SqlText(date) + "',Email = '" + profile.Email.Replace("'","''") + "'  Where LocalID= "
                         + profile.LocalID + " and ProfileID = " + ProfileID + " and IsLocalStore = 1";
            litecon = dbconn.DBConnection();
            litecon.Open();
            litecmd = new SQLiteCommand(sql, litecon);
            litecmd.ExecuteNonQuery();
            litecon.Close();
            return "0";
        }

        /// <summary>
        /// Inserts a local row with UserID 0 and IsLocalStore 1. LastName, Sex, UserAddress1 and
        /// City get empty strings, and StateID and CountryID get 0. If profile.LocalID is 0, the
        /// row then appears in selOfflineAddedLocalStore.
        /// </summary>
        public string insertLocalStoreProfile(UserProfile profile) 
        {
            string sql = "insert into SC_UserProfile (LocalID, UserID, FirstName,LastName,Designation,Organization,PhoneNo,Email,lastupdate,MobileNo,IsLocalStore, StateID, CountryID, Sex, Designation, UserAddress1, City) Values (" + profile.LocalID + ", 0 ,'"
                 + profile.FName.Replace("'", "''") + "','','" + profile.Designation.Replace("'", "''") + "','" + profile.Organisation.Replace("'", "''") 
                 + "','" + profile.PhNo.Replace("'", "''") + "','" + SqlText(profile.Email) + "','" + profile.LastUpdate.Replace("'", "''") + "','" + profile.Mobile.Replace("'", "''")
                 + "', 1, 0, 0 ,'','','','')";
            litecon = dbconn.DBConnection();
            litecon.Open();
            litecmd = new SQLiteCommand(sql, litecon);
            litecmd.ExecuteNonQuery();
            litecon.Close();
            return "0";
        }

        /// <summary>
        /// Inserts a local row carrying more fields than insertLocalStoreProfile: designation, two
        /// address lines, pin, fax, URL and city. LastName and Sex are stored empty, and StateID
        /// and CountryID are 0.
        /// </summary>
        public string insertLocalStoreProfilefromOutlook(UserProfile profile)
        {
            // Twenty names and twenty values, paired by position. The literals 1, 0, 0 and '' fill
            // IsLocalStore, StateID, CountryID and Sex, and the remaining values follow in column
            // order.
            string sql = "insert into SC_UserProfile (LocalID,UserID,FirstName,LastName,Organization,PhoneNo,Email,lastupdate,MobileNo,IsLocalStore, StateID, CountryID, Sex, Designation, UserAddress1, UserAddress2, Pin, FaxNo, OrganizationUrl, City) Values (" + profile.LocalID + ", 0 ,'"
                 + profile.FName.Replace("'", "''") + "','','" + profile.Organisation.Replace("'", "''")
                 + "','" + profile.PhNo.Replace("'", "''") + "','" + SqlText(profile.Email) + "','" + profile.LastUpdate.Replace("'", "''") + "','" + profile.Mobile.Replace("'", "''")
                 + "', 1, 0, 0 ,'"
                 + "','" + profile.Designation.Replace("'", "''") + "','" + profile.Address1.Replace("'", "''") + "','" + profile.Address2.Replace("'", "''") + "','" + profile.Pin.Replace("'", "''") + "','" + profile.Fax.Replace("'", "''") + "','" + profile.URL.Replace("'", "''") + "','" + profile.City.Replace("'", "''")
                 + "')";
            litecon = dbconn.DBConnection();
            litecon.Open();
            litecmd = new SQLiteCommand(sql, litecon);
            litecmd.ExecuteNonQuery();
            litecon.Close();
            return "0";
        }

        /// <summary>
        /// Overwrites most fields of the row matched by profile.LocalID and profile.ProfileID.
        /// Unlike updateLocalStoreContact it has no IsLocalStore condition, and it leaves Email,
        /// coordinates and IsUpdated as they were.
        /// </summary>
        public string updateLocalStoreContactSERVICE(string date, UserProfile profile) {
            string sql = "Update SC_UserProfile Set FirstName ='" + profile.FName.Replace("'", "''") + "',MiddleName='" + profile.MName.Replace("'", "''")
                        + "',LastName='" + profile.LName.Replace("'", "''") + "', Sex='" + profile.Sex.Replace("'", "''") + "', Designation = '" + profile.Designation.Replace("'", "''")
                        + "', Organization='" + profile.Organisation.Replace("'", "''") + "', UserAddress1='" + profile.Address1.Replace("'", "''") + "',UserAddress2='"
                        + profile.Address2.Replace("'", "''") + "',UserAddress3='" + profile.Address3.Replace("'", "''") + "', City='" + profile.City.Replace("'", "''") + "', StateID="
                        + profile.StateID + ", CountryID=" + profile.CountryID + ", Pin='" + profile.Pin.Replace("'", "''") + "', Std = '" + profile.Stdcode.Replace("'", "''")
                         + "', PhoneNo='" + profile.PhNo.Replace("'", "''") + "', FaxNo='" + profile.Fax.Replace("'", "''") + "', MobileNo='" + profile.Mobile.Replace("'", "''")
                        + "', OrganizationUrl = '" + profile.URL.Replace("'", "''") + "', OtherState = '" + profile.OtherState.Replace("'", "''")
                        + "', lastupdate = '" + SqlText(date) + "' Where LocalID= "
                        + profile.LocalID + " and ProfileID = " + profile.ProfileID;
            litecon = dbconn.DBConnection();
            litecon.Open();
            litecmd = new SQLiteCommand(sql, litecon);
            litecmd.ExecuteNonQuery();
            litecon.Close();
            return "0";
        }

        /// <summary>
        /// Inserts a complete local row with coordinates, UserID 0 and IsLocalStore 1. IsActive is
        /// not written, while the lists and selOfflineAddedLocalStore select only IsActive = 1.
        /// </summary>
        public string insertLocalStoreProfileSERVICE(UserProfile profile) 
        {
            string sql = "insert into SC_UserProfile (LocalID, UserID, FirstName, MiddleName, LastName, Sex, Designation, Organization, UserAddress1, " +
                "UserAddress2, UserAddress3, City, StateID, CountryID, Pin, PhoneNo, FaxNo, Std, Email, Latitude, " +
                "Longitude, OrganizationUrl, OtherState, lastupdate, MobileNo, IsLocalStore) Values (" + profile.LocalID
                + ",0," + "'" + profile.FName.Replace("'", "''") + "','" + profile.MName.Replace("'", "''") + "','" + profile.LName.Replace("'", "''") + "','" + profile.Sex.Replace("'", "''") + "','"
                + profile.Designation.Replace("'", "''") + "','" + profile.Organisation.Replace("'", "''") + "','" + profile.Address1.Replace("'", "''") + "','" + profile.Address2.Replace("'", "''") + "','"
                + profile.Address3.Replace("'", "''") + "','" + profile.City.Replace("'", "''") + "'," + profile.StateID + "," + profile.CountryID + ",'" + profile.Pin.Replace("'", "''") + "','"
                + profile.PhNo.Replace("'", "''") + "','" + profile.Fax.Replace("'", "''") + "','" + profile.Stdcode.Replace("'", "''") + "','" + SqlText(profile.Email) + "','" + profile.Lattitude.ToString(CultureInfo.InvariantCulture) + "','"
                + profile.Longitude.ToString(CultureInfo.InvariantCulture) + "','" + profile.URL.Replace("'", "''") + "','" + profile.OtherState.Replace("'", "''") + "','" + profile.LastUpdate.Replace("'", "''") + "','" + profile.Mobile.Replace("'", "''") + "', 1)";
            litecon = dbconn.DBConnection();
            litecon.Open();
            litecmd = new SQLiteCommand(sql, litecon);
            litecmd.ExecuteNonQuery();
            litecon.Close();
            return "0";
        }

        /// <summary>
        /// Status is written unquoted. selOfflineUpdatedLocalStore returns rows where the value is
        /// 1, so passing 0 takes a row off that list.
        /// </summary>
        public string SetLocalStoreIsUpdatedStatus(int ProfileID, int Status)
        {
            string sql = "Update SC_UserProfile Set IsUpdated = " + Status + " Where ProfileID= " + ProfileID + " and IsLocalStore = 1";
            litecon = dbconn.DBConnection();
            litecon.Open();
            litecmd = new SQLiteCommand(sql, litecon);
            litecmd.ExecuteNonQuery();
            litecon.Close();
            return "0";
        }

        /// <summary>
        /// Soft delete of local rows with that LocalID, which then appear in
        /// selOfflineLocalStoreDeletedContacts. LocalID 0 marks every local row that still has 0.
        /// </summary>
        public string deactivateLocalStoreContact(int LocalID)
        {
            string sql = "Update SC_UserProfile Set IsActive =0 Where LocalID= " + LocalID + " and IsLocalStore = 1";
            litecon = dbconn.DBConnection();
            litecon.Open();
            litecmd = new SQLiteCommand(sql, litecon);
            litecmd.ExecuteNonQuery();
            litecon.Close();
            return "0";
        }

        /// <summary>
        /// Gives a local row, found by ProfileID, its LocalID. Once the value is non-zero, the row
        /// no longer appears in selOfflineAddedLocalStore.
        /// </summary>
        public string UpdateLocalID(int ProfileID, int LocalID)
        {
            string sql = "Update SC_UserProfile Set LocalID = "+ LocalID +" Where ProfileID= " + ProfileID + " and IsLocalStore = 1";
            litecon = dbconn.DBConnection();
            litecon.Open();
            litecmd = new SQLiteCommand(sql, litecon);
            litecmd.ExecuteNonQuery();
            litecon.Close();
            return "0";
        }

        /// <summary>
        /// Active local rows whose LocalID is still 0, with the ProfileID that UpdateLocalID later
        /// needs.
        /// </summary>
        public DataSet selOfflineAddedLocalStore()
        {
            string sql = "Select ProfileID,Email from SC_UserProfile where IsActive = 1 and IsLocalStore = 1 and LocalID = 0";
            litecon = dbconn.DBConnection();
            litecon.Open();
            litecmd = new SQLiteCommand(sql, litecon);
            liteadpt = new SQLiteDataAdapter(litecmd);
            ds = new DataSet();
            liteadpt.Fill(ds);
            litecon.Close();
            return ds;
        }

        /// <summary>
        /// Active local rows flagged by SetLocalStoreIsUpdatedStatus with 1, returned by LocalID.
        /// </summary>
        public DataSet selOfflineUpdatedLocalStore()
        {
            string sql = "Select LocalID from SC_UserProfile where IsActive = 1 and IsLocalStore = 1 and IsUpdated = 1";
            litecon = dbconn.DBConnection();
            litecon.Open();
            litecmd = new SQLiteCommand(sql, litecon);
            liteadpt = new SQLiteDataAdapter(litecmd);
            ds = new DataSet();
            liteadpt.Fill(ds);
            litecon.Close();
            return ds;
        }

        /// <summary>
        /// Inactive local rows, as left by deactivateLocalStoreContact; deleteLocalStoreContact
        /// removes them by the LocalID returned here.
        /// </summary>
        public DataSet selOfflineLocalStoreDeletedContacts()
        {
            string sql = "Select LocalID from SC_UserProfile where IsActive = 0 and IsLocalStore = 1";
            litecon = dbconn.DBConnection();
            litecon.Open();
            litecmd = new SQLiteCommand(sql, litecon);
            liteadpt = new SQLiteDataAdapter(litecmd);
            ds = new DataSet();
            liteadpt.Fill(ds);
            litecon.Close();
            return ds;
        }

        /// <summary>
        /// Removes every local row with that LocalId, active or not. LocalID 0 removes all local
        /// rows still numbered 0, including active ones.
        /// </summary>
        public string deleteLocalStoreContact(int LocalID) 
        {
            string sql = "Delete from SC_UserProfile Where IsLocalStore = 1 and LocalId=" + LocalID;
            litecon = dbconn.DBConnection();
            litecon.Open();
            litecmd = new SQLiteCommand(sql, litecon);
            litecmd.ExecuteNonQuery();
            litecon.Close();
            return "0";
        }

        /// <summary>
        /// Removes a local row by ProfileID, which also reaches a row whose LocalID is still 0
        /// without touching other such rows.
        /// </summary>
        public string deleteLocalStoreContactbyProfileID(int ProfileID)
        {
            string sql = "Delete from SC_UserProfile Where IsLocalStore = 1 and ProfileId=" + ProfileID;
            litecon = dbconn.DBConnection();
            litecon.Open();
            litecmd = new SQLiteCommand(sql, litecon);
            litecmd.ExecuteNonQuery();
            litecon.Close();
            return "0";
        }
    }
}
