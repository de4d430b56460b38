/*
 * Runs caller-supplied SQL against a local SQLite file and returns the rows it reads as a
 * one-table DataSet.
 */
using System.Data;
using Microsoft.Data.Sqlite;

namespace Maticsoft.BLL
{
    public class sqlall
    {
        public DataSet GetList(string strSql)
        {
            DataSet ds = new DataSet();
            // The relative file name is resolved against the working directory.
            using (SqliteConnection conn = new SqliteConnection("Data Source=veldera.db"))
            {
                conn.Open();
                SqliteCommand cmd = new SqliteCommand(strSql, conn);
                // Adds a new table to the DataSet and fills it from the reader's rows.
                ds.Tables.Add().Load(cmd.ExecuteReader());
            }
            return ds;
        }
    }
}
