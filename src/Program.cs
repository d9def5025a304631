/*
 * Entry point: after Startup's Begin and End, Application.Run runs the message loop with whatever
 * form Globals.MainForm then holds.
 */
using System;
using System.Windows.Forms;

namespace SimpleQueryAnalyzer
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            Startup startup = new Startup();
            startup.Begin();
            startup.End();

            Application.Run(Globals.MainForm);
        }
    }
}
