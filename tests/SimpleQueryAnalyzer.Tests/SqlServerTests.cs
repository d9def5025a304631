/*
 * These tests run against the SQL Server sample database. Connect fills Globals.connectionSql,
 * puts the database name in Globals.fileName and marks SQL Server as the connected kind. The login
 * test instead goes through tab 1 of the dialog. The update test expects HelperSql.Execute to
 * report a finished statement by throwing an Exception that holds the affected count.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SimpleQueryAnalyzer.Tests
{
    /// <summary>
    /// Runs against the sample database that scripts/test has the SQL Server stand-in serve.
    /// </summary>
    public class SqlServerTests
    {
        static void Connect(string password)
        {
            // Provider.Sql is filled with the server, database, login and password, in that order.
            // The connection is not opened here.
            Globals.connectionSql = new SqlConnection(string.Format(Provider.Sql, "localhost", "sample", "sa", password));
            Globals.fileName = "sample";
            Globals.databaseConnected = Suport.Sql;
        }

        [Fact]
        public void LoginListsTheTables()
        {
            DialogResult result = Forms.Login(1, "serverSqlTextBox", "localhost", "databaseSqlTextBox", "sample", "loginSqlTextBox", "sa", "pwdSqlTextBox", "masterkey");

            Assert.Equal(DialogResult.OK, result);
            using (MainForm main = new MainForm())
            {
                Forms.Call(main, "ListTables");
                // The names are compared in the order they are listed, whereas the Firebird test
                // sorts them first.
                Assert.Equal(new[] { "CLIENTES", "PEDIDOS" }, Forms.Get<ListBox>(main, "tablesListBox").Items.Cast<string>());
            }
        }

        [Fact]
        public void ExecuteShowsTheRowsOfASelect()
        {
            Connect("masterkey");
            using (MainForm main = new MainForm())
            {
                Forms.Get<TextBox>(main, "queryTextBox").Text = "select nome, cidade from clientes where cidade = 'Recife' order by id";
                Forms.Call(main, "executeToolStripMenuItem_Click");

                DataTable rows = (DataTable)Forms.Get<DataGridView>(main, "resultDataGridView").DataSource;
                // The literal keeps its case, so only the rows of Recife come back.
                Assert.Equal(new[] { "Ana", "Bruno" }, rows.Rows.Cast<DataRow>().Select(r => r["NOME"]));
            }
        }

        [Fact]
        public void UpdateReportsTheRowsItChanged()
        {
            Connect("masterkey");

            // The sample data has two rows with ID < 3. The message is the Portuguese text the app
            // reports after the statement runs.
            Exception report = Assert.Throws<Exception>(() => new HelperSql().Execute("UPDATE PEDIDOS SET VALOR = VALOR + 1 WHERE ID < 3"));
            Assert.Equal("Operação executada. 2 registro(s) afetado(s).", report.Message);
        }

        [Fact]
        public void WrongPasswordGivesTheLoginError()
        {
            // The bad password fails only when GetSchema first uses the connection.
            Connect("errada");

            Exception error = Assert.Throws<Exception>(() => new HelperCommon().GetSchema());
            // Mono's SqlException.Message gives the error's text twice.
            Assert.StartsWith("Login failed for user 'sa'.", error.Message);
        }
    }
}
