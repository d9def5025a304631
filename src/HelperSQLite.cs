using System;
using System.Data;
using System.Data.SQLite;
using System.IO;

namespace SimpleQueryAnalyzer
{
    /// <summary>
    /// Base of the DAOs of the configuration database, Config.db, that lies beside the program.
    /// </summary>
    public class HelperSQLite
    {
        public SQLiteConnection ConfigStringConnection()
        {
            // BaseDirectory, not the working directory, so Config.db is found wherever the program
            // is started from.
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config.db");
            // Each call builds a new connection. List and Exec open and close it but never dispose
            // it.
            return new SQLiteConnection("Data Source=" + file);
        }

        #region Metodos

        /// <summary>
        /// Opens the command's connection and closes it in finally, as HelperSql does.
        /// </summary>
        protected DataTable List(SQLiteCommand cmm)/// metodo que retorna uma lista
        {
            try
            {
                // The command's connection must be set and closed on entry, as from
                // ConfigStringConnection.
                cmm.Connection.Open();
                SQLiteDataAdapter adapter = new SQLiteDataAdapter(cmm);
                DataTable table = new DataTable();
                adapter.Fill(table);

                return table;
            }
            catch (SQLiteException exp)
            {
                throw new Exception(exp.Message);
            }
            finally
            {
                cmm.Connection.Close();
            }
        }

        protected void Exec(SQLiteCommand cmm)/// metodo que executa uma instrução
        {
            try
            {
                cmm.Connection.Open();
                cmm.ExecuteNonQuery();
            }
            catch (SQLiteException exp)
            {
                throw new Exception(exp.Message);
            }
            finally
            {
                cmm.Connection.Close();
            }
        }

        #endregion
    }
}
