/*
 * Runs SQL text and schema queries against the Access database through the shared
 * Globals.connectionAccess. Execute sends text starting with "SELECT " to List, which fills a
 * DataTable, and anything else to Exec. Every method opens the connection itself and closes it in
 * a finally block, and provider errors come back as a plain Exception carrying only the message.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Data;

namespace SimpleQueryAnalyzer
{
    public class HelperAccess
    {
        public DataTable Execute(string sql)
        {
            // The prefix test ignores case but is otherwise exact: "select * from t" is read as a
            // query, while text with leading spaces or a line break right after SELECT goes to
            // Exec and returns null.
            if (sql.ToUpper().StartsWith("SELECT "))            
                return List(sql);

            Exec(sql);
            return null;
        }

        #region Metodos

        private DataTable List(string sql)/// metodo que retorna uma lista
        {
            OleDbCommand cmm = new OleDbCommand(sql, Globals.connectionAccess);
            try
            {
                // Open throws if the shared connection is already open, so each call expects it
                // closed on entry.
                Globals.connectionAccess.Open();                
                OleDbDataAdapter adapter = new OleDbDataAdapter(cmm);
                DataTable table = new DataTable();
                adapter.Fill(table);

                return table;
            }
            catch (OleDbException exp)
            {
                throw new Exception(exp.Message);
            }
            finally
            {
                Globals.connectionAccess.Close();
            }
        }

        private void Exec(string sql)/// metodo que executa uma instrução
        {

            OleDbCommand cmm = new OleDbCommand(sql, Globals.connectionAccess);
            try
            {
                Globals.connectionAccess.Open();                
                int result = cmm.ExecuteNonQuery();

                // Exec reports success by throwing: 3 affected rows give an Exception with
                // "Operação executada. 3 registro(s) afetado(s).", and the general catch below
                // rethrows it with the same message.
                if (result > 0)
                    throw new Exception("Operação executada. " + result.ToString() + " registro(s) afetado(s).");
                else
                    throw new Exception("Operação executada.");
            }
            catch (OleDbException exp)
            {
                throw new Exception(exp.Message);
            }
            catch (Exception exp)
            {
                throw new Exception(exp.Message);
            }
            finally
            {
                Globals.connectionAccess.Close();
            }
        }

        #endregion

        #region MetaData
        public DataTable GetSchema()
        {
            try
            {
                Globals.connectionAccess.Open();
                // The restriction array is catalog, schema, table name and table type, so only
                // entries of type TABLE are returned; the finally closes the connection after the
                // table is built.
                return Globals.connectionAccess.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, new object[] { null, null, null, "TABLE" });
            }
            catch (OleDbException exp)
            {
                throw new Exception(exp.Message);
            }
            finally
            {
                Globals.connectionAccess.Close();
            }
        }
        #endregion
    }
}
