/*
 * The main window holds a table list, a query box and a read-only result grid. After LoginForm
 * returns OK, the table names are read from Globals.tablesDatabase. Execute, or F5, hands the
 * query text to the helper for the connected engine and binds the returned table to the grid; any
 * Exception's message is shown in a box. Captions come from the MainForm resources of the current
 * UI culture, and picking a language resets that culture and reloads them.
 */
using System;
using System.Data;
using System.Globalization;
using System.Reflection;
using System.Resources;
using System.Threading;
using System.Windows.Forms;

namespace SimpleQueryAnalyzer
{
    public partial class MainForm : Form
    {
        private ResourceManager resourceManager;

        public MainForm()
        {
            this.InitializeComponent();

            // idiomas
            foreach (L10NRegion region in new L10NRegion[] { new L10NRegion("Português", "pt-BR"), new L10NRegion("English", "en-US") })
            {
                ToolStripMenuItem item = new ToolStripMenuItem(region.Name);
                // Tag carries the region so languageItem_Click can read its culture code back from
                // the clicked item.
                item.Tag = region;
                item.Click += new EventHandler(this.languageItem_Click);
                this.languageToolStripMenuItem.DropDownItems.Add(item);
            }

            // language
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(Globals.Language);

            // localizacao
            CreateResourceManager();
            // CreateResourceManager must run first, because UpdateUI reads through
            // resourceManager, which is null until then.
            this.UpdateUI();
        }

        private void connectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LoginForm loginForm = new LoginForm();
            if (loginForm.ShowDialog() == DialogResult.OK)
            {
                this.ListTables();
                this.UpdateUI();
            }
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here
            // whether or not the login succeeded.
            loginForm.Dispose();
        }

        /// <summary>
        /// Access and Firebird give the table names in TABLE_NAME, SQL Server in "name".
        /// </summary>
        private void ListTables()
        {
            string column = Globals.databaseConnected == Suport.Sql ? "name" : "TABLE_NAME";

            // Cleared first so that a second connection replaces the list instead of adding to it.
            tablesListBox.Items.Clear();
            foreach (DataRow row in Globals.tablesDatabase.Rows)
            {
                tablesListBox.Items.Add(row[column].ToString());
            }
        }

        /// <summary>
        /// Exec reports through an Exception, so its message is shown like any error.
        /// </summary>
        private void executeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // With Suport.None no case matches, and the grid is left as it was.
                switch (Globals.databaseConnected)
                {
                    case Suport.Access:
                    case Suport.Access2007:
                        resultDataGridView.DataSource = new HelperAccess().Execute(queryTextBox.Text);
                        break;
                    case Suport.Sql:
                        resultDataGridView.DataSource = new HelperSql().Execute(queryTextBox.Text);
                        break;
                    case Suport.Firebird:
                        resultDataGridView.DataSource = new HelperFirebird().Execute(queryTextBox.Text);
                        break;
                }
            }
            catch (Exception erro)
            {
                // Exec's success reports arrive here as well as real errors. A thrown Exception
                // also skips the DataSource assignment, so the grid keeps its last result.
                MessageBox.Show(erro.Message, this.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void MainForm_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set on the form, so F5 reaches this handler even while the query box
            // has focus.
            if (e.KeyCode == Keys.F5)
            {
                executeToolStripMenuItem_Click(sender, e);
            }
        }

        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (queryOpenFileDialog.ShowDialog() == DialogResult.OK)
            {
                queryTextBox.Text = new Util().Read(queryOpenFileDialog.FileName);
            }
        }

        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (querySaveFileDialog.ShowDialog() == DialogResult.OK)
            {
                new Util().Write(querySaveFileDialog.FileName, queryTextBox);
            }
        }

        private void languageItem_Click(object sender, EventArgs e)
        {
            L10NRegion region = (L10NRegion)((ToolStripMenuItem)sender).Tag;
            Globals.Language = region.Code;
            // ResourceManager.GetString without a culture uses CurrentUICulture, so this must be
            // set before UpdateUI; picking English sets en-US, and the texts are then read from
            // the en-US resources.
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(Globals.Language);
            this.UpdateUI();
        }

        #region Localize
        private void CreateResourceManager()
        {
            resourceManager = new ResourceManager("SimpleQueryAnalyzer.MainForm", Assembly.GetExecutingAssembly());
        }

        private string Localize(string key)
        {
            return resourceManager.GetString(key);
        }

        private void UpdateUI()
        {
            this.Text = Localize("Text");
            if (Globals.databaseConnected != Suport.None)
                this.Text += " - " + Globals.fileName;
            // Each key is the control's Name, so renaming a control needs the same rename in the
            // resource files.
            this.connectToolStripMenuItem.Text = Localize(this.connectToolStripMenuItem.Name);
            this.openToolStripMenuItem.Text = Localize(this.openToolStripMenuItem.Name);
            this.saveToolStripMenuItem.Text = Localize(this.saveToolStripMenuItem.Name);
            this.executeToolStripMenuItem.Text = Localize(this.executeToolStripMenuItem.Name);
            this.languageToolStripMenuItem.Text = Localize(this.languageToolStripMenuItem.Name);
        }
        #endregion
    }
}
