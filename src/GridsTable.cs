/*
 * Stores and reads rows of the SQLite table SC_Grids, and doubles as the row holder whose six
 * properties describe one grid. Each method gets a connection from DataConnection, runs one
 * statement and closes it, keeping the connection, command, adapter and DataSet in fields that
 * every call replaces. setGridTableItem reads the private fields of the GridsTable passed to it,
 * so a caller fills an instance's properties first and then passes that instance in.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SQLite;

namespace DalreLor
{
    class GridsTable
    {
        /// <summary>
        /// These are replaced on every call, so an instance holds only the objects of its latest
        /// query.
        /// </summary>
        SQLiteConnection litecon;
        SQLiteCommand litecmd;
        SQLiteDataAdapter liteadpt;
        string gridname, searchstr, stringparam;
        int rid, gridid, intparam;
        DataSet ds;
        DataConnection dbconn=new DataConnection();

        public int Rid
        {
            set { rid = value; }
            get { return rid; }
        }
       
        public int GridID
        {
            set { gridid = value; }
            get { return gridid; }
        }

        public string GridName
        {
            set { gridname = value; }
            get { return gridname; }
        }

        public string SearchString
        {
            set { searchstr = value; }
            get { return searchstr; }
        }

        public string StringParameter
        {
            set { stringparam = value; }
            get { return stringparam; }
        }

        public int IntParameter
        {
            set { intparam = value; }
            get { return intparam; }
        }

        /// <summary>
        /// Counts SC_Grids rows with a non-null Rid; ExecuteScalar yields the count as an object,
        /// which is turned into text and parsed back into an int.
        /// </summary>
        public int getGridCount()
        {
            string sql = "select count(Rid) from SC_Grids";
            litecon = dbconn.DBConnection();
            litecon.Open();
            litecmd = new SQLiteCommand(sql, litecon);
            int count = int.Parse(litecmd.ExecuteScalar().ToString());
            litecon.Close();
            return count;
        }
        /// <summary>
        /// Inserts one row from grid's fields. GridName is bound as a parameter, and GridID and
        /// IntParameter are written as numbers. SearchString and StringParameter are inlined with
        /// each single quote doubled, so it's becomes 'it''s'. A null SearchString or
        /// StringParameter throws at Replace before any connection opens. Returns "0" whatever the
        /// number of rows affected.
        /// </summary>
        public string setGridTableItem(GridsTable grid)
        {

            string sql = "insert into SC_Grids(GridID,GridName,SearchString,StringParameter,IntParameter) values ( " + grid.gridid + ",@gridname,'" + grid.searchstr.Replace("'", "''") + "','" +
                grid.stringparam.Replace("'", "''") + "'," + grid.intparam + ")";
            
            litecon = dbconn.DBConnection();
            litecon.Open();
            litecmd = new SQLiteCommand(sql, litecon);
            litecmd.Parameters.AddWithValue("@gridname", grid.gridname);
            litecmd.ExecuteNonQuery();
            litecon.Close();
            return "0";
        }

        /// <summary>
        /// Removes every row of SC_Grids and returns "0".
        /// </summary>
        public string deleteAllGridTableItem()
        {
            string sql = "Delete From SC_Grids";
            litecon = dbconn.DBConnection();
            litecon.Open();
            litecmd = new SQLiteCommand(sql, litecon);
            
            litecmd.ExecuteNonQuery();
            litecon.Close();
            return "0";
        }

        /// <summary>
        /// Removes the rows whose Rid equals rid; if none match, the table is left unchanged.
        /// </summary>
        public string deleteGridTableItem(int rid)
        {

            string sql = "Delete from SC_Grids where Rid=" + rid;
            litecon = dbconn.DBConnection();
            litecon.Open();
            litecmd = new SQLiteCommand(sql, litecon);
            
            litecmd.ExecuteNonQuery();
            litecon.Close();
            return "0";
        }

        public DataSet getLastGrid(int rid)
        {
            string sql = "select GridID,GridName,SearchString,StringParameter,IntParameter from SC_Grids where rid="+ rid;
            litecon = dbconn.DBConnection();
            litecon.Open();
            litecmd = new SQLiteCommand(sql, litecon);
            
            // The connection is closed before Fill runs. Fill opens a closed connection itself and
            // closes it again, so the query still runs. A rid with no row gives a DataSet whose
            // one table is empty.
            liteadpt = new SQLiteDataAdapter(litecmd);
            litecon.Close();
            ds = new DataSet();
            liteadpt.Fill(ds);
            return ds;
        }
    }
}
