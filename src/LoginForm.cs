/*
 * Runs a login dialog with one tab for each database kind. On open it fills the Access tab from
 * saved settings, and each tab switch reloads the settings for that tab's Tag and fills its
 * fields. The selected tab's Tag, cast to Suport, is stored in Globals.databaseConnected, which
 * both LoadData and loginButton_Click switch on. On login, the chosen tab's values may be saved
 * through ConfigDao, formatted into a Provider connection string, and used to build the matching
 * connection in Globals before HelperCommon.GetSchema runs. Any failure resets
 * Globals.databaseConnected to None and keeps the dialog open; success closes it with
 * DialogResult.OK.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Threading;
using System.Globalization;
using System.Resources;
using System.Reflection;
using FirebirdSql.Data.FirebirdClient;

namespace SimpleQueryAnalyzer {
	public partial class LoginForm : Form {
		/// <summary>
		/// Settings rows for the most recently loaded tab: column 0 holds the key and column 1 the
		/// value, read as strings.
		/// </summary>
		private System.Data.DataTable listConfig = null;
		private System.Resources.ResourceManager resourceManager;
		
		/// <summary>
		/// Must run before UpdateUI or Localize, because both read resourceManager.
		/// </summary>
		private void CreateResourceManager() {
			resourceManager = new System.Resources.ResourceManager("SimpleQueryAnalyzer.LoginForm", 
				System.Reflection.Assembly.GetExecutingAssembly());
		}

		// Localize strings stored in .resx
		private string Localize(string key) {
			// GetString without a culture argument uses the thread's CurrentUICulture, so it
			// honours the language set in the constructor; a missing key yields null.
			return resourceManager.GetString(key);
		}

		// Update the UI texts using the appropriate languages.
		private void UpdateUI() {
			// Resource keys are the controls' Name values, so renaming a control also means
			// renaming its .resx entry; loginButton is not relocalized and keeps its designer
			// text.
			this.Text = this.Localize("Text");
			this.accessFileLabel.Text = Localize(accessFileLabel.Name);
			this.accessLoginLabel.Text = Localize(accessLoginLabel.Name);
			this.accessPasswordLabel.Text = Localize(accessPasswordLabel.Name);
			
			this.accessRememberCheckBox.Text = Localize(accessRememberCheckBox.Name);
			this.sqlServerLabel.Text = Localize(sqlServerLabel.Name);
			this.sqlDatabaseLabel.Text = Localize(sqlDatabaseLabel.Name);
			this.sqlLoginLabel.Text = Localize(sqlLoginLabel.Name);
			this.sqlPasswordLabel.Text = Localize(sqlPasswordLabel.Name);
			this.sqlRememberCheckBox.Text = Localize(sqlRememberCheckBox.Name);
			this.firebirdFileLabel.Text = Localize(firebirdFileLabel.Name);
			this.firebirdLoginLabel.Text = Localize(firebirdLoginLabel.Name);
			this.firebirdPasswordLabel.Text = Localize(firebirdPasswordLabel.Name);
			this.firebirdRememberCheckBox.Text = Localize(firebirdRememberCheckBox.Name);
			this.buttonCancelar.Text = Localize(buttonCancelar.Name);
		}
		
		public LoginForm() {
			this.InitializeComponent();
			// The culture is set before UpdateUI so that the localized strings come from
			// Globals.Language.
			Thread.CurrentThread.CurrentUICulture = new CultureInfo(Globals.Language);
			// Clears any earlier connection kind so that a cancelled dialog leaves None.
			Globals.databaseConnected = Suport.None;
			this.CreateResourceManager();

			this.UpdateUI();
		}

		/// <summary>
		/// The Access tab is selected at start (SelectedIndex 0), and SelectedIndexChanged does not
		/// fire for it, so its settings are loaded here.
		/// </summary>
		private void LoginForm_Load(object sender, EventArgs e) {
			// Verificamos se devemos lembrar a senha
			listConfig = new ConfigDao().Load("LoginForm", (int)Suport.Access);
			foreach (DataRow dr in listConfig.Rows) {
				// Each row has its own try, so a value that Convert.ToBoolean cannot parse skips
				// only that row.
				try {
					// Access
					if (dr[0].ToString() == "LembrarSenhaAccess") { accessRememberCheckBox.Checked = Convert.ToBoolean(dr[1].ToString()); }
					if (dr[0].ToString() == "ArquivoAccess") { fileAccessTextBox.Text = dr[1].ToString(); }
					if (dr[0].ToString() == "LoginAccess") { loginAccessTextBox.Text = dr[1].ToString(); }
					if (dr[0].ToString() == "SenhaAccess") { pwdAccessTextBox.Text = dr[1].ToString(); }
				} catch { }
			}
		}
		
		// Carrega informações da aba
		private void LoadData() {
			// Relies on loginTabControl_SelectedIndexChanged having just set databaseConnected and
			// listConfig; there is no Access case, so returning to that tab leaves its fields
			// unchanged.
			switch (Globals.databaseConnected) {
				case Suport.Sql:
					foreach (DataRow dr in listConfig.Rows) {
						try {
							if (dr[0].ToString() == "LembrarSenhaSQL") { sqlRememberCheckBox.Checked = Convert.ToBoolean(dr[1].ToString()); }
							// Gated by the checkbox's current state, so server, database, login
							// and password rows fill only if the box was already checked or the
							// LembrarSenhaSQL row came earlier in the table.
							if (sqlRememberCheckBox.Checked) {
								if (dr[0].ToString() == "ServidorSQL") { serverSqlTextBox.Text = dr[1].ToString(); }
								if (dr[0].ToString() == "BancoSQL") { databaseSqlTextBox.Text = dr[1].ToString(); }
								if (dr[0].ToString() == "LoginSQL") { loginSqlTextBox.Text = dr[1].ToString(); }
								if (dr[0].ToString() == "SenhaSQL") { pwdSqlTextBox.Text = dr[1].ToString(); }
							}
						} catch { }
					}
					break;

				// Unlike the SQL case, Firebird fields fill whether or not the remember flag is
				// true.
				case Suport.Firebird:
					foreach (DataRow dr in listConfig.Rows) {
						try {
							if (dr[0].ToString() == "LembrarSenhaFirebird") { firebirdRememberCheckBox.Checked = Convert.ToBoolean(dr[1].ToString()); }
							if (dr[0].ToString() == "ArquivoFirebird") { fileFirebirdTextBox.Text = dr[1].ToString(); }
							if (dr[0].ToString() == "LoginFirebird") { loginFirebirdTextBox.Text = dr[1].ToString(); }
							if (dr[0].ToString() == "SenhaFirebird") { pwdFirebirdTextBox.Text = dr[1].ToString(); }
						} catch { }
					}
					break;
			}
		}
		
		private void loginButton_Click(Object sender, EventArgs e) {
			Boolean loginOk = false;
			String loginString = "";
			// Tab Tags are the strings "0", "2" and "3", and they are converted here to the Suport
			// value used for every choice below.
			int tag = Convert.ToInt32(loginTabControl.SelectedTab.Tag);
			Globals.databaseConnected = (Suport)tag;

			try {
				switch (Globals.databaseConnected) {
					case Suport.Access:
					case Suport.Access2007:
						try {
							// Saving is best effort, and a failure while saving never blocks the
							// login; unchecking the box does not remove values saved earlier.
							if (accessRememberCheckBox.Checked) {
								ConfigDao c = new ConfigDao();
								c.Save("LoginForm", tag, "ArquivoAccess", fileAccessTextBox.Text);
								c.Save("LoginForm", tag, "LoginAccess", loginAccessTextBox.Text);
								c.Save("LoginForm", tag, "SenhaAccess", pwdAccessTextBox.Text);
								c.Save("LoginForm", tag, "LembrarSenhaAccess", accessRememberCheckBox.Checked.ToString());				
							}
						} catch { }
						// A login of only whitespace counts as empty, so the template gets only
						// the file path as {0}.
						if (loginAccessTextBox.Text.Trim() == String.Empty) {
							// Case-sensitive suffix test: "a.mdb" uses Provider.Access, while
							// "a.MDB" or "a.accdb" falls through to Provider.Access2007.
							if (fileAccessTextBox.Text.EndsWith(".mdb")) {
								loginString = String.Format(Provider.Access, fileAccessTextBox.Text);
							} else {
								loginString = String.Format(Provider.Access2007, fileAccessTextBox.Text);
							}
						} else {
							// The credentials clause is appended to the template, so for file
							// "x.mdb" and login "u" the result is the formatted Provider.Access
							// followed by "User ID=u;Password=<pwd>;".
							loginString = String.Format((fileAccessTextBox.Text.EndsWith(".mdb") ? Provider.Access : Provider.Access2007) + "User ID={1};Password={2};", fileAccessTextBox.Text, loginAccessTextBox.Text, pwdAccessTextBox.Text);
						}

						try {
							// This only constructs the connection and does not open it, so errors
							// caught here come from the connection string; a server or file that
							// cannot be reached shows up later, if at all.
							Globals.connectionAccess = new System.Data.OleDb.OleDbConnection(loginString);
							Globals.fileName = fileAccessTextBox.Text;
							loginOk = true;
						} catch (Exception erro) {
							MessageBox.Show(erro.Message, this.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
							Globals.databaseConnected = Suport.None;
							// Returning here skips Close, so the user can correct the fields and
							// try again.
							return;
						}
						break;

					case Suport.Sql:
						try {
							if (sqlRememberCheckBox.Checked) {
								ConfigDao c = new ConfigDao();
								c.Save("LoginForm", tag, "ServidorSQL", serverSqlTextBox.Text);
								c.Save("LoginForm", tag, "BancoSQL", databaseSqlTextBox.Text);
								c.Save("LoginForm", tag, "LoginSQL", loginSqlTextBox.Text);
								c.Save("LoginForm", tag, "SenhaSQL", pwdSqlTextBox.Text);
								c.Save("LoginForm", tag, "LembrarSenhaSQL", sqlRememberCheckBox.Checked.ToString());
							}
						} catch { }
						loginString = String.Format(Provider.Sql, serverSqlTextBox.Text, databaseSqlTextBox.Text, loginSqlTextBox.Text, pwdSqlTextBox.Text);

						try {
							Globals.connectionSql = new System.Data.SqlClient.SqlConnection(loginString);
							Globals.fileName = databaseSqlTextBox.Text;
							Globals.serverName = serverSqlTextBox.Text;
							loginOk = true;
						} catch (Exception erro) {
							MessageBox.Show(erro.Message, this.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
							Globals.databaseConnected = Suport.None;
							return;
						}
						break;

					case Suport.Firebird:
						try {
							if (firebirdRememberCheckBox.Checked) {
								ConfigDao c = new ConfigDao();
								c.Save("LoginForm", tag, "ArquivoFirebird", fileFirebirdTextBox.Text);
								c.Save("LoginForm", tag, "LoginFirebird", loginFirebirdTextBox.Text);
								c.Save("LoginForm", tag, "SenhaFirebird", pwdFirebirdTextBox.Text);
								c.Save("LoginForm", tag, "LembrarSenhaFirebird", firebirdRememberCheckBox.Checked.ToString());
							}
						} catch { }
						loginString = String.Format(Provider.Firebird, fileFirebirdTextBox.Text, loginFirebirdTextBox.Text, pwdFirebirdTextBox.Text);
						try {
							Globals.connectionFirebird = new FirebirdSql.Data.FirebirdClient.FbConnection(loginString);
							Globals.fileName = fileFirebirdTextBox.Text;
							loginOk = true;
						} catch (Exception erro) {
							MessageBox.Show(erro.Message, this.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
							Globals.databaseConnected = Suport.None;
							return;
						}
						break;
				}
				// Runs for every kind once its Globals connection is set; if it throws, the outer
				// catch undoes the connection kind and the dialog stays open.
				new HelperCommon().GetSchema();
			} catch(Exception erro) {
				MessageBox.Show(erro.Message, this.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				Globals.databaseConnected = Suport.None;
				return;
			}

			// loginOk stays false only when the Tag matches no case; the form then closes without
			// OK, and databaseConnected keeps the cast Tag.
			if (loginOk == true) {
				DialogResult = DialogResult.OK;
			}
			this.Close();
		}

		private void buttonCancelar_Click(Object sender, EventArgs e) {
			DialogResult = DialogResult.Cancel;
			this.Close();
		}

		private void LoginForm_KeyDown(object sender, KeyEventArgs e) {
			// KeyPreview is enabled on the form, so Escape reaches this handler even while a text
			// box has focus.
			if (e.KeyCode == Keys.Escape) {
				buttonCancelar_Click(sender, e);
			}
		}

		private void searchAccessButton_Click(object sender, EventArgs e) {
			// The single dialog is shared with the Firebird search, so the title is reset on each
			// use.
			dataOpenFileDialog.Title = this.Localize("dataOpenFileDialogAccess");
			if (dataOpenFileDialog.ShowDialog() == DialogResult.OK) {
				fileAccessTextBox.Text = dataOpenFileDialog.FileName;
			}
		}

		private void loginTabControl_SelectedIndexChanged(object sender, EventArgs e) {
			int tag = Convert.ToInt32(loginTabControl.SelectedTab.Tag);
			Globals.databaseConnected = (Suport)tag;
			// Reloads listConfig for the new tab before LoadData reads it.
			listConfig = new ConfigDao().Load("LoginForm", tag);
			LoadData();
		}

		private void searchSqlButton_Click(object sender, EventArgs e) {
			FindServerForm f = new FindServerForm();
			f.ShowDialog();
			// Copied whatever way the dialog was closed, so the box takes whatever
			// Globals.selectedServer holds at that moment.
			serverSqlTextBox.Text = Globals.selectedServer;
			// A form shown with ShowDialog is not disposed when it closes, hence the explicit
			// Dispose.
			f.Dispose();
		}

		private void searchFirebirdButton_Click(object sender, EventArgs e) {
			dataOpenFileDialog.Title = this.Localize("dataOpenFileDialogFirebird");
			if (dataOpenFileDialog.ShowDialog() == DialogResult.OK) {
				fileFirebirdTextBox.Text = dataOpenFileDialog.FileName;
			}
		}
	}
}
