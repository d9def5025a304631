/*
 * Program-wide state that the forms and helpers read: the UI language, which engine is connected
 * (starting as None), one connection object per engine, and the table list that MainForm shows.
 */
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using FirebirdSql.Data.FirebirdClient;

namespace SimpleQueryAnalyzer
{
    public static class Globals
    {
        public static string Language = "pt-BR";
        public static Suport databaseConnected = Suport.None;
        public static string selectedServer;
        public static OleDbConnection connectionAccess;
        public static SqlConnection connectionSql;
        public static FbConnection connectionFirebird;
        public static string fileName;
        public static string serverName;
        public static DataTable tablesDatabase;
        public static MainForm MainForm;
    }
}
