/*
 * Reads, updates and inserts rows of the SC_Master_Countries table. Instances serve both as the
 * record being passed in, through the three properties, and as the object that runs the queries.
 * Each method gets a fresh connection from DataConnection, opens it, runs one statement and closes
 * it before returning.
 */
using System;


namespace DalreLor
{
    class MasterCountries
    {
        #region Variables
        DataConnection dbconn = new DataConnection();
        /// <summary>
        /// These are overwritten by every call, so one instance should not run two methods at the
        /// same time.
        /// </summary>
        private System.Data.SQLite.SQLiteConnection litecon;
        private System.Data.SQLite.SQLiteCommand litecmd;
        private System.Data.SQLite.SQLiteDataAdapter liteadpt;
        private System.Data.DataSet ds;
        private int countryid;
        private string countryname;
        private string countrycode;
        #endregion
        #region Public Variables
        public int CountryID
        {
            get
            {
                return countryid;
            }
            set
            {
                countryid = value;
            }
        }
        public string CountryName
        {
            get
            {
                return countryname;
            }
            set
            {
                countryname = value;
            }
        }
        public string CountryCode
        {
            get
            {
                return countrycode;
            }
            set
            {
                countrycode = value;
            }
        }
        #endregion
        #region Methods
        /// <summary>
        /// Returns a single table holding only the CountryID column for every country.
        /// </summary>
        public System.Data.DataSet selUniMasterCountries(MasterCountries country)
        {
            String query = "select CountryID from SC_Master_Countries";

            litecon = dbconn.DBConnection();
            litecon.Open();
            litecmd = new System.Data.SQLite.SQLiteCommand(query, litecon);

            // Runs the select once before Fill runs it again. The connection is still open, so
            // Fill uses it as is and leaves closing to the next step.
            litecmd.ExecuteNonQuery();
            ds = new System.Data.DataSet();
            liteadpt = new System.Data.SQLite.SQLiteDataAdapter(litecmd);
            liteadpt.Fill(ds);
            litecon.Close();
            return ds;
        }

        public String updateMasterCountries(MasterCountries country)
        {
            // Ids are concatenated as integers while the names are parameters. With CountryID 5
            // the text becomes "Set CountryID =5,... Where CountryID= 5", so the id itself never
            // changes.
            String query = "Update SC_Master_Countries Set CountryID =" + country.CountryID + ",CountryName=@CountryName,CountryCode=@CountryCode Where CountryID= " + country.CountryID + "";
            litecon = dbconn.DBConnection();
            litecon.Open();
            litecmd = new System.Data.SQLite.SQLiteCommand(query, litecon);
            litecmd.Parameters.AddWithValue("@CountryName", country.CountryName);
            litecmd.Parameters.AddWithValue("@CountryCode", country.CountryCode);

            litecmd.ExecuteNonQuery();
            litecon.Close();
            // Always returns "0", including when no row matched the id.
            return "0";
        }

        public String setMasterCountriesItem(MasterCountries country)
        {
            // Reads the argument's private fields directly. They hold the same values the
            // properties return.
            String query = "insert into SC_Master_Countries(CountryID,CountryName,CountryCode) values ( " + country.countryid + ",@CountryName,@CountryCode)";
            litecon = dbconn.DBConnection();
            litecon.Open();
            litecmd = new System.Data.SQLite.SQLiteCommand(query, litecon);
            litecmd.Parameters.AddWithValue("@CountryName", country.countryname);
            litecmd.Parameters.AddWithValue("@CountryCode", country.countrycode);

            litecmd.ExecuteNonQuery();
            litecon.Close();
            return "0";
        }
        #endregion
    }
}
