/*
 * A borderless window, centered on screen and kept off the taskbar, sized to the Logo resource and
 * filled by it.
 */
using System.Windows.Forms;

namespace SimpleQueryAnalyzer
{
    /// <summary>
    /// Shows the Logo while Startup builds the main window.
    /// </summary>
    public class SplashForm : Form
    {
        private PictureBox logoPictureBox;

        public SplashForm()
        {
            this.logoPictureBox = new PictureBox();
            this.logoPictureBox.Image = global::SimpleQueryAnalyzer.Properties.Resources.Logo;
            this.logoPictureBox.Dock = DockStyle.Fill;
            this.logoPictureBox.Name = "logoPictureBox";
            // The window takes the image's size so it fits the logo exactly. This needs the Logo
            // resource: with none, Image is null and reading Size throws.
            this.ClientSize = this.logoPictureBox.Image.Size;
            this.Controls.Add(this.logoPictureBox);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "SplashForm";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
        }
    }
}
