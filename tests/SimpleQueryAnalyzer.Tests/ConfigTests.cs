/*
 * These tests check that values stored with ConfigDao.Save under the "LoginForm" section come back
 * into LoginForm's controls, and that Save adds nothing for an index that has no row yet. The SQL
 * test stores its values under index 2 and reads them after choosing tab 1. The Access test stores
 * under index 0 and reads them as soon as the form is shown, without choosing a tab. The last test
 * counts the rows for index 3 before and after a Save and expects the count to stay the same.
 */
using System.Data;
using System.Windows.Forms;
using Xunit;

namespace SimpleQueryAnalyzer.Tests
{
    public class ConfigTests
    {
        [Fact]
        public void RememberedSqlFieldsComeBackWhenTheTabIsChosen()
        {
            ConfigDao c = new ConfigDao();
            c.Save("LoginForm", 2, "ServidorSQL", "localhost");
            c.Save("LoginForm", 2, "BancoSQL", "sample");
            c.Save("LoginForm", 2, "LoginSQL", "sa");
            c.Save("LoginForm", 2, "SenhaSQL", "segredo");
            c.Save("LoginForm", 2, "LembrarSenhaSQL", "True");

            using (LoginForm form = new LoginForm())
            {
                form.Show();
                // The fields are read only after the selection moves to tab 1, so choosing that
                // tab is what this test expects to fill the SQL fields.
                Forms.Get<TabControl>(form, "loginTabControl").SelectedIndex = 1;

                Assert.True(Forms.Get<CheckBox>(form, "sqlRememberCheckBox").Checked);
                Assert.Equal("localhost", Forms.Get<TextBox>(form, "serverSqlTextBox").Text);
                Assert.Equal("sample", Forms.Get<TextBox>(form, "databaseSqlTextBox").Text);
                Assert.Equal("sa", Forms.Get<TextBox>(form, "loginSqlTextBox").Text);
                Assert.Equal("segredo", Forms.Get<TextBox>(form, "pwdSqlTextBox").Text);
            }
        }

        [Fact]
        public void RememberedAccessFieldsComeBackWhenTheDialogOpens()
        {
            ConfigDao c = new ConfigDao();
            c.Save("LoginForm", 0, "ArquivoAccess", "/dados/clientes.mdb");
            c.Save("LoginForm", 0, "LembrarSenhaAccess", "True");

            using (LoginForm form = new LoginForm())
            {
                form.Show();

                Assert.True(Forms.Get<CheckBox>(form, "accessRememberCheckBox").Checked);
                Assert.Equal("/dados/clientes.mdb", Forms.Get<TextBox>(form, "fileAccessTextBox").Text);
            }
        }

        [Fact]
        public void SaveWithNoMatchingRowWritesNothing()
        {
            ConfigDao c = new ConfigDao();
            // The count is taken before the Save, so the check holds whatever rows index 3 already
            // has.
            int rows = c.Load("LoginForm", 3).Rows.Count;

            c.Save("LoginForm", 3, "ServidorSQL", "localhost");

            DataTable firebird = c.Load("LoginForm", 3);
            Assert.Equal(rows, firebird.Rows.Count);
            // Key is bracketed in the filter expression; an empty result means no row with that
            // key was created.
            Assert.Empty(firebird.Select("[Key] = 'ServidorSQL'"));
        }
    }
}
