/*
 * Runs SQL text against SQL Server through the shared Globals.connectionSql, opening it for each
 * call and closing it in a finally block. Execute routes text beginning with "SELECT " to List,
 * which returns a filled DataTable, and everything else to Exec. GetSchema lists the user tables
 * of the database named by Globals.fileName.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;

namespace SimpleQueryAnalyzer
{
    public class HelperSql
    {
        public DataTable Execute(string sql)
        {
            // Matching needs "SELECT" followed by a space after upper-casing, so text starting
            // with WITH or with leading whitespace goes to Exec.
            if (sql.ToUpper().StartsWith("SELECT "))
            {
                return List(sql);
            }

            Exec(sql);
            return null;
        }

        #region Metodos

        private DataTable List(string sql)/// metodo que retorna uma lista
        {
            SqlCommand cmm = new SqlCommand(sql, Globals.connectionSql);
            try
            {
                Globals.connectionSql.Open();                
                SqlDataAdapter adapter = new SqlDataAdapter(cmm);
                DataTable table = new DataTable();
                adapter.Fill(table);

                return table;
            }
            catch (SqlException exp)
            {
                throw new Exception(exp.Message);
            }
            finally
            {
                Globals.connectionSql.Close();
            }
        }

        private void Exec(string sql)/// metodo que executa uma instrução
        {

            SqlCommand cmm = new SqlCommand(sql, Globals.connectionSql);
            try
            {
                Globals.connectionSql.Open();                
                int result = cmm.ExecuteNonQuery();

                // Success is reported by throwing an Exception whose message carries the row
                // count; only SqlException is caught here, so this one reaches the caller
                // unchanged.
                if (result > 0)
                    throw new Exception("Operação executada. " + result.ToString() + " registro(s) afetado(s).");
                else
                    throw new Exception("Operação executada.");
            }
            catch (SqlException exp)
            {
                throw new Exception(exp.Message);
            }
            finally
            {
                Globals.connectionSql.Close();
            }
        }

        #endregion

        #region MetaData
        public DataTable GetSchema()
        {
            // USE switches to the target database in the same batch; the filter drops tables
            // shipped with SQL Server and tables flagged by the microsoft_database_tools_support
            // extended property.
            string sql = "USE [{0}] SELECT name FROM sys.tables WHERE (CAST(case when sys.tables.is_ms_shipped = 1 then 1 when (select major_id from sys.extended_properties where major_id = sys.tables.object_id and minor_id = 0 and class = 1 and name = N'microsoft_database_tools_support') is not null then 1 else 0 end AS bit)=0) ORDER BY name";
            // A closing bracket is doubled so the name stays inside the brackets: "a]b" becomes
            // [a]]b]. A null fileName is treated as an empty name.
            sql = string.Format(sql, (Globals.fileName ?? string.Empty).Replace("]", "]]"));
            return List(sql);
        }
        #endregion
    }
}
