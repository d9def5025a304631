/*
 * The test clicks the second item of MainForm's Language menu and expects Globals.Language to
 * switch from pt-BR to en-US. It then checks that the open window's menus are renamed at once and
 * that a LoginForm created afterwards opens in English. Globals is static and shared by every
 * test, so the finally block restores pt-BR even when an assert fails.
 */
using System.Windows.Forms;
using Xunit;

namespace SimpleQueryAnalyzer.Tests
{
    public class LanguageTests
    {
        [Fact]
        public void EnglishRenewsTheMainWindowAndTheLoginDialog()
        {
            try
            {
                using (MainForm main = new MainForm())
                {
                    ToolStripMenuItem language = Forms.Get<ToolStripMenuItem>(main, "languageToolStripMenuItem");
                    Assert.Equal("Idioma", language.Text);

                    // Index 1 of the drop-down is expected to be English.
                    language.DropDownItems[1].PerformClick();

                    Assert.Equal("en-US", Globals.Language);
                    Assert.Equal("Language", language.Text);
                    Assert.Equal("Execute", Forms.Get<ToolStripMenuItem>(main, "executeToolStripMenuItem").Text);
                }
                using (LoginForm login = new LoginForm())
                {
                    Assert.Equal("Connect to File or Database", login.Text);
                    Assert.Equal("Remember connection data", Forms.Get<CheckBox>(login, "sqlRememberCheckBox").Text);
                }
            }
            finally
            {
                // Other tests expect the Portuguese messages, so pt-BR must be restored here.
                Globals.Language = "pt-BR";
            }
        }
    }
}
