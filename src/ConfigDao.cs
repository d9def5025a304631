/*
 * Reads and updates per-form settings in the Configs table of the configuration SQLite database,
 * keyed by form name, database number and key. Both methods build a parameterized statement on the
 * connection from ConfigStringConnection and hand it to the inherited List or Exec.
 */
using System.Collections.Generic;
using System.Text;
using System.Data.SQLite;
using System.Data;

namespace SimpleQueryAnalyzer
{
    public class ConfigDao : HelperSQLite 
    {
        /// <summary>
        /// Returns the Key and Value columns of every row matching both form and database; the
        /// values travel as parameters, so quotes in form need no escaping.
        /// </summary>
        public DataTable Load(string form, int database)
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("SELECT ");
            sql.AppendLine("[Key], [Value] ");
            sql.AppendLine("FROM [Configs] ");
            sql.AppendLine("WHERE [Form] = @Form AND");
            sql.AppendLine("[Database] = @Database");

            SQLiteCommand cmm = new SQLiteCommand(sql.ToString(), ConfigStringConnection());
            cmm.Parameters.Add(new SQLiteParameter("@Form", form));
            cmm.Parameters.Add(new SQLiteParameter("@Database", database));

            return List(cmm);
        }

        /// <summary>
        /// Changes only rows that already exist: when no row has this form, key and database, the
        /// UPDATE matches nothing and no row is added.
        /// </summary>
        public void Save(string form, int database, string key, string value)
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("UPDATE ");
            sql.AppendLine("[Configs] SET ");
            sql.AppendLine("[Value] = @Value ");
            sql.AppendLine("WHERE ");
            sql.AppendLine("[Form] = @Form AND ");
            sql.AppendLine("[Key] = @Key AND ");
            sql.AppendLine("[Database] = @Database");

            SQLiteCommand cmm = new SQLiteCommand(sql.ToString(), ConfigStringConnection());
            cmm.Parameters.Add(new SQLiteParameter("@Form", form));
            cmm.Parameters.Add(new SQLiteParameter("@Database", database));
            cmm.Parameters.Add(new SQLiteParameter("@Key", key));
            cmm.Parameters.Add(new SQLiteParameter("@Value", value));

            Exec(cmm);
        }
    }
}
