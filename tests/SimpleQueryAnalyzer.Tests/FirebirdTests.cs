/*
 * These tests run against a Firebird sample database whose path is taken from SQA_DATA, or
 * /tmp/sqa when that is unset. Connect sets the static Globals connection and marks Firebird as
 * the connected kind, which MainForm and the helpers then use. The login test goes through the
 * dialog instead. The update test expects HelperFirebird.Execute to report a finished statement by
 * throwing an Exception whose message holds the affected count.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using Xunit;

namespace SimpleQueryAnalyzer.Tests
{
    /// <summary>
    /// Runs against the sample database that scripts/test has the Firebird server serve.
    /// </summary>
    public class FirebirdTests
    {
        /// <summary>
        /// With SQA_DATA=/data, for example, the database is /data/sample.fdb.
        /// </summary>
        static readonly string Database = Path.Combine(Environment.GetEnvironmentVariable("SQA_DATA") ?? "/tmp/sqa", "sample.fdb");

        static void Connect(string password)
        {
            // Provider.Firebird is filled with the path, the user and the password, in that order.
            // No connection is opened here, so a bad password surfaces only when a helper uses the
            // connection.
            Globals.connectionFirebird = new FbConnection(string.Format(Provider.Firebird, Database, "SYSDBA", password));
            Globals.databaseConnected = Suport.Firebird;
        }

        [Fact]
        public void LoginListsTheUserTables()
        {
            // Tab 2 is the Firebird tab, and the strings are pairs of text box name and typed
            // text.
            DialogResult result = Forms.Login(2, "fileFirebirdTextBox", Database, "loginFirebirdTextBox", "SYSDBA", "pwdFirebirdTextBox", "masterkey");

            Assert.Equal(DialogResult.OK, result);
            using (MainForm main = new MainForm())
            {
                Forms.Call(main, "ListTables");
                // The names are sorted before comparing, so the order in which they are listed
                // does not matter.
                Assert.Equal(new[] { "CLIENTES", "PEDIDOS" }, Forms.Get<ListBox>(main, "tablesListBox").Items.Cast<string>().OrderBy(n => n));
            }
        }

        [Fact]
        public void ExecuteShowsTheRowsOfASelect()
        {
            Connect("masterkey");
            using (MainForm main = new MainForm())
            {
                Forms.Get<TextBox>(main, "queryTextBox").Text = "select nome from clientes where cidade = 'Recife' order by id";
                Forms.Call(main, "executeToolStripMenuItem_Click");

                // The query asks for nome, but Firebird upper-cases identifiers that are not
                // quoted, so the column is read as NOME.
                DataTable rows = (DataTable)Forms.Get<DataGridView>(main, "resultDataGridView").DataSource;
                // The literal keeps its case, so only the rows of Recife come back.
                Assert.Equal(new[] { "Ana", "Bruno" }, rows.Rows.Cast<DataRow>().Select(r => r["NOME"]));
            }
        }

        [Fact]
        public void UpdateReportsTheRowsItChanged()
        {
            Connect("masterkey");

            // Two rows in the sample data match ID < 3. The count stays 2 on every run, even
            // though VALOR keeps growing.
            Exception report = Assert.Throws<Exception>(() => new HelperFirebird().Execute("UPDATE PEDIDOS SET VALOR = VALOR + 1 WHERE ID < 3"));
            Assert.Equal("Operação executada. 2 registro(s) afetado(s).", report.Message);
        }

        [Fact]
        public void WrongPasswordGivesFirebirdsError()
        {
            Connect("errada");

            Exception error = Assert.Throws<Exception>(() => new HelperCommon().GetSchema());
            Assert.Contains("Your user name and password are not defined", error.Message);
        }
    }
}
