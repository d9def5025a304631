using System.Reflection;
using System.Windows.Forms;
using Xunit;

// The jobs share the static Globals and run Windows Forms on one display.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SimpleQueryAnalyzer.Tests
{
    /// <summary>
    /// Reaches the forms' private controls and handlers, so a test clicks as a user would.
    /// </summary>
    static class Forms
    {
        const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;

        public static T Get<T>(object form, string field)
        {
            return (T)form.GetType().GetField(field, Private).GetValue(form);
        }

        /// <summary>
        /// Calls a handler with no arguments given, or another private method with the ones given.
        /// </summary>
        public static void Call(object form, string method, params object[] args)
        {
            MethodInfo m = form.GetType().GetMethod(method, Private);
            m.Invoke(form, m.GetParameters().Length == args.Length ? args : new object[] { null, System.EventArgs.Empty });
        }

        /// <summary>
        /// Chooses a login tab, types into its text boxes (name, text, name, text...) as a user
        /// would and clicks Login; the dialog's result tells whether it connected.
        /// </summary>
        public static DialogResult Login(int tab, params string[] typed)
        {
            using (LoginForm form = new LoginForm())
            {
                form.Show();
                Get<TabControl>(form, "loginTabControl").SelectedIndex = tab;
                for (int i = 0; i < typed.Length; i += 2)
                    Get<TextBox>(form, typed[i]).Text = typed[i + 1];
                Call(form, "loginButton_Click");
                return form.DialogResult;
            }
        }
    }
}
