namespace SimpleQueryAnalyzer {
	partial class LoginForm {
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LoginForm));
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.accessFileLabel = new System.Windows.Forms.Label();
			this.accessLoginLabel = new System.Windows.Forms.Label();
			this.accessPasswordLabel = new System.Windows.Forms.Label();
			this.fileAccessTextBox = new System.Windows.Forms.TextBox();
			this.loginAccessTextBox = new System.Windows.Forms.TextBox();
			this.pwdAccessTextBox = new System.Windows.Forms.TextBox();
			this.loginButton = new System.Windows.Forms.Button();
			this.buttonCancelar = new System.Windows.Forms.Button();
			this.label5 = new System.Windows.Forms.Label();
			this.searchAccessButton = new System.Windows.Forms.Button();
			this.dataOpenFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.accessRememberCheckBox = new System.Windows.Forms.CheckBox();
			this.loginTabControl = new System.Windows.Forms.TabControl();
			this.accessTabPage = new System.Windows.Forms.TabPage();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.sqlTabPage = new System.Windows.Forms.TabPage();
			this.pictureBox4 = new System.Windows.Forms.PictureBox();
			this.searchSqlButton = new System.Windows.Forms.Button();
			this.sqlRememberCheckBox = new System.Windows.Forms.CheckBox();
			this.sqlDatabaseLabel = new System.Windows.Forms.Label();
			this.databaseSqlTextBox = new System.Windows.Forms.TextBox();
			this.sqlServerLabel = new System.Windows.Forms.Label();
			this.sqlLoginLabel = new System.Windows.Forms.Label();
			this.sqlPasswordLabel = new System.Windows.Forms.Label();
			this.serverSqlTextBox = new System.Windows.Forms.TextBox();
			this.pwdSqlTextBox = new System.Windows.Forms.TextBox();
			this.loginSqlTextBox = new System.Windows.Forms.TextBox();
			this.firebirdTabPage = new System.Windows.Forms.TabPage();
			this.firebirdRememberCheckBox = new System.Windows.Forms.CheckBox();
			this.firebirdFileLabel = new System.Windows.Forms.Label();
			this.searchFirebirdButton = new System.Windows.Forms.Button();
			this.firebirdLoginLabel = new System.Windows.Forms.Label();
			this.firebirdPasswordLabel = new System.Windows.Forms.Label();
			this.fileFirebirdTextBox = new System.Windows.Forms.TextBox();
			this.pwdFirebirdTextBox = new System.Windows.Forms.TextBox();
			this.loginFirebirdTextBox = new System.Windows.Forms.TextBox();
			this.pictureBox3 = new System.Windows.Forms.PictureBox();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
			this.loginTabControl.SuspendLayout();
			this.accessTabPage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.sqlTabPage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
			this.firebirdTabPage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
			this.SuspendLayout();
			// 
			// pictureBox2
			// 
			this.pictureBox2.Image = global::SimpleQueryAnalyzer.Properties.Resources.Logo;
			this.pictureBox2.Location = new System.Drawing.Point(-1, 1);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(408, 71);
			this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pictureBox2.TabIndex = 1;
			this.pictureBox2.TabStop = false;
			// 
			// accessFileLabel
			// 
			this.accessFileLabel.BackColor = System.Drawing.Color.Transparent;
			this.accessFileLabel.Location = new System.Drawing.Point(16, 51);
			this.accessFileLabel.Name = "accessFileLabel";
			this.accessFileLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.accessFileLabel.Size = new System.Drawing.Size(81, 13);
			this.accessFileLabel.TabIndex = 2;
			this.accessFileLabel.Text = "Arquivo Access";
			// 
			// accessLoginLabel
			// 
			this.accessLoginLabel.BackColor = System.Drawing.Color.Transparent;
			this.accessLoginLabel.Location = new System.Drawing.Point(16, 77);
			this.accessLoginLabel.Name = "accessLoginLabel";
			this.accessLoginLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.accessLoginLabel.Size = new System.Drawing.Size(81, 13);
			this.accessLoginLabel.TabIndex = 4;
			this.accessLoginLabel.Text = "Login";
			// 
			// accessPasswordLabel
			// 
			this.accessPasswordLabel.BackColor = System.Drawing.Color.Transparent;
			this.accessPasswordLabel.Location = new System.Drawing.Point(16, 103);
			this.accessPasswordLabel.Name = "accessPasswordLabel";
			this.accessPasswordLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.accessPasswordLabel.Size = new System.Drawing.Size(81, 13);
			this.accessPasswordLabel.TabIndex = 5;
			this.accessPasswordLabel.Text = "Senha";
			// 
			// fileAccessTextBox
			// 
			this.fileAccessTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.fileAccessTextBox.Location = new System.Drawing.Point(102, 49);
			this.fileAccessTextBox.Name = "fileAccessTextBox";
			this.fileAccessTextBox.Size = new System.Drawing.Size(228, 20);
			this.fileAccessTextBox.TabIndex = 0;
			// 
			// loginAccessTextBox
			// 
			this.loginAccessTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.loginAccessTextBox.Location = new System.Drawing.Point(102, 75);
			this.loginAccessTextBox.Name = "loginAccessTextBox";
			this.loginAccessTextBox.Size = new System.Drawing.Size(263, 20);
			this.loginAccessTextBox.TabIndex = 2;
			// 
			// pwdAccessTextBox
			// 
			this.pwdAccessTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pwdAccessTextBox.Location = new System.Drawing.Point(102, 101);
			this.pwdAccessTextBox.Name = "pwdAccessTextBox";
			this.pwdAccessTextBox.PasswordChar = '*';
			this.pwdAccessTextBox.Size = new System.Drawing.Size(263, 20);
			this.pwdAccessTextBox.TabIndex = 3;
			// 
			// loginButton
			// 
			this.loginButton.Location = new System.Drawing.Point(234, 271);
			this.loginButton.Name = "loginButton";
			this.loginButton.Size = new System.Drawing.Size(75, 23);
			this.loginButton.TabIndex = 2;
			this.loginButton.Text = "Login";
			this.loginButton.UseVisualStyleBackColor = true;
			this.loginButton.Click += new System.EventHandler(this.loginButton_Click);
			// 
			// buttonCancelar
			// 
			this.buttonCancelar.Location = new System.Drawing.Point(315, 271);
			this.buttonCancelar.Name = "buttonCancelar";
			this.buttonCancelar.Size = new System.Drawing.Size(75, 23);
			this.buttonCancelar.TabIndex = 6;
			this.buttonCancelar.Text = "Cancelar";
			this.buttonCancelar.UseVisualStyleBackColor = true;
			this.buttonCancelar.Click += new System.EventHandler(this.buttonCancelar_Click);
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(226)))), ((int)(((byte)(226)))));
			this.label5.ForeColor = System.Drawing.Color.Silver;
			this.label5.Location = new System.Drawing.Point(16, 253);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(391, 13);
			this.label5.TabIndex = 13;
			this.label5.Text = "________________________________________________________________";
			// 
			// searchAccessButton
			// 
			this.searchAccessButton.Location = new System.Drawing.Point(336, 48);
			this.searchAccessButton.Name = "searchAccessButton";
			this.searchAccessButton.Size = new System.Drawing.Size(29, 22);
			this.searchAccessButton.TabIndex = 1;
			this.searchAccessButton.Text = "...";
			this.searchAccessButton.UseVisualStyleBackColor = true;
			this.searchAccessButton.Click += new System.EventHandler(this.searchAccessButton_Click);
			// 
			// dataOpenFileDialog
			// 
			this.dataOpenFileDialog.RestoreDirectory = true;
			// 
			// accessRememberCheckBox
			// 
			this.accessRememberCheckBox.AutoSize = true;
			this.accessRememberCheckBox.BackColor = System.Drawing.Color.Transparent;
			this.accessRememberCheckBox.Location = new System.Drawing.Point(102, 125);
			this.accessRememberCheckBox.Name = "accessRememberCheckBox";
			this.accessRememberCheckBox.Size = new System.Drawing.Size(155, 17);
			this.accessRememberCheckBox.TabIndex = 4;
			this.accessRememberCheckBox.Text = "Lembrar dados de conexão";
			this.accessRememberCheckBox.UseVisualStyleBackColor = false;
			// 
			// loginTabControl
			// 
			this.loginTabControl.Controls.Add(this.accessTabPage);
			this.loginTabControl.Controls.Add(this.sqlTabPage);
			this.loginTabControl.Controls.Add(this.firebirdTabPage);
			this.loginTabControl.Location = new System.Drawing.Point(2, 78);
			this.loginTabControl.Name = "loginTabControl";
			this.loginTabControl.SelectedIndex = 0;
			this.loginTabControl.Size = new System.Drawing.Size(392, 174);
			this.loginTabControl.TabIndex = 0;
			this.loginTabControl.SelectedIndexChanged += new System.EventHandler(this.loginTabControl_SelectedIndexChanged);
			// 
			// accessTabPage
			// 
			this.accessTabPage.Controls.Add(this.pictureBox1);
			this.accessTabPage.Controls.Add(this.accessFileLabel);
			this.accessTabPage.Controls.Add(this.accessRememberCheckBox);
			this.accessTabPage.Controls.Add(this.searchAccessButton);
			this.accessTabPage.Controls.Add(this.accessLoginLabel);
			this.accessTabPage.Controls.Add(this.accessPasswordLabel);
			this.accessTabPage.Controls.Add(this.fileAccessTextBox);
			this.accessTabPage.Controls.Add(this.pwdAccessTextBox);
			this.accessTabPage.Controls.Add(this.loginAccessTextBox);
			this.accessTabPage.Location = new System.Drawing.Point(4, 22);
			this.accessTabPage.Name = "accessTabPage";
			this.accessTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.accessTabPage.Size = new System.Drawing.Size(384, 148);
			this.accessTabPage.TabIndex = 0;
			this.accessTabPage.Tag = "0";
			this.accessTabPage.Text = "Access";
			this.accessTabPage.UseVisualStyleBackColor = true;
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = global::SimpleQueryAnalyzer.Properties.Resources.Access;
			this.pictureBox1.Location = new System.Drawing.Point(6, 6);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(166, 32);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pictureBox1.TabIndex = 6;
			this.pictureBox1.TabStop = false;
			// 
			// sqlTabPage
			// 
			this.sqlTabPage.Controls.Add(this.pictureBox4);
			this.sqlTabPage.Controls.Add(this.searchSqlButton);
			this.sqlTabPage.Controls.Add(this.sqlRememberCheckBox);
			this.sqlTabPage.Controls.Add(this.sqlDatabaseLabel);
			this.sqlTabPage.Controls.Add(this.databaseSqlTextBox);
			this.sqlTabPage.Controls.Add(this.sqlServerLabel);
			this.sqlTabPage.Controls.Add(this.sqlLoginLabel);
			this.sqlTabPage.Controls.Add(this.sqlPasswordLabel);
			this.sqlTabPage.Controls.Add(this.serverSqlTextBox);
			this.sqlTabPage.Controls.Add(this.pwdSqlTextBox);
			this.sqlTabPage.Controls.Add(this.loginSqlTextBox);
			this.sqlTabPage.Location = new System.Drawing.Point(4, 22);
			this.sqlTabPage.Name = "sqlTabPage";
			this.sqlTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.sqlTabPage.Size = new System.Drawing.Size(384, 148);
			this.sqlTabPage.TabIndex = 1;
			this.sqlTabPage.Tag = "2";
			this.sqlTabPage.Text = "SQL Server";
			this.sqlTabPage.UseVisualStyleBackColor = true;
			// 
			// pictureBox4
			// 
			this.pictureBox4.Image = global::SimpleQueryAnalyzer.Properties.Resources.SQLServer;
			this.pictureBox4.Location = new System.Drawing.Point(6, 6);
			this.pictureBox4.Name = "pictureBox4";
			this.pictureBox4.Size = new System.Drawing.Size(129, 32);
			this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pictureBox4.TabIndex = 27;
			this.pictureBox4.TabStop = false;
			// 
			// searchSqlButton
			// 
			this.searchSqlButton.Location = new System.Drawing.Point(203, 48);
			this.searchSqlButton.Name = "searchSqlButton";
			this.searchSqlButton.Size = new System.Drawing.Size(29, 22);
			this.searchSqlButton.TabIndex = 26;
			this.searchSqlButton.Text = "...";
			this.searchSqlButton.UseVisualStyleBackColor = true;
			this.searchSqlButton.Click += new System.EventHandler(this.searchSqlButton_Click);
			// 
			// sqlRememberCheckBox
			// 
			this.sqlRememberCheckBox.AutoSize = true;
			this.sqlRememberCheckBox.BackColor = System.Drawing.Color.Transparent;
			this.sqlRememberCheckBox.Location = new System.Drawing.Point(102, 125);
			this.sqlRememberCheckBox.Name = "sqlRememberCheckBox";
			this.sqlRememberCheckBox.Size = new System.Drawing.Size(155, 17);
			this.sqlRememberCheckBox.TabIndex = 24;
			this.sqlRememberCheckBox.Text = "Lembrar dados de conexão";
			this.sqlRememberCheckBox.UseVisualStyleBackColor = false;
			// 
			// sqlDatabaseLabel
			// 
			this.sqlDatabaseLabel.AutoSize = true;
			this.sqlDatabaseLabel.BackColor = System.Drawing.Color.Transparent;
			this.sqlDatabaseLabel.Location = new System.Drawing.Point(235, 33);
			this.sqlDatabaseLabel.Name = "sqlDatabaseLabel";
			this.sqlDatabaseLabel.Size = new System.Drawing.Size(38, 13);
			this.sqlDatabaseLabel.TabIndex = 23;
			this.sqlDatabaseLabel.Text = "Banco";
			// 
			// databaseSqlTextBox
			// 
			this.databaseSqlTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.databaseSqlTextBox.Location = new System.Drawing.Point(238, 49);
			this.databaseSqlTextBox.Name = "databaseSqlTextBox";
			this.databaseSqlTextBox.Size = new System.Drawing.Size(127, 20);
			this.databaseSqlTextBox.TabIndex = 1;
			// 
			// sqlServerLabel
			// 
			this.sqlServerLabel.BackColor = System.Drawing.Color.Transparent;
			this.sqlServerLabel.Location = new System.Drawing.Point(16, 51);
			this.sqlServerLabel.Name = "sqlServerLabel";
			this.sqlServerLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.sqlServerLabel.Size = new System.Drawing.Size(81, 13);
			this.sqlServerLabel.TabIndex = 18;
			this.sqlServerLabel.Text = "Servidor";
			// 
			// sqlLoginLabel
			// 
			this.sqlLoginLabel.BackColor = System.Drawing.Color.Transparent;
			this.sqlLoginLabel.Location = new System.Drawing.Point(16, 77);
			this.sqlLoginLabel.Name = "sqlLoginLabel";
			this.sqlLoginLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.sqlLoginLabel.Size = new System.Drawing.Size(81, 13);
			this.sqlLoginLabel.TabIndex = 20;
			this.sqlLoginLabel.Text = "Login";
			// 
			// sqlPasswordLabel
			// 
			this.sqlPasswordLabel.BackColor = System.Drawing.Color.Transparent;
			this.sqlPasswordLabel.Location = new System.Drawing.Point(16, 103);
			this.sqlPasswordLabel.Name = "sqlPasswordLabel";
			this.sqlPasswordLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.sqlPasswordLabel.Size = new System.Drawing.Size(81, 13);
			this.sqlPasswordLabel.TabIndex = 21;
			this.sqlPasswordLabel.Text = "Senha";
			// 
			// serverSqlTextBox
			// 
			this.serverSqlTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.serverSqlTextBox.Location = new System.Drawing.Point(102, 49);
			this.serverSqlTextBox.Name = "serverSqlTextBox";
			this.serverSqlTextBox.Size = new System.Drawing.Size(98, 20);
			this.serverSqlTextBox.TabIndex = 0;
			// 
			// pwdSqlTextBox
			// 
			this.pwdSqlTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pwdSqlTextBox.Location = new System.Drawing.Point(102, 101);
			this.pwdSqlTextBox.Name = "pwdSqlTextBox";
			this.pwdSqlTextBox.PasswordChar = '*';
			this.pwdSqlTextBox.Size = new System.Drawing.Size(263, 20);
			this.pwdSqlTextBox.TabIndex = 3;
			// 
			// loginSqlTextBox
			// 
			this.loginSqlTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.loginSqlTextBox.Location = new System.Drawing.Point(102, 75);
			this.loginSqlTextBox.Name = "loginSqlTextBox";
			this.loginSqlTextBox.Size = new System.Drawing.Size(263, 20);
			this.loginSqlTextBox.TabIndex = 2;
			// 
			// firebirdTabPage
			// 
			this.firebirdTabPage.Controls.Add(this.firebirdRememberCheckBox);
			this.firebirdTabPage.Controls.Add(this.firebirdFileLabel);
			this.firebirdTabPage.Controls.Add(this.searchFirebirdButton);
			this.firebirdTabPage.Controls.Add(this.firebirdLoginLabel);
			this.firebirdTabPage.Controls.Add(this.firebirdPasswordLabel);
			this.firebirdTabPage.Controls.Add(this.fileFirebirdTextBox);
			this.firebirdTabPage.Controls.Add(this.pwdFirebirdTextBox);
			this.firebirdTabPage.Controls.Add(this.loginFirebirdTextBox);
			this.firebirdTabPage.Controls.Add(this.pictureBox3);
			this.firebirdTabPage.Location = new System.Drawing.Point(4, 22);
			this.firebirdTabPage.Name = "firebirdTabPage";
			this.firebirdTabPage.Size = new System.Drawing.Size(384, 148);
			this.firebirdTabPage.TabIndex = 3;
			this.firebirdTabPage.Tag = "3";
			this.firebirdTabPage.Text = "Firebird";
			this.firebirdTabPage.UseVisualStyleBackColor = true;
			// 
			// firebirdRememberCheckBox
			// 
			this.firebirdRememberCheckBox.AutoSize = true;
			this.firebirdRememberCheckBox.BackColor = System.Drawing.Color.Transparent;
			this.firebirdRememberCheckBox.Location = new System.Drawing.Point(102, 125);
			this.firebirdRememberCheckBox.Name = "firebirdRememberCheckBox";
			this.firebirdRememberCheckBox.Size = new System.Drawing.Size(155, 17);
			this.firebirdRememberCheckBox.TabIndex = 35;
			this.firebirdRememberCheckBox.Text = "Lembrar dados de conexão";
			this.firebirdRememberCheckBox.UseVisualStyleBackColor = false;
			// 
			// firebirdFileLabel
			// 
			this.firebirdFileLabel.BackColor = System.Drawing.Color.Transparent;
			this.firebirdFileLabel.Location = new System.Drawing.Point(16, 51);
			this.firebirdFileLabel.Name = "firebirdFileLabel";
			this.firebirdFileLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.firebirdFileLabel.Size = new System.Drawing.Size(81, 13);
			this.firebirdFileLabel.TabIndex = 30;
			this.firebirdFileLabel.Text = "Arquivo FDB";
			// 
			// searchFirebirdButton
			// 
			this.searchFirebirdButton.Location = new System.Drawing.Point(336, 48);
			this.searchFirebirdButton.Name = "searchFirebirdButton";
			this.searchFirebirdButton.Size = new System.Drawing.Size(29, 22);
			this.searchFirebirdButton.TabIndex = 28;
			this.searchFirebirdButton.Text = "...";
			this.searchFirebirdButton.UseVisualStyleBackColor = true;
			this.searchFirebirdButton.Click += new System.EventHandler(this.searchFirebirdButton_Click);
			// 
			// firebirdLoginLabel
			// 
			this.firebirdLoginLabel.BackColor = System.Drawing.Color.Transparent;
			this.firebirdLoginLabel.Location = new System.Drawing.Point(16, 77);
			this.firebirdLoginLabel.Name = "firebirdLoginLabel";
			this.firebirdLoginLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.firebirdLoginLabel.Size = new System.Drawing.Size(81, 13);
			this.firebirdLoginLabel.TabIndex = 32;
			this.firebirdLoginLabel.Text = "Login";
			// 
			// firebirdPasswordLabel
			// 
			this.firebirdPasswordLabel.BackColor = System.Drawing.Color.Transparent;
			this.firebirdPasswordLabel.Location = new System.Drawing.Point(16, 103);
			this.firebirdPasswordLabel.Name = "firebirdPasswordLabel";
			this.firebirdPasswordLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.firebirdPasswordLabel.Size = new System.Drawing.Size(81, 13);
			this.firebirdPasswordLabel.TabIndex = 34;
			this.firebirdPasswordLabel.Text = "Senha";
			// 
			// fileFirebirdTextBox
			// 
			this.fileFirebirdTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.fileFirebirdTextBox.Location = new System.Drawing.Point(102, 49);
			this.fileFirebirdTextBox.Name = "fileFirebirdTextBox";
			this.fileFirebirdTextBox.Size = new System.Drawing.Size(228, 20);
			this.fileFirebirdTextBox.TabIndex = 27;
			// 
			// pwdFirebirdTextBox
			// 
			this.pwdFirebirdTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pwdFirebirdTextBox.Location = new System.Drawing.Point(102, 101);
			this.pwdFirebirdTextBox.Name = "pwdFirebirdTextBox";
			this.pwdFirebirdTextBox.PasswordChar = '*';
			this.pwdFirebirdTextBox.Size = new System.Drawing.Size(263, 20);
			this.pwdFirebirdTextBox.TabIndex = 31;
			// 
			// loginFirebirdTextBox
			// 
			this.loginFirebirdTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.loginFirebirdTextBox.Location = new System.Drawing.Point(102, 75);
			this.loginFirebirdTextBox.Name = "loginFirebirdTextBox";
			this.loginFirebirdTextBox.Size = new System.Drawing.Size(263, 20);
			this.loginFirebirdTextBox.TabIndex = 29;
			// 
			// pictureBox3
			// 
			this.pictureBox3.Image = global::SimpleQueryAnalyzer.Properties.Resources.firebird;
			this.pictureBox3.Location = new System.Drawing.Point(6, 6);
			this.pictureBox3.Name = "pictureBox3";
			this.pictureBox3.Size = new System.Drawing.Size(207, 38);
			this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pictureBox3.TabIndex = 26;
			this.pictureBox3.TabStop = false;
			// 
			// LoginForm
			// 
			this.AcceptButton = this.loginButton;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(226)))), ((int)(((byte)(226)))));
			this.ClientSize = new System.Drawing.Size(403, 297);
			this.Controls.Add(this.loginTabControl);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.buttonCancelar);
			this.Controls.Add(this.loginButton);
			this.Controls.Add(this.pictureBox2);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "LoginForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Conectar ao Arquivo ou Banco de Dados";
			this.Load += new System.EventHandler(this.LoginForm_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LoginForm_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
			this.loginTabControl.ResumeLayout(false);
			this.accessTabPage.ResumeLayout(false);
			this.accessTabPage.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.sqlTabPage.ResumeLayout(false);
			this.sqlTabPage.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
			this.firebirdTabPage.ResumeLayout(false);
			this.firebirdTabPage.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.PictureBox pictureBox2;
		private System.Windows.Forms.Label accessFileLabel;
		private System.Windows.Forms.Label accessLoginLabel;
		private System.Windows.Forms.Label accessPasswordLabel;
		private System.Windows.Forms.TextBox fileAccessTextBox;
		private System.Windows.Forms.TextBox loginAccessTextBox;
		private System.Windows.Forms.TextBox pwdAccessTextBox;
		private System.Windows.Forms.Button loginButton;
		private System.Windows.Forms.Button buttonCancelar;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Button searchAccessButton;
		private System.Windows.Forms.OpenFileDialog dataOpenFileDialog;
		private System.Windows.Forms.CheckBox accessRememberCheckBox;
		private System.Windows.Forms.TabControl loginTabControl;
		private System.Windows.Forms.TabPage accessTabPage;
		private System.Windows.Forms.TabPage sqlTabPage;
		private System.Windows.Forms.TabPage firebirdTabPage;
		private System.Windows.Forms.Label sqlServerLabel;
		private System.Windows.Forms.Label sqlLoginLabel;
		private System.Windows.Forms.Label sqlPasswordLabel;
		private System.Windows.Forms.TextBox serverSqlTextBox;
		private System.Windows.Forms.TextBox pwdSqlTextBox;
		private System.Windows.Forms.TextBox loginSqlTextBox;
		private System.Windows.Forms.Label sqlDatabaseLabel;
		private System.Windows.Forms.TextBox databaseSqlTextBox;
		private System.Windows.Forms.CheckBox sqlRememberCheckBox;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Button searchSqlButton;
		private System.Windows.Forms.PictureBox pictureBox4;
		private System.Windows.Forms.PictureBox pictureBox3;
		private System.Windows.Forms.Label firebirdFileLabel;
		private System.Windows.Forms.Button searchFirebirdButton;
		private System.Windows.Forms.Label firebirdLoginLabel;
		private System.Windows.Forms.Label firebirdPasswordLabel;
		private System.Windows.Forms.TextBox fileFirebirdTextBox;
		private System.Windows.Forms.TextBox pwdFirebirdTextBox;
		private System.Windows.Forms.TextBox loginFirebirdTextBox;
		private System.Windows.Forms.CheckBox firebirdRememberCheckBox;
	}
}
