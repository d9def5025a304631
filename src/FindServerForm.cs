/*
 * Dialog that lists the SQL Server instances found on the network and lets the user pick one. When
 * the form is first shown, it fills the tree with one node per instance while a waiting dialog
 * runs on a separate thread. OK copies the chosen node's server\instance tag into
 * Globals.selectedServer and closes with DialogResult.OK. Opening the dialog resets
 * Globals.databaseConnected to Suport.None.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.Sql;
using System.Globalization;
using System.Resources;
using System.Threading;
using System.Runtime.Remoting;
using System.Reflection;

namespace SimpleQueryAnalyzer
{
    public partial class FindServerForm : Form
    {
        private ResourceManager resourceManager;

        public FindServerForm()
        {
            this.InitializeComponent();

            // language
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(Globals.Language);

            // fechar conexoes
            Globals.databaseConnected = Suport.None;

            // localizacao
            CreateResourceManager();
            // The UI culture and the resource manager must both be set before UpdateUI, because
            // Localize reads through resourceManager and picks strings for the current UI culture.
            this.UpdateUI();
        }

        private void OpenWaitingForm()
        {
            WaitingForm waitingForm = new WaitingForm();

            // ShowDialog blocks this worker thread, not the UI thread, until FindServerForm_Shown
            // aborts the thread.
            waitingForm.ShowDialog();           
        }

        private void FindServerForm_Shown(object sender, EventArgs e)
        {
            // limpar treeview
            serversTreeView.Nodes.Clear();

            // mensagem de carragmanto
            serversTreeView.Nodes.Add("Carregando lista de servidores SQL Server...");
            // Refresh paints the placeholder node now, since GetDataSources below blocks the UI
            // thread and no paint happens until it returns.
            this.Refresh();

            // tela de aguardo
            Thread thread = new Thread(OpenWaitingForm);
            thread.Start();
                      
            // The finally stops the waiting-form thread whether enumeration succeeds or throws; on
            // a throw, the placeholder node stays in the tree with no Tag.
            try
            {
                DataTable dataSource = SqlDataSourceEnumerator.Instance.GetDataSources();

                // limpar treeview
                serversTreeView.Nodes.Clear();

                // pegar servidores
                TreeNode nodeServer = null;
                foreach (DataRow row in dataSource.Rows)
                {
                    nodeServer = new TreeNode();
                    nodeServer.Text = string.Format("{0}\\{1} ({2})", row["ServerName"], row["Instancename"], row["Version"]);
                    // The Tag holds only server\instance, without the version, and okButton passes it
                    // on through Globals.selectedServer. When InstanceName is empty the tag ends in a backslash,
                    // e.g. "SRV01\".
                    nodeServer.Tag = string.Format("{0}\\{1}", row["ServerName"], row["InstanceName"]);
                    serversTreeView.Nodes.Add(nodeServer);
                }
            }
            finally
            {
                // forcar finalizacao do reenssaio
                thread.Abort();
            }
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            // Nothing happens and the dialog stays open when no node is selected or the selected
            // node has no Tag, as with the loading placeholder.
            if (serversTreeView.SelectedNode == null || serversTreeView.SelectedNode.Tag == null)
                return;

            Globals.selectedServer = serversTreeView.SelectedNode.Tag.ToString();

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        #region Localize
        private void CreateResourceManager()
        {
            resourceManager = new ResourceManager("SimpleQueryAnalyzer.FindServerForm", Assembly.GetExecutingAssembly());
        }

        private string Localize(string key)
        {
            return resourceManager.GetString(key);
        }

        /// <summary>
        /// Control names double as resource keys, so titleLabel looks up "titleLabel"; the form
        /// caption uses the key "Text".
        /// </summary>
        private void UpdateUI()
        {
            this.Text = Localize("Text");           
            this.titleLabel.Text = Localize(this.titleLabel.Name);
            this.cancelButton.Text = Localize(this.cancelButton.Name);
        }
        #endregion

    }
}
