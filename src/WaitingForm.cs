/*
 * A small, fixed-size, centered window that shows only the text "Aguarde...", with no title-bar
 * buttons and no taskbar entry.
 */
using System.Windows.Forms;

namespace SimpleQueryAnalyzer
{
    /// <summary>
    /// The small "aguarde" dialog that FindServerForm shows while it looks for servers.
    /// </summary>
    public class WaitingForm : Form
    {
        private Label waitLabel;

        public WaitingForm()
        {
            this.waitLabel = new Label();
            this.waitLabel.Dock = DockStyle.Fill;
            this.waitLabel.Name = "waitLabel";
            this.waitLabel.Text = "Aguarde...";
            this.waitLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ClientSize = new System.Drawing.Size(200, 60);
            this.Controls.Add(this.waitLabel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            // Without the control box the user cannot close it from the title bar, so the code
            // that shows it must also close it.
            this.ControlBox = false;
            this.Name = "WaitingForm";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
        }
    }
}
