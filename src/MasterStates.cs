/*
 * Reads, updates and inserts rows of SC_Master_States, where each state carries the CountryID it
 * belongs to. Each instance holds one state record in its properties and also runs the queries.
 * Each method opens its own connection from DataConnection and closes it before returning.
 */
using System;

namespace DalreLor
{
    class MasterStates
    {
        #region
        DataConnection dbconn = new DataConnection();
        /// <summary>
        /// These are replaced on each call, so a single instance must not be shared between
        /// concurrent calls.
        /// </summary>
        private System.Data.SQLite.SQLiteConnection litecon;
        private System.Data.SQLite.SQLiteCommand litecmd;
        private System.Data.SQLite.SQLiteDataAdapter liteadpt;
        private System.Data.DataSet ds;
        private int countryid;
        private int stateid;
        private string statename;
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

        public int StateID
        {
            get
            {
                return stateid;
            }
            set
            {
                stateid = value;
            }
        }

        public string StateName
        {
            get
            {
                return statename;
            }
            set
            {
                statename = value;
            }
        }
        #endregion

        #region
        /// <summary>
        /// Returns one table of StateID values covering all countries, not only the record's
        /// country.
        /// </summary>
        public System.Data.DataSet selUniMasterStates(MasterStates state)
        {
            String query = "select StateID from SC_Master_States";

            litecon = dbconn.DBConnection();
            litecon.Open();
            litecmd = new System.Data.SQLite.SQLiteCommand(query, litecon);

            // The select runs here and again inside Fill, which reuses the still-open connection.
            litecmd.ExecuteNonQuery();
            ds = new System.Data.DataSet();
            liteadpt = new System.Data.SQLite.SQLiteDataAdapter(litecmd);
            liteadpt.Fill(ds);
            litecon.Close();
            return ds;
        }

        public String updateMasterStates(MasterStates state)
        {
            // CountryID is rewritten from the argument, so this call can move a state to another
            // country. Example: StateID 12 with CountryID 3 produces "Set StateID =12, CountryID
            // =3 ... Where StateID= 12".
            String query = "Update SC_Master_States Set StateID =" + state.StateID + ", CountryID =" + state.CountryID + ", StateName=@StateName Where StateID= " + state.StateID + "";
            litecon = dbconn.DBConnection();
            litecon.Open();
            litecmd = new System.Data.SQLite.SQLiteCommand(query, litecon);
            litecmd.Parameters.AddWithValue("@StateName", state.StateName);

            litecmd.ExecuteNonQuery();
            litecon.Close();
            // The return is "0" whether or not any row was updated.
            return "0";
        }

        public String setMasterStatesItem(MasterStates state)
        {
            // Both ids are written into the SQL text as integers, and only the name goes in as a
            // parameter.
            String query = "insert into SC_Master_States(StateID,CountryID,StateName) values ( " + state.StateID + "," + state.CountryID + ",@StateName)";
            litecon = dbconn.DBConnection();
            litecon.Open();
            litecmd = new System.Data.SQLite.SQLiteCommand(query, litecon);
            litecmd.Parameters.AddWithValue("@StateName", state.StateName);

            litecmd.ExecuteNonQuery();
            litecon.Close();
            return "0";
        }
        #endregion
    }
}
