/*
 * Supplies data for country and state pick lists and converts between country names, ids and
 * codes, and between state names and ids. Every method takes a new connection from DataConnection
 * and returns either a filled DataSet or a single scalar value.
 */
using System;

namespace DalreLor
{
    class PlaceBind
    {
        #region Data Connection
        DataConnection dbconn = new DataConnection();
        private System.Data.SQLite.SQLiteConnection litecon;
        private System.Data.SQLite.SQLiteCommand litecmd;
        private System.Data.SQLite.SQLiteDataAdapter liteadpt;
        private System.Data.DataSet ds;
        #endregion Data Connection

        /// <summary>
        /// Returns CountryID and CountryName pairs, the two columns a list control needs to show
        /// names and keep ids.
        /// </summary>
        public System.Data.DataSet CountryBind()
        {
                String query = "select CountryID,CountryName from SC_Master_Countries";
                litecon = dbconn.DBConnection();
                litecon.Open();
                litecmd = new System.Data.SQLite.SQLiteCommand(query, litecon);
                liteadpt = new System.Data.SQLite.SQLiteDataAdapter(litecmd);
                // Closing before Fill still works, because a data adapter opens a closed
                // connection for the fill and closes it again afterwards.
                litecon.Close();
                ds = new System.Data.DataSet();
                liteadpt.Fill(ds);
                return ds;
        }

        public string getCountryName(int cid)
        {

            String query = "select CountryName from SC_Master_Countries where CountryID=" + cid;
            litecon = dbconn.DBConnection();
            litecon.Open();
            litecmd = new System.Data.SQLite.SQLiteCommand(query, litecon);
            // When no country has this id, ExecuteScalar returns null and ToString throws. A
            // stored NULL name comes back as an empty string instead.
            String sname = litecmd.ExecuteScalar().ToString();
            litecon.Close();
            return sname;
        }
        public int getCountryID(string Cname)
        {
            // LIKE treats % and _ in the name as wildcards and matches ASCII letters without
            // regard to case, so "india" finds "India". When several rows match, the first one is
            // used.
            String query = "select CountryID from SC_Master_Countries where CountryName like @CountryName";
            litecon = dbconn.DBConnection();
            litecon.Open();
            litecmd = new System.Data.SQLite.SQLiteCommand(query, litecon);
            litecmd.Parameters.AddWithValue("@CountryName", Cname);
            // Throws when nothing matches, because the null scalar cannot be converted to text.
            int cid = int.Parse(litecmd.ExecuteScalar().ToString());
            litecon.Close();
            return cid;

        }

        public string getCountryCode(int cid)
        {
            String query = "select CountryCode from SC_Master_Countries where CountryID=" + cid;
            litecon = dbconn.DBConnection();
            litecon.Open();
            litecmd = new System.Data.SQLite.SQLiteCommand(query, litecon);
            // The same no-row rule applies here as in getCountryName.
            String CCode = litecmd.ExecuteScalar().ToString();
            litecon.Close();
            return CCode;
        }
        public int getStateID(int cid, string sname)
        {
            // Unlike getCountryID, this uses =, so the state name must match exactly, including
            // case. The country id narrows the search to that country's states.
            String query = "select StateID from SC_Master_States where CountryID=" + cid + " and StateName=@StateName";
            litecon = dbconn.DBConnection();
            litecon.Open();
            litecmd = new System.Data.SQLite.SQLiteCommand(query, litecon);
            litecmd.Parameters.AddWithValue("@StateName", sname);
            int sid = int.Parse(litecmd.ExecuteScalar().ToString());
            litecon.Close();
            return sid;
        }

        /// <summary>
        /// Returns StateID and StateName for one country only. An unknown cid gives an empty table,
        /// not an error.
        /// </summary>
        public System.Data.DataSet StateBind(int cid)
        {
            String query = "select StateID,StateName from SC_Master_States where CountryID=" + cid;
            litecon = dbconn.DBConnection();
            litecon.Open();
            litecmd = new System.Data.SQLite.SQLiteCommand(query, litecon);
            liteadpt = new System.Data.SQLite.SQLiteDataAdapter(litecmd);
            litecon.Close();
            ds = new System.Data.DataSet();
            liteadpt.Fill(ds);
            return ds;
        }

    }
}
