/*
 * Shows a splash form while MainForm is constructed, and disposes it when End is called after
 * Begin.
 */
using System.Windows.Forms;

namespace SimpleQueryAnalyzer
{
    public class Startup
    {
        private static SplashForm splashForm;

        public void Begin()
        {
            splashForm = new SplashForm();
            splashForm.Show();

            // DoEvents lets the splash paint before the MainForm constructor blocks the UI thread.
            Application.DoEvents();

            Globals.MainForm = new MainForm();            
        }

        public void End()
        {
            splashForm.Dispose();
        }
    }
}
