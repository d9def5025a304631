/*
 * Runs query text on the shared Firebird connection and lists that database's tables. Execute
 * sends SELECT text to List, which fills a DataTable. Any other text goes to Exec, which runs it
 * and reports the outcome by throwing an Exception whose message is the result. Each method opens
 * Globals.connectionFirebird and closes it in finally, so that connection must be closed between
 * calls. Firebird errors come back as plain Exceptions that carry only the message.
 */
using System;
using System.Data;
using FirebirdSql.Data.FirebirdClient;

namespace SimpleQueryAnalyzer
{
    public class HelperFirebird
    {
        public DataTable Execute(string sql)
        {
            // The test ignores case but needs SELECT first with a space after it, so text with
            // leading blanks, or SELECT followed by a line break, goes to Exec instead.
            if (sql.ToUpper().StartsWith("SELECT "))
                return List(sql);

            Exec(sql);
            return null;
        }

        #region Metodos

        /// <summary>
        /// Opens the shared Globals.connectionFirebird and closes it in finally, so it must be
        /// closed on entry.
        /// </summary>
        private DataTable List(string sql)/// metodo que retorna uma lista
        {
            FbCommand cmm = new FbCommand(sql, Globals.connectionFirebird);
            try
            {
                Globals.connectionFirebird.Open();
                FbDataAdapter adapter = new FbDataAdapter(cmm);
                DataTable table = new DataTable();
                adapter.Fill(table);

                return table;
            }
            catch (FbException exp)
            {
                throw new Exception(exp.Message);
            }
            finally
            {
                Globals.connectionFirebird.Close();
            }
        }

        private void Exec(string sql)/// metodo que executa uma instrução
        {
            FbCommand cmm = new FbCommand(sql, Globals.connectionFirebird);
            try
            {
                Globals.connectionFirebird.Open();
                int result = cmm.ExecuteNonQuery();

                // Success also leaves by throwing. This Exception is not an FbException, so the
                // catch below lets it pass and MainForm shows its text, e.g. "Operação executada.
                // 3 registro(s) afetado(s)." for three rows.
                if (result > 0)
                    throw new Exception("Operação executada. " + result.ToString() + " registro(s) afetado(s).");
                else
                    throw new Exception("Operação executada.");
            }
            catch (FbException exp)
            {
                throw new Exception(exp.Message);
            }
            finally
            {
                Globals.connectionFirebird.Close();
            }
        }

        #endregion

        #region MetaData
        /// <summary>
        /// The restriction "TABLE" leaves out views and system tables; names come in TABLE_NAME,
        /// as from HelperAccess.
        /// </summary>
        public DataTable GetSchema()
        {
            try
            {
                Globals.connectionFirebird.Open();
                return Globals.connectionFirebird.GetSchema("Tables", new string[] { null, null, null, "TABLE" });
            }
            catch (FbException exp)
            {
                throw new Exception(exp.Message);
            }
            finally
            {
                Globals.connectionFirebird.Close();
            }
        }
        #endregion
    }
}
